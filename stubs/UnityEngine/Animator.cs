// Stand-in for UnityEngine.Animator (Unity engine): parameters by name and the state last played per layer, timed on the animator's own clock; no state machine graph runs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Holds parameters and, per layer, the current state, an optional cross-fade target and the
    /// clock time each started. The clock advances lazily from Time.time (Time.unscaledTime in
    /// UnscaledTime mode) times speed while the animator is active and enabled. With no controller
    /// asset here, every state is 1 s long and untagged. As in Unity, during a cross-fade the current state is
    /// still the source and the next state is the target; StateMachineBehaviours get OnStateEnter
    /// when their state starts (a cross-fade's start) and OnStateExit when it is left (a
    /// cross-fade's end, which is noticed at the next query).
    /// </summary>
    public class Animator : Behaviour
    {
        private sealed class Layer
        {
            public string current;
            public float currentStart;
            public string next;
            public float nextStart;
            public float transitionEnd;
        }

        private readonly Dictionary<int, Layer> layers = new Dictionary<int, Layer>();
        private readonly List<AnimatorControllerParameter> parameterList = new List<AnimatorControllerParameter>();
        private readonly Dictionary<string, float> parameterValues = new Dictionary<string, float>();
        private readonly Dictionary<string, List<StateMachineBehaviour>> stateBehaviours = new Dictionary<string, List<StateMachineBehaviour>>();
        private readonly Dictionary<HumanBodyBones, Transform> bones = new Dictionary<HumanBodyBones, Transform>();

        private float clock;
        private float lastSample;
        private bool sampled;
        private float speedValue = 1f;
        private AnimatorUpdateMode updateModeValue = AnimatorUpdateMode.Normal;
        private Vector3 rootDeltaPosition = Vector3.zero;
        private Quaternion rootDeltaRotation = Quaternion.identity;

        #region Parameters

        public static int StringToHash(string name)
        {
            // CRC-32 (IEEE) of the UTF-8 bytes: stable across runs; "" gives 0.
            uint crc = 0xFFFFFFFFu;
            foreach (byte b in System.Text.Encoding.UTF8.GetBytes(name ?? string.Empty))
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
                }
            }
            return (int)~crc;
        }

        public AnimatorControllerParameter[] parameters
        {
            get { return parameterList.ToArray(); }
        }

        public void SetBool(string name, bool value) { SetValue(name, AnimatorControllerParameterType.Bool, value ? 1f : 0f); }

        public bool GetBool(string name) { return GetValue(name) != 0f; }

        public void SetFloat(string name, float value) { SetValue(name, AnimatorControllerParameterType.Float, value); }

        public float GetFloat(string name) { return GetValue(name); }

        /// <summary>Stays set (no transition reads it here).</summary>
        public void SetTrigger(string name) { SetValue(name, AnimatorControllerParameterType.Trigger, 1f); }

        private void SetValue(string name, AnimatorControllerParameterType type, float value)
        {
            if (!parameterValues.ContainsKey(name))
            {
                AddParameter(name, type);
            }
            parameterValues[name] = value;
        }

        private float GetValue(string name)
        {
            float value;
            return parameterValues.TryGetValue(name, out value) ? value : 0f;
        }

        #endregion

        #region States

        public float speed
        {
            get { return speedValue; }
            set { Sample(); speedValue = value; }
        }

        public AnimatorUpdateMode updateMode
        {
            get { return updateModeValue; }
            set
            {
                Sample();
                updateModeValue = value;
                lastSample = Now;
            }
        }

        /// <summary>Root motion of the last frame; zero unless the host sets it.</summary>
        public Vector3 deltaPosition { get { return rootDeltaPosition; } }

        public Quaternion deltaRotation { get { return rootDeltaRotation; } }

        /// <summary>
        /// Layer -1 means layer 0. With the default
        /// normalizedTime, playing the state that is already current changes nothing.
        /// </summary>
        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            Sample();
            int index = Math.Max(layer, 0);
            Layer l = GetLayer(index);
            if (float.IsNegativeInfinity(normalizedTime) && l.next == null && l.current == stateName)
            {
                return;
            }
            float offset = float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime;
            JumpTo(l, index, stateName, offset);
        }

        /// <summary>
        /// The transition lasts normalizedTransitionDuration times the current state's length. A
        /// transition already under way is completed first.
        /// </summary>
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer = -1, float normalizedTimeOffset = float.NegativeInfinity)
        {
            Sample();
            int index = Math.Max(layer, 0);
            Layer l = GetLayer(index);
            float offset = float.IsNegativeInfinity(normalizedTimeOffset) ? 0f : normalizedTimeOffset;
            if (l.next != null)
            {
                l.transitionEnd = clock;
                Settle(l, index);
            }
            float duration = l.current == null ? 0f : normalizedTransitionDuration;
            if (duration <= 0f)
            {
                JumpTo(l, index, stateName, offset);
                return;
            }
            l.next = stateName;
            l.nextStart = clock - offset;
            l.transitionEnd = clock + duration;
            Notify(stateName, index, l.nextStart, NotifyKind.Enter);
        }

        public bool IsInTransition(int layerIndex)
        {
            Sample();
            return GetLayer(layerIndex).next != null;
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            Sample();
            Layer l = GetLayer(layerIndex);
            return Info(l.current, layerIndex, l.currentStart);
        }

        /// <summary>The cross-fade target, or an empty info (all hashes 0) outside a transition.</summary>
        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex)
        {
            Sample();
            Layer l = GetLayer(layerIndex);
            return Info(l.next, layerIndex, l.nextStart);
        }

        /// <summary>Named "Source -> Target" (short names, or full paths); empty outside a transition.</summary>
        public AnimatorTransitionInfo GetAnimatorTransitionInfo(int layerIndex)
        {
            Sample();
            Layer l = GetLayer(layerIndex);
            if (l.next == null)
            {
                return default(AnimatorTransitionInfo);
            }
            int fullPath = StringToHash(FullPath(layerIndex, l.current) + " -> " + FullPath(layerIndex, l.next));
            int shortName = StringToHash(l.current + " -> " + l.next);
            return new AnimatorTransitionInfo(fullPath, shortName);
        }

        /// <summary>The bone the humanoid avatar maps; null for a bone it lacks or a generic rig, as in Unity.</summary>
        public Transform GetBoneTransform(HumanBodyBones humanBoneId)
        {
            Transform bone;
            return bones.TryGetValue(humanBoneId, out bone) ? bone : null;
        }

        /// <summary>Host control: the avatar maps a humanoid bone to one of the rig's transforms.</summary>
        internal void SetBoneTransform(HumanBodyBones bone, Transform transform)
        {
            bones[bone] = transform;
        }

        /// <summary>Returns every layer to its default state (none: no controller asset names one) and every parameter to its default.</summary>
        public void Rebind()
        {
            Sample();
            foreach (Layer l in layers.Values)
            {
                l.current = null;
                l.currentStart = clock;
                l.next = null;
            }
            foreach (AnimatorControllerParameter p in parameterList)
            {
                parameterValues[p.name] = 0f;
            }
        }

        private void JumpTo(Layer l, int index, string stateName, float offset)
        {
            string old = l.current;
            string pending = l.next;
            l.current = stateName;
            l.currentStart = clock - offset;
            l.next = null;
            if (old != null)
            {
                Notify(old, index, l.currentStart, NotifyKind.Exit);
            }
            if (pending != null && pending != stateName)
            {
                Notify(pending, index, l.currentStart, NotifyKind.Exit);
            }
            if (pending != stateName)
            {
                Notify(stateName, index, l.currentStart, NotifyKind.Enter);
            }
        }

        private float Now
        {
            get { return updateModeValue == AnimatorUpdateMode.UnscaledTime ? Time.unscaledTime : Time.time; }
        }

        /// <summary>Advances the clock to now and completes cross-fades whose time has passed.</summary>
        private void Sample()
        {
            float now = Now;
            if (!sampled)
            {
                sampled = true;
                lastSample = now;
            }
            float dt = now - lastSample;
            lastSample = now;
            if (dt > 0f && isActiveAndEnabled)
            {
                clock += dt * speedValue;
            }
            foreach (KeyValuePair<int, Layer> pair in new List<KeyValuePair<int, Layer>>(layers))
            {
                Settle(pair.Value, pair.Key);
            }
        }

        private void Settle(Layer l, int index)
        {
            if (l.next != null && clock >= l.transitionEnd)
            {
                string old = l.current;
                l.current = l.next;
                l.currentStart = l.nextStart;
                l.next = null;
                Notify(old, index, l.currentStart, NotifyKind.Exit);
            }
        }

        private Layer GetLayer(int index)
        {
            Layer l;
            if (!layers.TryGetValue(index, out l))
            {
                l = new Layer();
                layers[index] = l;
            }
            return l;
        }

        private static string FullPath(int layerIndex, string stateName)
        {
            // Layer 0 is Unity's "Base Layer"; other layers get "Layer N".
            return (layerIndex == 0 ? "Base Layer" : "Layer " + layerIndex) + "." + stateName;
        }

        private AnimatorStateInfo Info(string stateName, int layerIndex, float start)
        {
            if (stateName == null)
            {
                return default(AnimatorStateInfo);
            }
            // A 1 s state: the normalized time is the time since it started.
            return new AnimatorStateInfo(StringToHash(FullPath(layerIndex, stateName)), StringToHash(stateName), clock - start);
        }

        private enum NotifyKind { Enter, Update, Exit }

        private void Notify(string stateName, int layerIndex, float start, NotifyKind kind)
        {
            List<StateMachineBehaviour> list;
            if (stateName == null || !stateBehaviours.TryGetValue(stateName, out list))
            {
                return;
            }
            AnimatorStateInfo info = Info(stateName, layerIndex, start);
            foreach (StateMachineBehaviour b in list.ToArray())
            {
                if (kind == NotifyKind.Enter) b.OnStateEnter(this, info, layerIndex);
                else if (kind == NotifyKind.Update) b.OnStateUpdate(this, info, layerIndex);
                else b.OnStateExit(this, info, layerIndex);
            }
        }

        #endregion

        #region Host controls

        /// <summary>Declares a parameter, as the controller asset would; its value starts at the default (0/false).</summary>
        internal void AddParameter(string name, AnimatorControllerParameterType type)
        {
            if (parameterValues.ContainsKey(name))
            {
                return;
            }
            parameterList.Add(new AnimatorControllerParameter { name = name, type = type });
            parameterValues[name] = 0f;
        }

        internal void AddStateBehaviour(string stateName, StateMachineBehaviour behaviour)
        {
            List<StateMachineBehaviour> list;
            if (!stateBehaviours.TryGetValue(stateName, out list))
            {
                list = new List<StateMachineBehaviour>();
                stateBehaviours[stateName] = list;
            }
            list.Add(behaviour);
        }

        internal void SetRootMotion(Vector3 deltaPosition, Quaternion deltaRotation)
        {
            rootDeltaPosition = deltaPosition;
            rootDeltaRotation = deltaRotation;
        }

        /// <summary>
        /// One animator update, as Unity runs each frame: completes due cross-fades and calls
        /// OnStateUpdate on the behaviours of the current and the next state of every layer.
        /// </summary>
        internal void UpdateStates()
        {
            Sample();
            foreach (KeyValuePair<int, Layer> pair in new List<KeyValuePair<int, Layer>>(layers))
            {
                Layer l = pair.Value;
                string current = l.current, next = l.next;
                float currentStart = l.currentStart, nextStart = l.nextStart;
                Notify(current, pair.Key, currentStart, NotifyKind.Update);
                Notify(next, pair.Key, nextStart, NotifyKind.Update);
            }
        }

        /// <summary>False after AnimatorUtility.OptimizeTransformHierarchy, true again after Deoptimize.</summary>
        internal bool hasTransformHierarchy { get; set; } = true;

        #endregion
    }
}

// Stand-in for Unity's serializer and Object.Instantiate (Unity engine): defaults for serialized fields left null, and cloning with references into the clone remapped.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    /// <summary>
    /// A field is serialized as Unity does it: public or [SerializeField], not static, not
    /// readonly, not [NonSerialized], of a type Unity can store. Types declared in this (the
    /// stand-in) assembly are engine types: they count as serializable, and Instantiate copies
    /// all their instance fields except [NonSerialized] ones, so engine components keep their state.
    /// </summary>
    internal static class Serializer
    {
        /// <summary>
        /// Nesting stops once depth passes 8, in both FillDefaults and cloning, whereas Unity's
        /// serializer allows up to 10 levels of nested serialized classes. Past the limit,
        /// FillDefaults leaves nested fields null. CloneValue then returns the original value
        /// instead of a copy, so a class instance beyond that depth is shared between source and
        /// clone.
        /// </summary>
        private const int MaxDepth = 8;
        private static readonly Assembly s_EngineAssembly = typeof(Object).Assembly;
        private static readonly Dictionary<Type, FieldInfo[]> s_Fields = new Dictionary<Type, FieldInfo[]>();

        /// <summary>The classes whose fields are the engine's own bookkeeping (handled by hand).</summary>
        private static bool IsCoreBase(Type t)
        {
            return t == typeof(object) || t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour)
                || t == typeof(MonoBehaviour) || t == typeof(ScriptableObject) || t == typeof(Transform) || t == typeof(GameObject);
        }

        private static bool IsEngineType(Type t)
        {
            return t.Assembly == s_EngineAssembly;
        }

        private static bool IsSystemType(Type t)
        {
            string ns = t.Namespace ?? "";
            return t.Assembly == typeof(object).Assembly || ns == "System" || ns.StartsWith("System.", StringComparison.Ordinal)
                || ns.StartsWith("Microsoft.", StringComparison.Ordinal);
        }

        private static bool IsMarkedSerializable(Type t)
        {
            return t.IsDefined(typeof(SerializableAttribute), false);
        }

        private static bool IsNonSerialized(FieldInfo f)
        {
            return f.IsDefined(typeof(NonSerializedAttribute), false);
        }

        private static bool IsList(Type t)
        {
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>);
        }

        private static bool HasBase(Type t, string fullName)
        {
            for (Type b = t; b != null; b = b.BaseType)
            {
                if (b.FullName == fullName) return true;
            }
            return false;
        }

        /// <summary>Instance fields from the concrete type up to (not into) the engine's core classes.</summary>
        private static FieldInfo[] FieldsOf(Type type)
        {
            FieldInfo[] fields;
            if (s_Fields.TryGetValue(type, out fields)) return fields;
            var list = new List<FieldInfo>();
            for (Type t = type; t != null && !IsCoreBase(t); t = t.BaseType)
            {
                list.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            }
            fields = list.ToArray();
            s_Fields[type] = fields;
            return fields;
        }

        private static bool IsSerializedField(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || IsNonSerialized(f)) return false;
            if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), true)) return false;
            return IsSerializableType(f.FieldType);
        }

        private static bool IsSerializableType(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string)) return true;
            if (typeof(Object).IsAssignableFrom(t)) return true;
            // The element type goes through these same rules, so a jagged array such as int[][]
            // counts as serializable here. Unity does not serialize arrays of arrays.
            if (t.IsArray) return t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType());
            // A List of Lists, a List of arrays, or an array of Lists (through the array branch
            // above) also counts as serializable here. Unity skips such nested collection fields.
            if (IsList(t)) return IsSerializableType(t.GetGenericArguments()[0]);
            if (t.IsInterface || t.IsAbstract || t.IsPointer || typeof(Delegate).IsAssignableFrom(t)) return false;
            if (IsEngineType(t)) return true;
            if (IsSystemType(t)) return false;
            return IsMarkedSerializable(t);
        }

        // ================================================================== defaults

        /// <summary>
        /// What Unity's serializer leaves in a fresh component: serialized fields that are null get
        /// "" (string), an empty array or List, a new UnityEvent / AnimationCurve / [Serializable]
        /// class (filled the same way, depth-limited).
        /// </summary>
        internal static void FillDefaults(object target)
        {
            FillDefaults(target, 0);
        }

        private static void FillDefaults(object target, int depth)
        {
            if (depth > MaxDepth) return;
            foreach (FieldInfo f in FieldsOf(target.GetType()))
            {
                if (!IsSerializedField(f)) continue;
                Type ft = f.FieldType;
                if (ft.IsValueType)
                {
                    // A game struct may hold strings, events or lists of its own.
                    if (ft.IsPrimitive || ft.IsEnum || IsEngineType(ft) || IsSystemType(ft)) continue;
                    object boxed = f.GetValue(target);
                    FillDefaults(boxed, depth + 1);
                    f.SetValue(target, boxed);
                    continue;
                }
                if (f.GetValue(target) != null) continue;
                object value = CreateDefault(ft, depth);
                if (value != null) f.SetValue(target, value);
            }
        }

        private static object CreateDefault(Type ft, int depth)
        {
            if (ft == typeof(string)) return "";
            if (ft.IsArray) return Array.CreateInstance(ft.GetElementType(), 0);
            if (IsList(ft)) return Activator.CreateInstance(ft);
            if (typeof(Object).IsAssignableFrom(ft) || ft.IsAbstract || ft.IsInterface || ft.ContainsGenericParameters) return null;
            bool creatable = HasBase(ft, "UnityEngine.Events.UnityEventBase") || ft.FullName == "UnityEngine.AnimationCurve"
                || (!IsSystemType(ft) && IsMarkedSerializable(ft));
            if (!creatable || ft.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null) return null;
            object value = Activator.CreateInstance(ft, true);
            if (!IsEngineType(ft)) FillDefaults(value, depth + 1);
            return value;
        }

        // ================================================================== clone

        /// <summary>Source-to-clone map for Unity objects, and copies already made of plain objects.</summary>
        internal sealed class CloneContext
        {
            internal readonly Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            internal readonly Dictionary<object, object> copies = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
        }

        /// <summary>
        /// Copies the fields of src into dst: every serialized field of a game type, every field
        /// (but [NonSerialized]) of an engine type, with deep copies and remapped references.
        /// </summary>
        internal static void CopyFields(object src, object dst, CloneContext ctx, int depth)
        {
            foreach (FieldInfo f in FieldsOf(src.GetType()))
            {
                if (f.IsStatic || f.IsLiteral) continue;
                if (IsEngineType(f.DeclaringType))
                {
                    if (IsNonSerialized(f)) continue;
                }
                else if (!IsSerializedField(f))
                {
                    continue;
                }
                f.SetValue(dst, CloneValue(f.GetValue(src), ctx, depth + 1));
            }
        }

        private static object CloneValue(object value, CloneContext ctx, int depth)
        {
            if (value == null) return null;
            Object unityObject = value as Object;
            if ((object)unityObject != null)
            {
                Object mapped;
                return ctx.map.TryGetValue(unityObject, out mapped) ? mapped : unityObject;
            }
            Type t = value.GetType();
            if (t.IsPrimitive || t.IsEnum || value is string || value is decimal) return value;
            if (t.IsValueType)
            {
                // Engine and system structs (Vector3, Color, ...) are plain values.
                if (IsEngineType(t) || IsSystemType(t) || depth > MaxDepth) return value;
                object copy = Activator.CreateInstance(t);
                CopyFields(value, copy, ctx, depth);
                return copy;
            }
            if (depth > MaxDepth) return value;

            object done;
            if (ctx.copies.TryGetValue(value, out done)) return done;

            Delegate d = value as Delegate;
            if (d != null) return RemapDelegate(d, ctx);

            Array array = value as Array;
            if (array != null)
            {
                if (array.Rank != 1) return array.Clone();
                Array copy = Array.CreateInstance(t.GetElementType(), array.Length);
                ctx.copies[value] = copy;
                for (int i = 0; i < array.Length; i++) copy.SetValue(CloneValue(array.GetValue(i), ctx, depth + 1), i);
                return copy;
            }
            if (IsList(t))
            {
                var copy = (IList)Activator.CreateInstance(t);
                ctx.copies[value] = copy;
                foreach (object item in (IList)value) copy.Add(CloneValue(item, ctx, depth + 1));
                return copy;
            }
            if (value is IDictionary && t.IsGenericType && t.GetConstructor(Type.EmptyTypes) != null)
            {
                var copy = (IDictionary)Activator.CreateInstance(t);
                ctx.copies[value] = copy;
                foreach (DictionaryEntry e in (IDictionary)value) copy[CloneValue(e.Key, ctx, depth + 1)] = CloneValue(e.Value, ctx, depth + 1);
                return copy;
            }
            // Plain classes: engine ones and [Serializable] game ones are copied; others are shared.
            bool copyIt = !IsSystemType(t) && (IsEngineType(t) || IsMarkedSerializable(t));
            if (!copyIt) return value;
            object obj = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(t, true)
                : RuntimeHelpers.GetUninitializedObject(t);
            ctx.copies[value] = obj;
            CopyFields(value, obj, ctx, depth);
            return obj;
        }

        /// <summary>A listener on an object inside the cloned hierarchy points at that object's clone.</summary>
        private static Delegate RemapDelegate(Delegate d, CloneContext ctx)
        {
            Delegate[] parts = d.GetInvocationList();
            if (parts.Length > 1)
            {
                Delegate combined = null;
                foreach (Delegate part in parts) combined = Delegate.Combine(combined, RemapDelegate(part, ctx));
                return combined;
            }
            Object target = d.Target as Object;
            Object mapped;
            if ((object)target != null && ctx.map.TryGetValue(target, out mapped))
            {
                return Delegate.CreateDelegate(d.GetType(), mapped, d.Method);
            }
            return d;
        }
    }

    internal static partial class Engine
    {
        internal enum Placement
        {
            KeepWorld,  // the original's world position and rotation
            KeepLocal,  // the original's local position and rotation, under the parent
            Given       // the given world position and rotation
        }

        /// <summary>
        /// Clones a GameObject hierarchy (a component: its GameObject's, answering the matching
        /// component) with its components' fields; references into the hierarchy point at the
        /// clones. Other objects (ScriptableObject, Material, ...) get a field-wise copy.
        /// </summary>
        internal static Object Instantiate(Object original, Placement placement, Transform parent, Vector3 position, Quaternion rotation)
        {
            if (Object.IsNullOrDestroyed(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            if (Object.IsNullOrDestroyed(parent)) parent = null;

            GameObject sourceObject = original as GameObject;
            if ((object)sourceObject == null && original is Component) sourceObject = ((Component)original).engineGameObject;
            if ((object)sourceObject == null) return CloneAsset(original);

            var ctx = new Serializer.CloneContext();
            var pairs = new List<KeyValuePair<Component, Component>>();
            GameObject clone = CloneObject(sourceObject, ctx, pairs);
            clone.engineName = sourceObject.engineName + "(Clone)";

            foreach (KeyValuePair<Component, Component> pair in pairs)
            {
                Serializer.CopyFields(pair.Key, pair.Value, ctx, 0);
                Behaviour sourceBehaviour = pair.Key as Behaviour;
                if ((object)sourceBehaviour != null) ((Behaviour)pair.Value).engineEnabled = sourceBehaviour.engineEnabled;
                Serializer.FillDefaults(pair.Value);
            }

            Transform source = sourceObject.engineTransform;
            Transform t = clone.engineTransform;
            Vector3 worldPosition = placement == Placement.Given ? position : source.position;
            Quaternion worldRotation = placement == Placement.Given ? rotation : source.rotation;
            t.AttachTo(parent);
            if (placement == Placement.KeepLocal)
            {
                t.engineLocalPosition = source.engineLocalPosition;
                t.engineLocalRotation = source.engineLocalRotation;
            }
            else
            {
                t.rotation = worldRotation;
                t.position = worldPosition;
            }

            RefreshHierarchy(clone);

            if (original is Component) return ctx.map[original];
            return clone;
        }

        /// <summary>The object, its components (constructed, not yet filled) and its children, all mapped; no messages.</summary>
        private static GameObject CloneObject(GameObject source, Serializer.CloneContext ctx, List<KeyValuePair<Component, Component>> pairs)
        {
            var go = new GameObject(source.engineName, source.engineTransform.GetType());
            go.engineActiveSelf = source.engineActiveSelf;
            go.layer = source.layer;
            go.tag = source.tag;
            go.isStatic = source.isStatic;
            ctx.map[source] = go;

            Transform st = source.engineTransform;
            Transform t = go.engineTransform;
            t.engineLocalPosition = st.engineLocalPosition;
            t.engineLocalRotation = st.engineLocalRotation;
            t.engineLocalScale = st.engineLocalScale;
            ctx.map[st] = t;
            pairs.Add(new KeyValuePair<Component, Component>(st, t));

            foreach (Component c in source.engineComponents)
            {
                if (c is Transform || c.engineDestroyed) continue;
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                Attach(go, copy);
                ctx.map[c] = copy;
                pairs.Add(new KeyValuePair<Component, Component>(c, copy));
            }

            foreach (Transform child in st.engineChildren)
            {
                GameObject childClone = CloneObject(child.engineGameObject, ctx, pairs);
                childClone.engineTransform.AttachTo(t);
            }
            return go;
        }

        private static Object CloneAsset(Object original)
        {
            var ctx = new Serializer.CloneContext();
            Object copy = (Object)(original.GetType().GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(original.GetType(), true)
                : RuntimeHelpers.GetUninitializedObject(original.GetType()));
            if (copy.engineId == 0) copy.engineId = NextInstanceId(); // made without its constructor
            ctx.map[original] = copy;
            Serializer.CopyFields(original, copy, ctx, 0);
            copy.engineName = original.engineName + "(Clone)";
            ScriptableObject so = copy as ScriptableObject;
            if ((object)so != null)
            {
                Serializer.FillDefaults(so);
                s_Scriptables.Add(so);
                StartScriptableObject(so);
            }
            return copy;
        }
    }
}

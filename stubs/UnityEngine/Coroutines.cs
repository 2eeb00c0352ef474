// Stand-in for UnityEngine.YieldInstruction, Coroutine, WaitForSeconds, CustomYieldInstruction, WaitForSecondsRealtime and AsyncOperation (Unity engine): what a coroutine can wait on.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction
    {
        public YieldInstruction()
        {
        }
    }

    /// <summary>A running routine: a stack of enumerators (a yielded IEnumerator runs nested) and what the top one waits on.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour engineOwner;
        internal readonly IEnumerator engineRoutine;
        internal readonly Stack<IEnumerator> engineStack = new Stack<IEnumerator>();
        internal object engineWait;
        internal int engineYieldFrame;
        internal double engineWaitUntil;
        internal bool engineDone;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            engineOwner = owner;
            engineRoutine = routine;
            engineStack.Push(routine);
        }
    }

    /// <summary>Resumes once this many seconds of scaled time have passed.</summary>
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float engineSeconds;

        public WaitForSeconds(float seconds)
        {
            engineSeconds = seconds;
        }
    }

    /// <summary>Runs as a nested enumerator: the coroutine waits a frame at a time while keepWaiting.</summary>
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current
        {
            get { return null; }
        }

        public bool MoveNext()
        {
            return keepWaiting;
        }

        public virtual void Reset()
        {
        }
    }

    /// <summary>Resumes once this many seconds of unscaled time have passed since it was first waited on.</summary>
    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        private readonly float m_Time;
        private double m_WaitUntil = -1;

        public WaitForSecondsRealtime(float time)
        {
            m_Time = time;
        }

        public override bool keepWaiting
        {
            get
            {
                if (m_WaitUntil < 0) m_WaitUntil = Time.engineUnscaledTime + m_Time;
                if (Time.engineUnscaledTime + Engine.TimeEpsilon < m_WaitUntil) return true;
                m_WaitUntil = -1; // ready to be waited on again
                return false;
            }
        }
    }

    /// <summary>
    /// A scene load in progress: progress reaches 0.9 at the end of the frame after the request;
    /// with allowSceneActivation the scene then loads at that frame's end, isDone turns true and
    /// progress 1.
    /// </summary>
    public class AsyncOperation : YieldInstruction
    {
        internal float engineProgress;
        internal bool engineIsDone;
        private bool m_AllowSceneActivation = true;

        internal AsyncOperation()
        {
        }

        public float progress
        {
            get { return engineProgress; }
        }

        public bool isDone
        {
            get { return engineIsDone; }
        }

        public bool allowSceneActivation
        {
            get { return m_AllowSceneActivation; }
            set { m_AllowSceneActivation = value; }
        }
    }
}

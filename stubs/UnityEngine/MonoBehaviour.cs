// Stand-in for the Unity engine: MonoBehaviour with its lifecycle messages, Invoke and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        bool awoken;
        internal bool started;
        internal bool isOn;
        readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();

        // Calls Awake, OnEnable or OnDisable as the object's active state and enabled now require.
        internal void Refresh()
        {
            bool active = !destroyed && gameObject.activeInHierarchy;
            if (active && !awoken)
            {
                awoken = true;
                Call("Awake");
                active = !destroyed && gameObject.activeInHierarchy;
            }
            bool on = active && enabled;
            if (on != isOn)
            {
                isOn = on;
                if (on)
                {
                    Call("OnEnable");
                    if (!started)
                    {
                        PlayerLoop.pendingStarts.Add(this);
                    }
                }
                else
                {
                    Call("OnDisable");
                }
            }
            if (!active)
            {
                StopAllCoroutines();
            }
        }

        internal override void EnabledChanged() => Refresh();

        internal override void BeforeDestroy()
        {
            if (isOn)
            {
                isOn = false;
                Call("OnDisable");
            }
            if (awoken)
            {
                Call("OnDestroy");
            }
            CancelInvoke();
            StopAllCoroutines();
        }

        // The most derived parameterless method of that name, private ones included.
        static MethodInfo FindMethod(Type type, string name)
        {
            if (!methods.TryGetValue((type, name), out MethodInfo found))
            {
                for (Type t = type; found == null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    found = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
                }
                methods[(type, name)] = found;
            }
            return found;
        }

        internal void Call(string method)
        {
            MethodInfo info = FindMethod(GetType(), method);
            if (info != null)
            {
                Call(info);
            }
        }

        void Call(MethodInfo info)
        {
            try
            {
                info.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        public void Invoke(string methodName, float time) => InvokeRepeating(methodName, time, 0f);

        /// <summary>
        /// A repeatRate of zero or less runs the method once here, and Invoke relies on that,
        /// whereas Unity's InvokeRepeating rejects a rate that is not above zero.
        /// </summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            MethodInfo info = FindMethod(GetType(), methodName);
            if (info == null)
            {
                Debug.LogError("Trying to Invoke method: " + GetType().Name + "." + methodName + " couldn't be called.");
                return;
            }
            InvokeEntry entry = new InvokeEntry { owner = this, methodName = methodName, info = info, repeatRate = repeatRate };
            invokes.Add(entry);
            PlayerLoop.Schedule(entry, PlayerLoop.now + time);
        }

        public void CancelInvoke(string methodName)
        {
            foreach (InvokeEntry entry in invokes.ToArray())
            {
                if (methodName == null || entry.methodName == methodName)
                {
                    entry.cancelled = true;
                    invokes.Remove(entry);
                }
            }
        }

        public void CancelInvoke() => CancelInvoke(null);

        /// <summary>
        /// Only the IEnumerator overload exists here, whereas Unity also starts coroutines by
        /// method name and stops them by name or by IEnumerator.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
                return null;
            }
            Coroutine coroutine = new Coroutine(this, routine);
            coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }

        public void StopCoroutine(Coroutine coroutine)
        {
            if (coroutine != null)
            {
                coroutine.stopped = true;
                coroutines.Remove(coroutine);
            }
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                StopCoroutine(coroutine);
            }
        }

        sealed class InvokeEntry : IScheduled
        {
            public MonoBehaviour owner;
            public string methodName;
            public MethodInfo info;
            public float repeatRate;
            public bool cancelled;

            public bool Cancelled => cancelled;

            public void Run()
            {
                if (repeatRate <= 0f)
                {
                    cancelled = true;
                    owner.invokes.Remove(this);
                }
                owner.Call(info);
                if (!cancelled)
                {
                    PlayerLoop.Schedule(this, PlayerLoop.now + repeatRate);
                }
            }
        }
    }

    public sealed class Coroutine : IScheduled
    {
        readonly MonoBehaviour owner;
        readonly IEnumerator routine;
        internal bool stopped;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        bool IScheduled.Cancelled => stopped;
        void IScheduled.Run() => Step();

        // Runs the routine to its next yield and schedules the step after it.
        internal void Step()
        {
            bool more = false;
            try
            {
                more = routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            if (stopped)
            {
                return;
            }
            if (!more)
            {
                owner.StopCoroutine(this);
                return;
            }
            object yielded = routine.Current;
            // A step is at least one frame (0.02 s), as in Unity, so a zero wait can't stall the loop.
            double delay = yielded is WaitForSeconds wait ? wait.seconds : yielded is WaitForSecondsRealtime real ? real.seconds : 0.0;
            // Any other yielded value, such as a nested Coroutine, WaitUntil, WaitForEndOfFrame or
            // an AsyncOperation, counts as a single step here, whereas Unity waits until it
            // completes.
            PlayerLoop.Schedule(this, PlayerLoop.now + Math.Max(delay, 0.02));
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class WaitForSecondsRealtime
    {
        internal readonly float seconds;

        public WaitForSecondsRealtime(float time) => seconds = time;
    }
}

// Stand-in for the Unity engine: the frame loop and its simulated clock, driven by the host.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    internal interface IScheduled
    {
        bool Cancelled { get; }

        void Run();
    }

    public static class PlayerLoop
    {
        // Simulated seconds since start, kept as double so days of simulated time stay precise.
        internal static double now;
        internal static readonly List<MonoBehaviour> pendingStarts = new List<MonoBehaviour>();
        static readonly PriorityQueue<IScheduled, (double, long)> queue = new PriorityQueue<IScheduled, (double, long)>();
        static long sequence;

        internal static void Schedule(IScheduled item, double time) => queue.Enqueue(item, (Math.Max(time, now), sequence++));

        // Runs pending Starts, then every Invoke and coroutine step due within the next seconds, in time order.
        public static void Run(float seconds)
        {
            double end = now + seconds;
            RunStarts();
            while (queue.TryPeek(out IScheduled item, out (double time, long order) key) && key.time <= end)
            {
                queue.Dequeue();
                if (item.Cancelled)
                {
                    continue;
                }
                now = key.time;
                item.Run();
                RunStarts();
            }
            now = end;
        }

        static void RunStarts()
        {
            while (pendingStarts.Count > 0)
            {
                MonoBehaviour[] batch = pendingStarts.ToArray();
                pendingStarts.Clear();
                foreach (MonoBehaviour behaviour in batch)
                {
                    if (behaviour.isOn && !behaviour.started)
                    {
                        behaviour.started = true;
                        behaviour.Call("Start");
                    }
                }
            }
        }
    }
}

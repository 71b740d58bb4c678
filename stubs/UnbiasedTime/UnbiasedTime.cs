// Stand-in for the UnbiasedTime plugin: a clock that device clock changes can't move, advanced by the simulated loop.
using System;
using UnityEngine;

public class UnbiasedTime
{
    static UnbiasedTime instance;

    // The wall time at first use, less the simulated time already passed then.
    readonly DateTime anchor;

    UnbiasedTime()
    {
        anchor = DateTime.Now.AddSeconds(-PlayerLoop.now);
    }

    public static UnbiasedTime Instance => instance ?? (instance = new UnbiasedTime());
    public DateTime Now() => anchor.AddSeconds(PlayerLoop.now);
}

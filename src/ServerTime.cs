using System;
using PlayFab;
using PlayFab.ClientModels;
using UnityEngine;

/// <summary>
/// Asks the server for its time, which the player's device clock can't move.
/// </summary>
public class ServerTime
{
    private static readonly ServerTime _instance = new ServerTime();
    public static ServerTime Instance { get { return _instance; } }

    /// <summary>
    /// Answers default(DateTime) when the server can't be asked.
    /// </summary>
    public void RequestServerTime(Action<DateTime> callback)
    {
        PlayFabClientAPI.GetTime(new GetTimeRequest(),
            result => {
                callback(result.Time);
            },
            error => {
                Debug.LogWarning(error.ErrorMessage);
                callback(default(DateTime));
            });
    }
}

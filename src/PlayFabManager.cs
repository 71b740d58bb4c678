using System;
using PlayFab;
using PlayFab.ClientModels;
using UnityEngine;

/// <summary>
/// Logs the player in to PlayFab with the device's id and tells the listeners once logged in.
/// </summary>
public class PlayFabManager : MonoBehaviour
{
    public static bool loggedIn = false;

    public static event Action OnPlayerLoggedIn;

    void Start()
    {
        PlayFabClientAPI.LoginWithCustomID(new LoginWithCustomIDRequest {
            CustomId = SystemInfo.deviceUniqueIdentifier,
            CreateAccount = true
        },
        result => {
            loggedIn = true;
            Debug.Log("Logged in: " + result.PlayFabId);

            if (OnPlayerLoggedIn != null)
            {
                OnPlayerLoggedIn();
            }
        }, error => {
            Debug.LogWarning(error.ErrorMessage);
        });
    }
}

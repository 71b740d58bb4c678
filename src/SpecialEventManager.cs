using PlayFab;
using PlayFab.ClientModels;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Singleton that reads the special event and its shop items from PlayFab title data on login and
/// derives the event state: inactive, active or post-game.
/// </summary>
public class SpecialEventManager : MonoBehaviour
{
    private SpecialEventData _eventData;
    public SpecialEventData eventData { get { return _eventData; } }

    private PurchasableDataContainer _eventItemsList = new PurchasableDataContainer(true);
    public PurchasableDataContainer eventItemsList { get { return _eventItemsList; } }

    private SpecialEventStatus _state = SpecialEventStatus.Inactive;
    public SpecialEventStatus state { get { return _state; } }

    private static SpecialEventManager _instance;
    public static SpecialEventManager Instance { get { return _instance; } }

    private void Awake()
    {
        if (_instance == null)
        {
            _instance = this;
        }
        else if (_instance != this)
        {
            Destroy(gameObject);
        }
    }

    private void OnEnable()
    {
        PlayFabManager.OnPlayerLoggedIn += CheckEventState;
    }

    private void OnDisable()
    {
        PlayFabManager.OnPlayerLoggedIn -= CheckEventState;
    }

    /// <summary>
    /// Absent or inactive event data leaves the event inactive with no items. Otherwise the event
    /// is active until the server time passes its end date.
    /// </summary>
    public void CheckEventState()
    {
        PlayFabClientAPI.GetTitleData(new GetTitleDataRequest {
            Keys = new List<string> { "SpecialEventData", "EventItems" }
        },
        result => {
            _eventData = new SpecialEventData();
            _eventItemsList = new PurchasableDataContainer(true);

            if (result.Data.ContainsKey("SpecialEventData"))
            {
                _eventData = JsonUtility.FromJson<SpecialEventData>(result.Data["SpecialEventData"]);
            }

            if (!_eventData.eventActive)
            {
                _state = SpecialEventStatus.Inactive;
                return;
            }

            if (result.Data.ContainsKey("EventItems"))
            {
                _eventItemsList = JsonUtility.FromJson<PurchasableDataContainer>(result.Data["EventItems"]);
            }

            ServerTime.Instance.RequestServerTime(serverTime => {
                if (serverTime > TimeTools.ConvertStringToDateTime(_eventData.endDate))
                {
                    _state = SpecialEventStatus.PostGame;
                }
                else
                {
                    _state = SpecialEventStatus.Active;
                }
            });
        }, error => {
            Debug.Log(error.ErrorMessage);
        });
    }
}

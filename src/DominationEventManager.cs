/*
 * Decides the domination event's state and loads its content from PlayFab title data.
 * CheckEventState runs on login and, after the menu scene loads, every ten minutes. It checks
 * eligibility, reads the DominationData key, compares app versions, asks server time whether the
 * end date has passed, and pushes the result to DominationAccessManager. The state field is the
 * shared value that the access manager and button read. GetAllEventContent later loads the endless
 * level and paradigm when the player opens the event.
 */
using PlayFab;
using PlayFab.ClientModels;
using System;
using System.Collections.Generic;
using UnityEngine;

public class DominationEventManager : MonoBehaviour
{

    [SerializeField]
    private DominationData _eventData;
    /// <summary>
    /// In the editor with fake data switched on, every read returns fresh test data, so callers
    /// never see the server copy.
    /// </summary>
    public DominationData eventData {
        get {

            if(Application.isEditor && GameEditorSettings.useFakeEventData) {
                return new DominationData(true);
            }
            
            return _eventData;
        }
    }

    private LevelData _endlessLevelData;
    public LevelData endlessLevelData { get { return _endlessLevelData; } }

    [SerializeField] private DominationStatus _state = DominationStatus.Inactive;
    public DominationStatus state { get { return _state; } }

    private static DominationEventManager _instance;
    public static DominationEventManager Instance { get { return _instance; } }

    private void Awake() {
        if (_instance == null) {
            _instance = this;
        }
        else if (_instance != this) {
            Destroy(gameObject);
        }
    }

    private void OnEnable() {
        // Subscribed here and removed in OnDisable, so a disabled manager gets no login or action
        // callbacks.
        PlayFabManager.OnPlayerLoggedIn += CheckEventState;
        PlayerActionTracker.OnPlayerAction += HandlePlayerAction;
    }

    private void OnDisable() {
        PlayFabManager.OnPlayerLoggedIn -= CheckEventState;
        PlayerActionTracker.OnPlayerAction -= HandlePlayerAction;
    }

    private void HandlePlayerAction(PlayerActionTracker.PlayerAction action, params string[] param) {
        if(action == PlayerActionTracker.PlayerAction.OnLoadedMenuScene) {
            CancelInvoke("CheckEventState");
            // Restarts the poll on each menu load: first check after 0.1 s, then every 600 s.
            // CancelInvoke prevents stacked schedules.
            InvokeRepeating("CheckEventState", 0.1f, 600f);
        }
    }

    /// <summary>
    /// Needs a network connection, a login and enough progress. When false, it also hides the entry
    /// point and marks the event inactive, so the access manager's poll keeps it hidden.
    /// </summary>
    private bool isPlayerEligible() {
        if (Application.internetReachability != NetworkReachability.NotReachable && PlayFabManager.loggedIn) {
            if (PlayerDataManager.Instance.GetPlayerProgress() >= GameSettings.allowEventAtProgress) {
                return true;
            }
            else {
                Debug.Log("Player Progress not eligible for domination");
                _state = DominationStatus.Inactive;
                if (DominationAccessManager.Instance) {
                    DominationAccessManager.Instance.DisableEvent();
                }
                return false;
            }

        }
        else {
            Debug.Log("Player Not connected or logged in");
            _state = DominationStatus.Inactive;
            if (DominationAccessManager.Instance) {
                DominationAccessManager.Instance.DisableEvent();
            }
            return false;
        }
    }
    
    public void CheckEventState()
    {
        if (isPlayerEligible()) {
            // Every state change below happens in asynchronous callbacks, so state still holds its
            // previous value when this method returns.
            PlayFabClientAPI.GetTitleData(new GetTitleDataRequest {
                Keys = new List<string> { "DominationData" }
            },
            result => {
                Debug.Log("Checking EventKey Validity: " + result.Data.GetValueOrDefault("DominationData"));

                // An absent key marks the event as off.
                if (result.Data.GetValueOrDefault("DominationData") == null) {
                    _state = DominationStatus.Inactive;

                    if (DominationAccessManager.Instance) {
                        DominationAccessManager.Instance.DisableEvent();
                    }
                }
                else {
                    // FromJson builds a new struct, so keys missing from the JSON leave their
                    // fields at default values.
                    _eventData = JsonUtility.FromJson<DominationData>(result.Data["DominationData"]);

                    bool localForceOn = false;
                    if (GameSettings.forceEventOn) {
                        localForceOn = GameSettings.forceEventOn;
                    }

                    // The local force flag only overrides eventActive; the version and end-date
                    // checks still apply.
                    if (_eventData.eventActive || localForceOn) {
                        if (isAppOutDated(_eventData.minAppVersion)) {
                            // Outdated does not call the access manager here; its minute poll sees
                            // the new state and enables the entry.
                            _state = DominationStatus.Outdated;
                        }
                        else {
                            // HasEventEnded is asynchronous too. PostGame and Active both enable
                            // the entry and differ only in what the button shows.
                            HasEventEnded(isEnded => {
                                if (isEnded == true) {
                                    _state = DominationStatus.PostGame;

                                    if (DominationAccessManager.Instance) {
                                        DominationAccessManager.Instance.EnableEvent();
                                    }

                                }
                                else {
                                    _state = DominationStatus.Active;

                                    if (DominationAccessManager.Instance) {
                                        DominationAccessManager.Instance.EnableEvent();
                                    }
                                }
                            });
                        }
                    }
                    else {
                        _state = DominationStatus.Inactive;

                        if (DominationAccessManager.Instance) {
                            DominationAccessManager.Instance.DisableEvent();
                        }
                    }
                }
            }, error => {
                // A failed request only logs, leaving the previous state and visibility in place.
                Debug.Log(error.ErrorMessage);
            });
        }
    }


    /// <summary>
    /// Compares only the first two dot-separated numbers, so any third field is ignored. Example:
    /// app 1.4.0 against needed 1.3.9 gives 1 == 1 and 4 &gt;= 3, so not outdated; app 1.2.5
    /// against 1.3.0 gives 2 &lt; 3, so outdated. Each string needs at least two dots and numeric
    /// leading fields, or Substring or int.Parse throws.
    /// </summary>
    private bool isAppOutDated(string minAppVersion) {
        string appVersion = Application.version;

        string appF1 = appVersion.Substring(0, appVersion.IndexOf("."));
        appVersion = appVersion.Substring(appVersion.IndexOf(".") + 1);
        string appF2 = appVersion.Substring(0, appVersion.IndexOf("."));
        appVersion = appVersion.Substring(appVersion.IndexOf(".") + 1);

        string neededVersion = minAppVersion;

        string f1 = neededVersion.Substring(0, neededVersion.IndexOf("."));
        neededVersion = neededVersion.Substring(neededVersion.IndexOf(".") + 1);
        string f2 = neededVersion.Substring(0, neededVersion.IndexOf("."));
        neededVersion = neededVersion.Substring(neededVersion.IndexOf(".") + 1);

        if ((int.Parse(appF1) > int.Parse(f1)) || ((int.Parse(appF1) == int.Parse(f1)) && (int.Parse(appF2) >= int.Parse(f2)))) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Asks the server clock for the time, and a default DateTime result counts as ended. Otherwise
    /// the remaining time is endDate minus server time, and zero or less means ended. Example: an
    /// end one hour away gives 3600 s and false.
    /// </summary>
    public void HasEventEnded(System.Action<bool> result) {
        ServerTime.Instance.RequestServerTime(obj => {

            if(obj == default(DateTime)) {
                result.Invoke(true);
                return;
            }

            System.TimeSpan timeRemaining = TimeTools.ConvertStringToDateTime(_eventData.endDate) - obj;

            Debug.Log("Total Seconds: " + timeRemaining.TotalSeconds);

            if (timeRemaining.TotalSeconds <= 0) {
                result.Invoke(true);
                return;
            }

            result.Invoke(false);
        });
    }

    /// <summary>
    /// Requests the EndlessLevel and Paradigm keys in one call. On success it builds a new
    /// LevelData from the JSON, replaces the active paradigm, enables the entry and reports true; a
    /// request error reports false. Both keys must be present, because the dictionary indexer is
    /// used directly and throws on a missing key.
    /// </summary>
    public void GetAllEventContent(System.Action<bool> OnRetrievedContent) {
        List<string> keysList = new List<string>();
        keysList.Add("EndlessLevel");
        keysList.Add("Paradigm");

        PlayFabClientAPI.GetTitleData(new GetTitleDataRequest {
            Keys = keysList
        },
            resultCallback => {
                Debug.Log("Retrieving Endless level data");

                // FromJsonOverwrite is used because a ScriptableObject must come from
                // CreateInstance and cannot be produced by FromJson.
                _endlessLevelData = ScriptableObject.CreateInstance<LevelData>();
                JsonUtility.FromJsonOverwrite(resultCallback.Data["EndlessLevel"], _endlessLevelData);

                GameParadigmManager.Instance.SetParadigm(JsonUtility.FromJson<Paradigm>(resultCallback.Data["Paradigm"]));
                Debug.Log("Retrieved Paradigm.");

                if (DominationAccessManager.Instance) {
                    DominationAccessManager.Instance.EnableEvent();
                }

                Debug.Log("<color=green>Retrieved all data from server. Event Enabled.</color>");
                OnRetrievedContent(true);

            },
            errorCallback => {
                Debug.LogWarning(errorCallback.ErrorMessage);

                OnRetrievedContent(false);
            });
    }
}

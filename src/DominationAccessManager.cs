/*
 * Shows or hides the domination event entry point by polling the event manager's state once a
 * minute, starting shortly after Start. Every state except Inactive activates the root and
 * reinitializes the button's banner and label. The event manager also calls EnableEvent and
 * DisableEvent directly when its own checks finish, so visibility can change between polls.
 */
using UnityEngine;
using UnityEngine.UI;

public class DominationAccessManager : MonoBehaviour
{
    private static DominationAccessManager _instance;

    public static DominationAccessManager Instance { get { return _instance; } }

    [SerializeField] private GameObject accessRoot;

    [SerializeField] private Button eventButton;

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

    void Start()
    {
        CancelInvoke("CheckEventState");
        // CancelInvoke first stops a second schedule from doubling the poll; the first check runs
        // after 0.1 s, then every 60 s.
        InvokeRepeating("CheckEventState", 0.1f, 60f);
    }

    private void CheckEventState()
    {
        DominationStatus state = DominationEventManager.Instance.state;
        switch (state)
        {
            case DominationStatus.Outdated:
                EnableEvent();
                break;
            case DominationStatus.Inactive:
                DisableEvent();
                break;
            case DominationStatus.PostGame:
                EnableEvent();
                break;
            case DominationStatus.Active:
                EnableEvent();
                break;
        }
    }

    public void EnableEvent()
    {
        accessRoot.SetActive(true);
        eventButton.GetComponent<DominationButton>().InitializeButton();
        Debug.Log("Event Enabled");
    }

    public void DisableEvent()
    {
        accessRoot.SetActive(false);
        Debug.Log("Event Disabled");
    }
}

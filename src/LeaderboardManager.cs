/*
 * Fills a label with the top ten of the "Domination" statistic, for the leaderboard version in
 * DominationEventManager's event data, then hides the busy screen and shows the DominationMenu.
 * The first component to wake becomes the shared Instance.
 */
using PlayFab;
using PlayFab.ClientModels;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the top ten of the Domination leaderboard for the event's leaderboard version.
/// </summary>
public class LeaderboardManager : MonoBehaviour
{
    [SerializeField] private Text leaderboardLabel;

    private static LeaderboardManager _instance;
    public static LeaderboardManager Instance { get { return _instance; } }

    private void Awake()
    {
        // The first one awake is kept; any later copy destroys its whole GameObject.
        if (_instance == null)
        {
            _instance = this;
        }
        else if (_instance != this)
        {
            Destroy(gameObject);
        }
    }

    public void StartRequestLeaderboard()
    {
        // The version is read when the request starts, so DominationEventManager.Instance must
        // already exist.
        PlayFabClientAPI.GetLeaderboard(new GetLeaderboardRequest {
            StatisticName = "Domination",
            Version = DominationEventManager.Instance.eventData.leaderboardVersion,
            StartPosition = 0,
            MaxResultsCount = 10
        },
        result => {
            leaderboardLabel.text = string.Empty;

            foreach (PlayerLeaderboardEntry entry in result.Leaderboard)
            {
                // Position counts from zero, so the top entry with a value of 1200 reads "1. name
                // 1200".
                leaderboardLabel.text += string.Format("{0}. {1} {2}\n", entry.Position + 1, entry.DisplayName, entry.StatValue);
            }

            BusyScreen.Instance.Hide();
            MenuEventManager.Instance.ShowMenu("DominationMenu");
        }, error => {
            // On failure the label and the menus stay as they were.
            BusyScreen.Instance.Hide();
            Debug.LogWarning(error.ErrorMessage);
        });
    }
}

// Stand-in for the PlayFab client SDK: the game's server, answered in process from data the host fills in.
using System;
using System.Collections.Generic;
using System.Linq;
using PlayFab.ClientModels;
using UnityEngine;

namespace PlayFab
{
    public class PlayFabError
    {
        public string ErrorMessage;
    }

    public static class PlayFabClientAPI
    {
        // Title data: key to (JSON) string. Leaderboards: statistic name to entries (DisplayName, StatValue).
        public static Dictionary<string, string> TitleData = new Dictionary<string, string>();
        public static Dictionary<string, List<PlayerLeaderboardEntry>> Leaderboards = new Dictionary<string, List<PlayerLeaderboardEntry>>();

        static string playFabId;
        // The server's clock: the UTC time at its first use, moved on by the simulated loop.
        static DateTime? clockAnchor;

        public static bool IsClientLoggedIn() => playFabId != null;
        public static void ForgetAllCredentials() => playFabId = null;

        // Answers the error callback when the call can't be served: offline, or (unless it logs in) not logged in.
        static bool Refused(bool needsLogin, Action<PlayFabError> errorCallback)
        {
            string message = null;
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                message = "Cannot reach the server: no internet connection";
            }
            else if (needsLogin && !IsClientLoggedIn())
            {
                message = "Not logged in: log in before calling the server";
            }
            if (message != null)
            {
                errorCallback?.Invoke(new PlayFabError { ErrorMessage = message });
            }
            return message != null;
        }

        public static void LoginWithCustomID(LoginWithCustomIDRequest request, Action<LoginResult> resultCallback, Action<PlayFabError> errorCallback)
        {
            if (Refused(false, errorCallback))
            {
                return;
            }
            playFabId = request.CustomId;
            resultCallback?.Invoke(new LoginResult { PlayFabId = playFabId });
        }

        public static void GetTitleData(GetTitleDataRequest request, Action<GetTitleDataResult> resultCallback, Action<PlayFabError> errorCallback)
        {
            if (Refused(true, errorCallback))
            {
                return;
            }
            Dictionary<string, string> data = new Dictionary<string, string>();
            // As the real service does, a key that the title data lacks is left out of the answer.
            foreach (string key in request.Keys.Where(TitleData.ContainsKey))
            {
                data[key] = TitleData[key];
            }
            resultCallback?.Invoke(new GetTitleDataResult { Data = data });
        }

        public static void GetTime(GetTimeRequest request, Action<GetTimeResult> resultCallback, Action<PlayFabError> errorCallback)
        {
            if (Refused(true, errorCallback))
            {
                return;
            }
            clockAnchor = clockAnchor ?? DateTime.UtcNow.AddSeconds(-PlayerLoop.now);
            resultCallback?.Invoke(new GetTimeResult { Time = clockAnchor.Value.AddSeconds(PlayerLoop.now) });
        }

        // One version per statistic here, so Version is not looked at.
        public static void GetLeaderboard(GetLeaderboardRequest request, Action<GetLeaderboardResult> resultCallback, Action<PlayFabError> errorCallback)
        {
            if (Refused(true, errorCallback))
            {
                return;
            }
            List<PlayerLeaderboardEntry> entries = request.StatisticName != null && Leaderboards.TryGetValue(request.StatisticName, out List<PlayerLeaderboardEntry> found)
                ? found : new List<PlayerLeaderboardEntry>();
            List<PlayerLeaderboardEntry> board = entries.OrderByDescending(entry => entry.StatValue)
                .Select((entry, index) => new PlayerLeaderboardEntry { DisplayName = entry.DisplayName, StatValue = entry.StatValue, Position = index })
                .Skip(request.StartPosition)
                .Take(request.MaxResultsCount.Value)
                .ToList();
            resultCallback?.Invoke(new GetLeaderboardResult { Leaderboard = board });
        }
    }
}

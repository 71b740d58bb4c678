// Stand-in for the PlayFab client SDK: the request and result models the game uses.
using System;
using System.Collections.Generic;

namespace PlayFab.ClientModels
{
    public class LoginWithCustomIDRequest
    {
        public string CustomId;
        public bool CreateAccount;
    }

    /// <summary>
    /// LoginResult holds only PlayFabId here, whereas the SDK's LoginResult also carries
    /// SessionTicket, NewlyCreated and more.
    /// </summary>
    public class LoginResult
    {
        public string PlayFabId;
    }

    public class GetTitleDataRequest
    {
        public List<string> Keys;
    }

    public class GetTitleDataResult
    {
        public Dictionary<string, string> Data;
    }

    public class GetTimeRequest
    {
    }

    public class GetTimeResult
    {
        public DateTime Time;
    }

    public class GetLeaderboardRequest
    {
        public string StatisticName;
        public int? Version;
        public int StartPosition;
        public int? MaxResultsCount;
    }

    public class GetLeaderboardResult
    {
        public List<PlayerLeaderboardEntry> Leaderboard;
    }

    public class PlayerLeaderboardEntry
    {
        public string DisplayName;
        public int StatValue;
        public int Position;
    }
}

/*
 * Covers the Domination event's hub entry and how DominationEventManager turns the server's
 * DominationData title data, the required app version, the end date, server time, reachability and
 * player progress into a DominationStatus. It also checks what the entry and the menus show for
 * each status. LoadEligible builds the common starting point: it edits the stored DominationData
 * JSON text before CheckEventState runs, then advances the clock a minute. Individual tests then
 * break the data, the network or the progress to reach the other outcomes.
 */
using System;
using System.Collections.Generic;
using PlayFab;
using UnityEngine;
using Xunit;
using static SceneQuery;

public class DominationTests
{
    /// <summary>
    /// A player far enough in the game, with the server's DominationData changed as given, after
    /// the event state is checked again and the access entry has polled it.
    /// </summary>
    private static void LoadEligible(string find = null, string replace = null)
    {
        Scene.Load();
        PlayerDataManager.Instance.SavePlayerProgress(10, false);
        if (find != null)
        {
            // This is a plain text replace on the stored JSON, so find must match the stored text
            // exactly, spacing included. Otherwise nothing changes and the default data stays in
            // force.
            PlayFabClientAPI.TitleData["DominationData"] = PlayFabClientAPI.TitleData["DominationData"].Replace(find, replace);
        }
        DominationEventManager.Instance.CheckEventState();
        // A minute of simulated time lets the hub entry pick up the state that was just computed.
        PlayerLoop.Run(60f);
    }

    [Fact]
    public void ActiveEventOpensWithTheLeaderboard()
    {
        LoadEligible();
        Assert.Equal(DominationStatus.Active, DominationEventManager.Instance.state);
        Assert.Equal("ONLINE", Text("Hub/DominationAccess/DominationButton/StatusLabel"));
        Assert.Equal("EventActiveBanner", Sprite("Hub/DominationAccess/DominationButton/Banner"));
        Assert.True(Shown("Hub/DominationAccess/DominationButton/Flash"));

        Assert.True(Scene.Click("event"));

        Assert.Equal("Endless", DominationEventManager.Instance.endlessLevelData.levelName);
        Assert.Equal(LevelRule.NoRed, DominationEventManager.Instance.endlessLevelData.levelRule);
        Assert.Equal("Blue", GameParadigmManager.Instance.paradigm.colorBonus);
        Assert.Equal("1. Grace 3400\n2. Ada 1200\n3. Linus 800\n", Text("DominationMenu/LeaderboardLabel"));
        Assert.False(Shown("BusyScreen"));
        Assert.True(Shown("DominationMenu"));
    }

    [Fact]
    public void OutdatedAppOffersTheStorePage()
    {
        // Requiring version 1.1.0 makes the installed app outdated, so the entry offers an update
        // instead of the event.
        LoadEligible("\"minAppVersion\": \"1.0.0\"", "\"minAppVersion\": \"1.1.0\"");
        Assert.Equal(DominationStatus.Outdated, DominationEventManager.Instance.state);
        Assert.Equal("UPDATE NOW", Text("Hub/DominationAccess/DominationButton/StatusLabel"));
        Assert.Equal("EventUpdateBanner", Sprite("Hub/DominationAccess/DominationButton/Banner"));
        List<PlayerActionTracker.PlayerAction> actions = RecordActions();

        Assert.True(Scene.Click("event"));
        Assert.Equal("Uh oh!", Text("GenericPromptMenu/Title"));
        // The prompt text holds real line breaks, not a literal backslash-n sequence.
        Assert.Contains(Environment.NewLine, Text("GenericPromptMenu/Text"));
        Assert.DoesNotContain("\\n", Text("GenericPromptMenu/Text"));
        Assert.Equal("TealFrame", Sprite("GenericPromptMenu/Frame"));
        Assert.True(Shown("GenericPromptMenu/CancelButton"));

        // Confirming logs a message that contains the Google store page link. Returning to the hub
        // is then the only player action recorded.
        Assert.Contains(GameSettings.googleStorePage, Log(() => Assert.True(Scene.Click("confirm"))));
        Assert.Equal(new List<PlayerActionTracker.PlayerAction> { PlayerActionTracker.PlayerAction.OnViewMainHub }, actions);
        Assert.False(Shown("DominationMenu"));
    }

    [Fact]
    public void SameMajorAndMinorVersionIsCurrent()
    {
        // Requiring 1.0.9 still counts as current, so the patch number does not block entry.
        LoadEligible("\"minAppVersion\": \"1.0.0\"", "\"minAppVersion\": \"1.0.9\"");
        Assert.Equal(DominationStatus.Active, DominationEventManager.Instance.state);
    }

    [Fact]
    public void NoOrInactiveEventDataHidesTheEntry()
    {
        LoadEligible("\"eventActive\": true", "\"eventActive\": false");
        Assert.Equal(DominationStatus.Inactive, DominationEventManager.Instance.state);
        Assert.False(Shown("Hub/DominationAccess"));

        LoadEligible();
        // Removing the key entirely gives the same Inactive result as an event marked inactive.
        PlayFabClientAPI.TitleData.Remove("DominationData");
        DominationEventManager.Instance.CheckEventState();
        Assert.Equal(DominationStatus.Inactive, DominationEventManager.Instance.state);
        Assert.False(Shown("Hub/DominationAccess"));
    }

    [Fact]
    public void PassedEndDateOrNoServerTimeIsPostGame()
    {
        // Moving the end date from 2099 back to 2020 puts it in the past, so the event counts as
        // ended.
        LoadEligible("2099-01-01", "2020-01-01");
        Assert.Equal(DominationStatus.PostGame, DominationEventManager.Instance.state);
        Assert.Equal("EVENT ENDED", Text("Hub/DominationAccess/DominationButton/StatusLabel"));
        Assert.False(Shown("Hub/DominationAccess/DominationButton/Flash"));

        LoadEligible();
        // With no network there is no server time, and HasEventEnded reports true rather than
        // leaving the question open.
        Application.internetReachability = NetworkReachability.NotReachable;
        bool ended = false;
        DominationEventManager.Instance.HasEventEnded(result => ended = result);
        Assert.True(ended);
    }

    [Fact]
    public void MenuSceneRechecksTheEventEveryTenMinutes()
    {
        LoadEligible();
        PlayFabClientAPI.TitleData["DominationData"] = PlayFabClientAPI.TitleData["DominationData"].Replace("\"eventActive\": true", "\"eventActive\": false");

        // LoadEligible already ran 60 seconds, so 530 more reaches 590 seconds with the edited
        // data still unread; 10 more reaches 600 seconds, where the recheck finds the event
        // inactive.
        PlayerLoop.Run(530f);
        Assert.Equal(DominationStatus.Active, DominationEventManager.Instance.state);
        PlayerLoop.Run(10f);
        Assert.Equal(DominationStatus.Inactive, DominationEventManager.Instance.state);
        Assert.False(Shown("Hub/DominationAccess"));

        // The end date is set to the server's current time plus 30 minutes, so the event starts
        // Active. Within the next hour a recheck finds the end passed and switches to PostGame.
        DateTime serverNow = default(DateTime);
        PlayFabClientAPI.GetTime(new PlayFab.ClientModels.GetTimeRequest(), result => serverNow = result.Time, null);
        LoadEligible("2099-01-01 00:00:00", serverNow.AddMinutes(30).ToString("yyyy-MM-dd HH:mm:ss"));
        Assert.Equal(DominationStatus.Active, DominationEventManager.Instance.state);
        PlayerLoop.Run(3600f);
        Assert.Equal(DominationStatus.PostGame, DominationEventManager.Instance.state);
    }

    [Fact]
    public void IneligiblePlayerHidesTheEntryAndMarksTheEventInactive()
    {
        LoadEligible();
        // Progress 4 is below what the event needs, while progress 10 qualified.
        PlayerDataManager.Instance.SavePlayerProgress(4, false);
        DominationEventManager.Instance.CheckEventState();
        Assert.False(Shown("Hub/DominationAccess"));
        Assert.Equal(DominationStatus.Inactive, DominationEventManager.Instance.state);

        LoadEligible();
        // Losing the network also hides the entry and marks the event inactive.
        Application.internetReachability = NetworkReachability.NotReachable;
        DominationEventManager.Instance.CheckEventState();
        Assert.False(Shown("Hub/DominationAccess"));
        Assert.Equal(DominationStatus.Inactive, DominationEventManager.Instance.state);
    }

    [Fact]
    public void ContentFailureReturnsToTheHub()
    {
        LoadEligible();
        // The network is cut after the entry is shown, so loading the event content fails once the
        // button is clicked.
        Application.internetReachability = NetworkReachability.NotReachable;
        List<PlayerActionTracker.PlayerAction> actions = RecordActions();

        Assert.True(Scene.Click("event"));

        Assert.False(Shown("BusyScreen"));
        Assert.False(Shown("DominationMenu"));
        Assert.Contains(PlayerActionTracker.PlayerAction.OnViewMainHub, actions);
    }

    [Fact]
    public void EditorFakeDataComesFromTheSettings()
    {
        Scene.Load();
        // In the editor with fake data switched on, the event data and color bonus come from
        // GameEditorSettings instead of the server.
        Application.isEditor = true;
        GameEditorSettings.useFakeEventData = true;
        try
        {
            DominationData data = DominationEventManager.Instance.eventData;
            Assert.True(data.eventActive);
            Assert.Equal(GameEditorSettings.endDate, data.endDate);
            Assert.Equal(GameEditorSettings.testColorBonus, GameParadigmManager.Instance.paradigm.colorBonus);
        }
        finally
        {
            // The flag is static, so it is cleared here to keep it from leaking into later tests.
            GameEditorSettings.useFakeEventData = false;
        }
    }
}

/*
 * Drives the daily rewards calendar through the scene and the simulated clock: opening it,
 * claiming a reward, waiting out the 24-hour gap, the progress threshold, the wrap after sixteen
 * claims and the repair of a bad stored cycle. Each test loads a fresh scene, clicks named buttons
 * and advances PlayerLoop so that pending Starts and timers run before it reads labels, sprites
 * and saved data.
 */
using System;
using System.Collections.Generic;
using Unity.Notifications.Android;
using Unity.Notifications.iOS;
using UnityEngine;
using Xunit;
using static SceneQuery;

public class DailyRewardsTests
{
    /// <summary>
    /// The prefix ends with a space, so appending a card index gives paths such as "DailyRewardCard
    /// 0".
    /// </summary>
    private const string Cards = "DailyRewardsMenu/Content/DailyRewardCard ";

    [Fact]
    public void CalendarShowsSixteenDaysAndClaimGivesDayOne()
    {
        Scene.Load();
        Assert.True(Scene.Click("daily"));
        // Advancing the loop runs the calendar's pending Start, which fills the sixteen cards
        // before any of them are read.
        PlayerLoop.Run(1f);

        Assert.Equal(16, Find("DailyRewardsMenu/Content").childCount);
        Assert.Equal("Day 1", Text(Cards + "0/DayLabel"));
        Assert.Equal("x500", Text(Cards + "0/QuantityLabel"));
        Assert.Equal("HexCoin", Sprite(Cards + "0/ItemImage"));
        Assert.Equal("TealFrame", Sprite(Cards + "0/Frame"));
        Assert.True(Shown(Cards + "0/TealFlash"));
        Assert.Equal("x20", Text(Cards + "1/QuantityLabel"));
        Assert.Equal("HexCrystal", Sprite(Cards + "1/ItemImage"));
        Assert.Equal("GoldFrame", Sprite(Cards + "15/Frame"));
        Assert.False(Shown(Cards + "15/DayLabel"));
        Assert.Equal("EPIC", Text(Cards + "15/RarityPanel/RarityLabel"));
        Assert.True(Shown(Cards + "15/EpicGlow"));
        Assert.Equal("Hacker", Sprite(Cards + "15/HeroImage"));
        Assert.Equal("x8", Text(Cards + "15/QuantityLabel"));
        // A zero countdown means the reward can be claimed now.
        Assert.Equal("0:00:00", Text("DailyRewardsMenu/TimerLabel"));

        Assert.True(Scene.Click("claim"));
        // A second click right after a successful claim is refused.
        Assert.False(Scene.Click("claim"));
        PlayerLoop.Run(1f);

        Assert.Equal(500, PlayerDataManager.Instance.GetPlayerGold());
        Assert.True(Shown("RewardMenu"));
        Assert.Equal("COIN x500\n", Text("RewardMenu/RewardLabel"));
        Assert.True(Shown(Cards + "0/Tick"));
        Assert.True(Shown(Cards + "1/TealFlash"));
        Assert.False(Scene.Click("claim"));
        // One reminder is scheduled on each platform, exactly 24 hours after the recorded claim
        // time.
        DateTime fireTime = PlayerDataManager.Instance.GetLastDailyRewardsEvent().AddHours(24);
        Assert.Equal(fireTime, Assert.Single(AndroidNotificationCenter.Scheduled).FireTime);
        Assert.Equal(fireTime, Assert.Single(iOSNotificationCenter.Scheduled).FireTime);

        // The claim is about one second old, and four more hours leave 20 hours minus one second,
        // so the label reads 19:59:59.
        PlayerLoop.Run(4 * 3600f);
        Assert.StartsWith("19:59:", Text("DailyRewardsMenu/TimerLabel"));
        // Twenty-one more hours take the gap past 24 hours, and the second day gives x20 crystals.
        PlayerLoop.Run(21 * 3600f);
        Assert.True(Scene.Click("claim"));
        Assert.Equal(20, PlayerDataManager.Instance.GetPlayerCrystal());
    }

    [Fact]
    public void ClaimableOnlyPastTwentyFourHoursAndTheProgressThreshold()
    {
        Scene.Load();
        List<PlayerActionTracker.PlayerAction> actions = RecordActions();
        DateTime now = UnbiasedTime.Instance.Now();

        // Two days have passed, but progress 1 is below the threshold, so the reward stays locked.
        PlayerDataManager.Instance.SaveDailyRewardsEvent(now.AddDays(-2));
        PlayerDataManager.Instance.SavePlayerProgress(1, false);
        Assert.False(DailyRewardsManager.CheckIsRewardClaimable());

        PlayerDataManager.Instance.SavePlayerProgress(2, false);
        PlayerDataManager.Instance.SaveDailyRewardsEvent(now.AddHours(-24));
        // Exactly 24 hours is not enough; one second more makes the reward claimable, so the gap
        // must be strictly longer than 24 hours.
        Assert.False(DailyRewardsManager.CheckIsRewardClaimable());
        PlayerDataManager.Instance.SaveDailyRewardsEvent(now.AddHours(-24).AddSeconds(-1));
        Assert.True(DailyRewardsManager.CheckIsRewardClaimable());

        Scene.Click("daily");
        PlayerLoop.Run(1f);
        Assert.Contains(PlayerActionTracker.PlayerAction.OnDailyRewardBecameClaimable, actions);
    }

    [Fact]
    public void SixteenthClaimStartsANewCycle()
    {
        Scene.Load();
        Scene.Click("daily");
        PlayerLoop.Run(1f);
        // With fifteen days claimed, the next claim is day 16, which is the Hacker x8 card.
        PlayerDataManager.Instance.SaveDailyRewardsClaimed(15);
        PlayerLoop.Run(1f);

        Assert.True(Scene.Click("claim"));
        PlayerLoop.Run(1f);

        Assert.Equal(8, CharacterDataManager.Instance.GetCards(Google2u.CharacterNameDB.rowIds.Hacker));
        // The claimed count wraps to 0 and the card ticks are cleared.
        Assert.Equal(0, PlayerDataManager.Instance.GetDailyRewardsClaimed());
        Assert.True(Shown(Cards + "0/TealFlash"));
        Assert.False(Shown(Cards + "15/Tick"));
        // The last claim time is reset to the moment of the wrapping claim, which was about one
        // simulated second ago.
        Assert.InRange((UnbiasedTime.Instance.Now() - PlayerDataManager.Instance.GetLastDailyRewardsEvent()).TotalSeconds, 0.5, 1.5);
        // The new cycle's day 1 is not claimable until another 24 hours have passed.
        Assert.False(Scene.Click("claim"));
    }

    [Fact]
    public void StoredCycleWithoutAnEpicDaySixteenIsRegenerated()
    {
        Scene.Load();
        // Sixteen Buddy x1 entries with no epic Hacker on day 16 form a cycle that the calendar
        // rejects when it opens.
        List<Reward> stored = new List<Reward>();
        for (int n = 0; n < 16; n++)
        {
            stored.Add(new Reward(Google2u.CharacterNameDB.rowIds.Buddy, 1));
        }
        PlayerDataManager.Instance.SaveDailyRewardsData(stored);
        PlayerDataManager.Instance.SaveDailyRewardsClaimed(5);

        Scene.Click("daily");
        PlayerLoop.Run(1f);

        // The cycle was regenerated, with Hacker restored on day 16 and progress reset, so day 1
        // again offers x500.
        Assert.Equal(Google2u.CharacterNameDB.rowIds.Hacker, PlayerDataManager.Instance.GetDailyRewardsData()[15].heroName);
        Assert.Equal(0, PlayerDataManager.Instance.GetDailyRewardsClaimed());
        Assert.Equal("x500", Text(Cards + "0/QuantityLabel"));
    }
}

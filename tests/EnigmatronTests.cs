/*
 * Exercises the Enigmatron box: the five offered cards, rolling for one of them, the cost and
 * chance tiers that step up with each roll, the renewal of items after the duration, and the info
 * prompt. Labels reads one child label from each of the five cards. Holdings collects every
 * nonzero balance except gold, under the names the reward menu uses, so a roll's single gain can
 * be matched against the reward label.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using static SceneQuery;

public class EnigmatronTests
{
    /// <summary>
    /// The five cards are named "#0" through "#4".
    /// </summary>
    private static List<string> Labels(string child)
    {
        List<string> labels = new List<string>();
        for (int i = 0; i < 5; i++)
        {
            labels.Add(Text("EnigmatronMenu/Content/#" + i + "/" + child));
        }
        return labels;
    }

    /// <summary>
    /// What the player holds besides gold, by the name the reward menu gives it.
    /// </summary>
    private static Dictionary<string, int> Holdings()
    {
        Dictionary<string, int> holdings = new Dictionary<string, int>();
        // Gold is left out because rolls spend it, so it would show up as a change that is not a
        // reward.
        if (PlayerDataManager.Instance.GetPlayerCrystal() != 0)
        {
            holdings["CRYSTAL"] = PlayerDataManager.Instance.GetPlayerCrystal();
        }
        // Kurt is the only hero counted, as the hero card on offer (#2) is Kurt.
        if (CharacterDataManager.Instance.GetCards(Google2u.CharacterNameDB.rowIds.Kurt) != 0)
        {
            holdings["Kurt"] = CharacterDataManager.Instance.GetCards(Google2u.CharacterNameDB.rowIds.Kurt);
        }
        foreach (GameSettings.Loot loot in System.Enum.GetValues(typeof(GameSettings.Loot)))
        {
            if (LootDataManager.Instance.GetLootQuantity(loot) != 0)
            {
                holdings[loot.ToString()] = LootDataManager.Instance.GetLootQuantity(loot);
            }
        }
        return holdings;
    }

    [Fact]
    public void OpenShowsFiveCardsAndRollGivesOneOfThem()
    {
        Scene.Load();
        Assert.True(Scene.Click("enigmatron"));
        PlayerLoop.Run(1f);

        // The first tier's chances add up to 100: 30+30+5+20+15.
        Assert.Equal(new List<string> { "30%", "30%", "5%", "20%", "15%" }, Labels("ChanceLabel"));
        Assert.Equal(new List<string> { "x3", "x3", "x1", "x10", "x10" }, Labels("QuantityLabel"));
        Assert.NotEqual(Sprite("EnigmatronMenu/Content/#0/ItemImage"), Sprite("EnigmatronMenu/Content/#1/ItemImage"));
        Assert.Equal("Kurt", Sprite("EnigmatronMenu/Content/#2/ItemImage"));
        Assert.True(Shown("EnigmatronMenu/Content/#2/SSSFrame"));
        Assert.False(Shown("EnigmatronMenu/Content/#3/SSSFrame"));
        // The claim text marks the first roll as free; the roll succeeds with the starting gold of
        // 0.
        Assert.True(Shown("EnigmatronMenu/RollButton/ClaimText"));
        // Items renew 24 hours after they are drawn, so one second later the label shows 23h 59m.
        Assert.StartsWith("New cards in 23h 59m", Text("EnigmatronMenu/RefreshLabel"));
        Assert.Equal("", Text("Hub/EnigmatronButton/TimerLabel"));
        List<Reward> items = PlayerDataManager.Instance.GetEnigmatronData();

        Assert.True(Scene.Click("roll"));

        List<Reward> raised = PlayerDataManager.Instance.GetEnigmatronData();
        KeyValuePair<string, int> gain = Assert.Single(Holdings());
        Assert.Equal(gain.Key + " x" + gain.Value + "\n", Text("RewardMenu/RewardLabel"));
        // The amount gained matches one of the first-tier quantities shown before the roll.
        Assert.Contains(items, r => r.quantity == gain.Value);
        Assert.Equal(1, PlayerDataManager.Instance.GetEnigmatronRolled());
        Assert.Equal("500", Text("EnigmatronMenu/RollButton/CostGrid/CostLabel"));
        Assert.Equal(new List<string> { "25%", "25%", "7%", "25%", "18%" }, Labels("ChanceLabel"));
        Assert.Equal(new List<string> { "x6", "x6", "x2", "x25", "x20" }, Labels("QuantityLabel"));
        // After a roll, the chances and quantities move to the next tier, but each card keeps its
        // type, hero and loot.
        Assert.Equal(items.ConvertAll(r => r.rewardType.ToString() + r.heroName + r.loot), raised.ConvertAll(r => r.rewardType.ToString() + r.heroName + r.loot));
        // The next roll costs 500 and no gold is held, so it is refused.
        Assert.False(Scene.Click("roll"));
    }

    [Fact]
    public void RollsStayOnTheLastTier()
    {
        Scene.Load();
        PlayerDataManager.Instance.SavePlayerGold(5000);
        Scene.Click("enigmatron");

        // Four rolls with 5000 gold: the first is free, the second costs 500, and the third and
        // fourth cost 1000 each at the last tier, leaving 2500.
        for (int roll = 0; roll < 4; roll++)
        {
            Assert.True(Scene.Click("roll"));
        }

        // The roll count stops at 2 because the last tier repeats instead of advancing.
        Assert.Equal(2, PlayerDataManager.Instance.GetEnigmatronRolled());
        Assert.Equal(5000 - 500 - 1000 - 1000, PlayerDataManager.Instance.GetPlayerGold());
        Assert.Equal("1000", Text("EnigmatronMenu/RollButton/CostGrid/CostLabel"));
        Assert.Equal(new List<string> { "20%", "20%", "10%", "30%", "20%" }, Labels("ChanceLabel"));
    }

    [Fact]
    public void ItemsRenewAfterTheDuration()
    {
        Scene.Load();
        // 500 gold pays for exactly the second roll after the free one.
        PlayerDataManager.Instance.SavePlayerGold(500);
        Scene.Click("enigmatron");
        Scene.Click("roll");
        Scene.Click("roll");

        // After 25 hours the hub flags new items, and the countdown stops at zero instead of going
        // negative.
        PlayerLoop.Run(25 * 3600f);
        Assert.Equal("NEW ITEMS", Text("Hub/EnigmatronButton/TimerLabel"));
        Assert.Equal("0h 0m 0s", Text("EnigmatronMenu/RefreshLabel"));

        Scene.Click("enigmatron");
        PlayerLoop.Run(1f);
        // Opening the menu after expiry draws new items, resets the roll count and restarts the
        // timer from now.
        Assert.Equal(0, PlayerDataManager.Instance.GetEnigmatronRolled());
        Assert.True(Shown("EnigmatronMenu/RollButton/ClaimText"));
        Assert.Equal(new List<string> { "x3", "x3", "x1", "x10", "x10" }, Labels("QuantityLabel"));
        Assert.Equal("", Text("Hub/EnigmatronButton/TimerLabel"));
        Assert.InRange((UnbiasedTime.Instance.Now() - PlayerDataManager.Instance.GetLastEnigmatronEvent()).TotalSeconds, 0, 2);
    }

    [Fact]
    public void RollWithoutTheCostChangesNothing()
    {
        Scene.Load();
        Scene.Click("enigmatron");
        Scene.Click("roll");
        string saved = PlayerPrefs.GetString("EnigmatronData");
        Dictionary<string, int> holdings = Holdings();

        // Calling RollEnigmatron directly without gold leaves the gold, the roll count, the saved
        // data and the holdings exactly as they were.
        Enigmatron.Instance.RollEnigmatron();

        Assert.Equal(0, PlayerDataManager.Instance.GetPlayerGold());
        Assert.Equal(1, PlayerDataManager.Instance.GetEnigmatronRolled());
        Assert.Equal(saved, PlayerPrefs.GetString("EnigmatronData"));
        Assert.Equal(holdings, Holdings());
    }

    [Fact]
    public void InfoPromptShowsTheMysteryBoxText()
    {
        Scene.Load();
        Scene.Click("enigmatron");
        Assert.True(Scene.Click("info"));

        // The info text comes from the UIDB MysteryBoxInfo row, shown in a blue frame with no
        // cancel button, so confirming is the only way out.
        Assert.Equal(Google2u.UIDB.Instance.GetRow(Google2u.UIDB.rowIds.MysteryBoxInfo).GetStringDataByIndex(0), Text("GenericPromptMenu/Text"));
        Assert.Equal("BlueFrame", Sprite("GenericPromptMenu/Frame"));
        Assert.False(Shown("GenericPromptMenu/CancelButton"));
        Assert.True(Scene.Click("confirm"));
        Assert.False(Shown("GenericPromptMenu"));
    }
}

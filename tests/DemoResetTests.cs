/*
 * Builds up progress, prefs, hero cards, a daily claim and an Enigmatron roll, then checks that
 * the demo reset button wipes the saved state at once and rebuilds the scene only after a short
 * delay on the simulated clock.
 */
using Google2u;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static SceneQuery;

public class DemoResetTests
{
    [Fact]
    public void ResetClearsProgressAndReloadsTheScene()
    {
        Scene.Load();
        PlayerDataManager.Instance.SavePlayerProgress(10, false);
        PlayerPrefs.SetInt("Trigger", 1);
        PlayerPrefs.SetString("TechData", "{}");
        CharacterDataManager.Instance.AddCards(CharacterNameDB.rowIds.Kurt, 3);
        Scene.Click("daily");
        PlayerLoop.Run(1f);
        Scene.Click("claim");
        Scene.Click("enigmatron");
        Scene.Click("roll");
        GameObject oldRoot = Scene.root;
        Button resetButton = Find("Hub/DemoResetButton").GetComponent<Button>();

        Assert.True(Scene.Click("reset"));

        // The button stays disabled until the reload; the rebuilt scene's button is interactable
        // again.
        Assert.False(resetButton.interactable);
        Assert.Equal(0, PlayerDataManager.Instance.GetPlayerProgress());
        Assert.Equal(0, PlayerPrefs.GetInt("PlayerExp"));
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerLevel"));
        Assert.False(PlayerPrefs.HasKey("Trigger"));
        Assert.False(PlayerPrefs.HasKey("TechData"));
        // The active party falls back to Buddy alone in the middle slot.
        Assert.Equal(new[] { "", "Buddy", "" }, PartyDataManager.Instance.GetActivePartyData().party0);
        Assert.Equal(0, CharacterDataManager.Instance.GetCards(CharacterNameDB.rowIds.Kurt));
        foreach (GameSettings.Loot loot in System.Enum.GetValues(typeof(GameSettings.Loot)))
        {
            Assert.Equal(0, LootDataManager.Instance.GetLootQuantity(loot));
        }
        Assert.EndsWith("] Demo Reset \n", Text("Hub/DemoResetButton/OutputLog"));
        // The old root survives the click itself; its destruction waits for the loop to run.
        Assert.Same(oldRoot, Scene.root);

        PlayerLoop.Run(0.2f);

        // The destroyed root compares equal to null under Unity's object equality, even though the
        // reference itself still exists.
        Assert.True(oldRoot == null);
        Assert.NotSame(oldRoot, Scene.root);
        Assert.True(Scene.root.activeSelf);
        // The rebuilt scene reads 500 gold and one daily claim, not the zeros left right after the
        // reset.
        Assert.Equal(500, PlayerDataManager.Instance.GetPlayerGold());
        Assert.Equal(1, PlayerDataManager.Instance.GetDailyRewardsClaimed());
        Assert.True(Find("Hub/DemoResetButton").GetComponent<Button>().interactable);
    }
}

/*
 * Tests the event shop through the SceneQuery helpers. Each test loads the scene, may rewrite the
 * "SpecialEventData" title data and have the event manager read it again, then clicks named
 * controls. It checks the card hierarchy, saved loot, gold, menus shown and the player actions
 * reported. Managers and title data are shared singletons, so every test begins with Scene.Load,
 * directly or through LoadWithEventData.
 */
using System.Collections.Generic;
using PlayFab;
using UnityEngine;
using Xunit;
using static SceneQuery;

public class EventShopTests
{
    /// <summary>
    /// Edits the event JSON as plain text: Replace changes every occurrence of find, and changes
    /// nothing if find is absent. The order matters: Scene.Load resets the data first, and
    /// CheckEventState runs last so the manager sees the edited string.
    /// </summary>
    private static void LoadWithEventData(string find, string replace)
    {
        Scene.Load();
        PlayFabClientAPI.TitleData["SpecialEventData"] = PlayFabClientAPI.TitleData["SpecialEventData"].Replace(find, replace);
        SpecialEventManager.Instance.CheckEventState();
    }

    [Fact]
    public void ShopListsItemsAndAPurchaseSpendsTheEventLoot()
    {
        Scene.Load();
        LootDataManager.Instance.SaveLoot(GameSettings.Loot.Medal, 25);
        Assert.True(Scene.Click("shop"));

        Assert.Equal(3, Find("EventShopMenu/Content/Cards").childCount);
        Assert.Equal("x1000", Text("EventShopMenu/Content/Cards/EventCard 0/QuantityLabel"));
        Assert.Equal("10", Text("EventShopMenu/Content/Cards/EventCard 0/BuyButton/PriceLabel"));
        Assert.Equal("Medal", Sprite("EventShopMenu/LootIcon"));
        Assert.Equal("25", Text("EventShopMenu/LootCount"));
        Assert.False(Shown("EventShopMenu/ItemTemplate"));
        // Card 2 costs more than 25 medals, so its buy click fails here; with 40 medals it
        // succeeds.
        Assert.False(Scene.Click("buy", 2));

        Assert.True(Scene.Click("buy", 0));

        // Card 0 costs 10, so 25 - 10 leaves 15 medals, and it grants 1000 gold.
        Assert.Equal(15, LootDataManager.Instance.GetLootQuantity(GameSettings.Loot.Medal));
        Assert.Equal(1000, PlayerDataManager.Instance.GetPlayerGold());
        Assert.True(Shown("RewardMenu"));
        Assert.Equal("COIN x1000\n", Text("RewardMenu/RewardLabel"));
        Assert.Equal("15", Text("EventShopMenu/LootCount"));
        // With 15 medals left, card 1 can no longer be bought, so its button stops being
        // interactable as soon as the balance drops.
        Assert.False(Find("EventShopMenu/Content/Cards/EventCard 1/BuyButton").GetComponent<UnityEngine.UI.Button>().interactable);
        // A second purchase of card 0 takes 15 to 5, which is below its price of 10, so a third
        // click is refused.
        Assert.True(Scene.Click("buy", 0));
        Assert.False(Scene.Click("buy", 0));
    }

    [Fact]
    public void NoEventLootHidesTheCounter()
    {
        // With an event loot value of 0, the shop hides the loot icon and counter rather than
        // showing a zero count.
        LoadWithEventData("\"eventLoot\": 31", "\"eventLoot\": 0");
        Scene.Click("shop");

        Assert.False(Find("EventShopMenu/LootIcon").GetComponent<UnityEngine.UI.Image>().enabled);
        Assert.False(Find("EventShopMenu/LootCount").GetComponent<UnityEngine.UI.Text>().enabled);
    }

    [Fact]
    public void AbsentOrInactiveEventHasNoItems()
    {
        LoadWithEventData("\"eventActive\": true", "\"eventActive\": false");
        Assert.Equal(SpecialEventStatus.Inactive, SpecialEventManager.Instance.state);
        Assert.Empty(SpecialEventManager.Instance.eventItemsList.list);

        Scene.Load();
        // Removing the key entirely must give the same inactive state and empty list as an
        // explicitly inactive event.
        PlayFabClientAPI.TitleData.Remove("SpecialEventData");
        SpecialEventManager.Instance.CheckEventState();
        Assert.Equal(SpecialEventStatus.Inactive, SpecialEventManager.Instance.state);
        Assert.Empty(SpecialEventManager.Instance.eventItemsList.list);
    }

    [Fact]
    public void CloseGoesToTheEventMenuWhileActiveAndToTheHubAfter()
    {
        Scene.Load();
        List<PlayerActionTracker.PlayerAction> actions = RecordActions();
        Scene.Click("shop");
        Assert.True(Scene.Click("close-shop"));
        Assert.True(Shown("EventMenu"));
        Assert.False(Shown("EventShopMenu"));
        Assert.Equal(new List<PlayerActionTracker.PlayerAction> { PlayerActionTracker.PlayerAction.OnViewSpecialEventMenu }, actions);

        // Moving the date into the past puts the event in PostGame, so closing the shop returns to
        // the main hub instead of the event menu.
        LoadWithEventData("2099-01-01", "2020-01-01");
        Assert.Equal(SpecialEventStatus.PostGame, SpecialEventManager.Instance.state);
        actions = RecordActions();
        Scene.Click("shop");
        Assert.True(Scene.Click("close-shop"));
        Assert.False(Shown("EventMenu"));
        Assert.False(Shown("EventShopMenu"));
        Assert.Equal(new List<PlayerActionTracker.PlayerAction> { PlayerActionTracker.PlayerAction.OnViewMainHub }, actions);
    }

    [Fact]
    public void ReopeningRefreshesTheSameCards()
    {
        Scene.Load();
        Scene.Click("shop");
        RectTransform content = (RectTransform)Find("EventShopMenu/Content");
        // The shop is scrolled before closing to check that reopening resets the content to the
        // top while rebuilding exactly three cards.
        content.anchoredPosition = new Vector2(0f, 300f);
        Scene.Click("close-shop");
        LootDataManager.Instance.SaveLoot(GameSettings.Loot.Medal, 40);

        Assert.True(Scene.Click("shop"));

        Assert.Equal(3, Find("EventShopMenu/Content/Cards").childCount);
        Assert.Equal(0f, content.anchoredPosition.y);
        Assert.True(Scene.Click("buy", 2));
    }
}

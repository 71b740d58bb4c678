// The host's part of a Unity scene: builds the menu scene's objects, sets their serialized fields
// as scene loading does, and passes clicks on to the buttons.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using PlayFab;
using PlayFab.ClientModels;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.U2D;
using UnityEngine.UI;

public static class Scene
{
    /// <summary>
    /// The Canvas built by the last Build, replaced on every scene load; Program.Print walks the
    /// scene from it.
    /// </summary>
    public static GameObject root;

    /// <summary>
    /// Maps each command word to a function from an index to the button and its action; Click
    /// checks the button before it runs the action.
    /// </summary>
    private static readonly Dictionary<string, Func<int, (Button button, Action click)>> clicks = new Dictionary<string, Func<int, (Button, Action)>>();

    static Scene()
    {
        // Build runs on every scene load whatever the scene, so LoadScene("Menu") in Load is what
        // builds the objects.
        SceneManager.sceneLoaded += sceneName => Build();
    }

    /// <summary>
    /// A fresh start: the saved data (unless PLAYERPREFS_FILE names a save), the login and the
    /// device settings are reset, the server data is read from server.json, and the menu scene is
    /// built and run for a second.
    /// </summary>
    public static void Load()
    {
        // With PLAYERPREFS_FILE unset every saved key is deleted; when it is set, the existing
        // prefs are kept as the starting save.
        if (Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") == null)
        {
            PlayerPrefs.DeleteAll();
        }
        // Credentials and the logged-in flag are both cleared, so each run starts with no session.
        PlayFabClientAPI.ForgetAllCredentials();
        PlayFabManager.loggedIn = false;
        Application.isEditor = false;
        Application.version = "1.0.0";
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;

        // server.json is read from the program's own folder; GetProperty throws if its root lacks
        // a TitleData or Leaderboards member.
        using (JsonDocument server = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "server.json"))))
        {
            PlayFabClientAPI.TitleData.Clear();
            foreach (JsonProperty data in server.RootElement.GetProperty("TitleData").EnumerateObject())
            {
                // Each value is stored as raw JSON text, so a string value keeps its quotes: "abc"
                // in the file is stored with the quote marks around it.
                PlayFabClientAPI.TitleData[data.Name] = data.Value.GetRawText();
            }
            PlayFabClientAPI.Leaderboards.Clear();
            foreach (JsonProperty board in server.RootElement.GetProperty("Leaderboards").EnumerateObject())
            {
                // IncludeFields lets the serializer fill public fields as well as properties of
                // each leaderboard entry.
                PlayFabClientAPI.Leaderboards[board.Name] = JsonSerializer.Deserialize<List<PlayerLeaderboardEntry>>(board.Value.GetRawText(), new JsonSerializerOptions { IncludeFields = true });
            }
        }

        // Loading fires sceneLoaded, which runs Build; the following second of the player loop
        // then lets the new components run.
        SceneManager.LoadScene("Menu");
        PlayerLoop.Run(1f);
    }

    /// <summary>
    /// Clicks the command's button when it is shown and interactable, and says why not otherwise.
    /// </summary>
    public static bool Click(string command, int index = 0)
    {
        // An unknown word prints a message and returns false without running anything.
        if (!clicks.ContainsKey(command))
        {
            Console.WriteLine("Unknown command: " + command);
            return false;
        }
        (Button button, Action click) = clicks[command](index);
        // A null button covers "buy" with no card at that index; activeInHierarchy is false when
        // the button or any parent, such as a closed menu, is hidden.
        if (button == null || !button.gameObject.activeInHierarchy)
        {
            Console.WriteLine("The " + command + " button is not shown.");
            return false;
        }
        if (!button.interactable)
        {
            Console.WriteLine("The " + command + " button is disabled.");
            return false;
        }
        click();
        return true;
    }

    private static void Build()
    {
        // Cleared first so no command keeps a closure bound to objects from an earlier load.
        clicks.Clear();
        // The Canvas stays inactive until the end of Build; by Unity's rules, components added
        // under an inactive object do not wake until it is activated, so Wire has set their fields
        // by then.
        root = Make("Canvas", null, false);
        Transform canvas = root.transform;

        // The atlases start empty and are shared: dailyAtlas goes both to the daily reward cards
        // and to the Enigmatron's cards as their item atlas.
        SpriteAtlas dailyAtlas = new SpriteAtlas();
        SpriteAtlas rarityAtlas = new SpriteAtlas();
        SpriteAtlas cardAtlas = new SpriteAtlas();
        SpriteAtlas lootAtlas = new SpriteAtlas();
        SpriteAtlas promptAtlas = new SpriteAtlas();

        // Menus
        GameObject dailyMenu = Make("DailyRewardsMenu", canvas, false);
        // Every menu starts hidden, and MenuEventManager receives them all in its menus list; the
        // object names here must match the names passed to ShowMenu and HideMenu, such as
        // "GenericPromptMenu".
        GameObject enigmatronMenu = Make("EnigmatronMenu", canvas, false);
        GameObject rewardMenu = Make("RewardMenu", canvas, false);
        GameObject promptMenu = Make("GenericPromptMenu", canvas, false);
        GameObject dominationMenu = Make("DominationMenu", canvas, false);
        GameObject eventMenu = Make("EventMenu", canvas, false);
        GameObject shopMenu = Make("EventShopMenu", canvas, false);
        Label("Title", eventMenu.transform, "Special Event");

        // Managers
        Transform managers = Make("Managers", canvas).transform;
        Add<MenuEventManager>("MenuEventManager", managers, "menus", new List<GameObject> { dailyMenu, enigmatronMenu, rewardMenu, promptMenu, dominationMenu, eventMenu, shopMenu });
        Add<PlayFabManager>("PlayFabManager", managers);
        Add<DominationEventManager>("DominationEventManager", managers);
        Add<SpecialEventManager>("SpecialEventManager", managers);
        Add<CharacterDataUtility>("CharacterDataUtility", managers, "cardAtlas", cardAtlas);
        Add<LootDataUtility>("LootDataUtility", managers, "lootAtlas", lootAtlas);
        // The reward and leaderboard labels live inside their menus, so they are printed only
        // while that menu is shown.
        Add<RewardManager>("RewardManager", managers, "rewardLabel", Label("RewardLabel", rewardMenu.transform));
        Add<LeaderboardManager>("LeaderboardManager", managers, "leaderboardLabel", Label("LeaderboardLabel", dominationMenu.transform));
        // The busy screen's object starts hidden and is handed to BusyScreen as its root, which
        // Show and Hide toggle.
        GameObject busy = Make("BusyScreen", canvas, false);
        Label("Label", busy.transform, "Please wait...");
        Add<BusyScreen>("BusyScreen", managers, "root", busy);

        // Generic prompt
        Transform prompt = promptMenu.transform;
        Button confirm = MakeButton("ConfirmButton", prompt);
        Button cancel = MakeButton("CancelButton", prompt);
        // frameImage is given a GameObject, which Wire turns into that object's Image because the
        // field has a component type.
        GenericPromptManager promptManager = Add<GenericPromptManager>("GenericPromptManager", managers,
            "frameImage", Picture("Frame", prompt, null),
            "titleLabel", Label("Title", prompt),
            "textLabel", Label("Text", prompt),
            "confirmLabel", Label("Label", confirm.transform, "OK"),
            "cancelLabel", Label("Label", cancel.transform, "Cancel"),
            "cancelButton", cancel.gameObject,
            "promptAtlas", promptAtlas);
        // The prompt commands ignore the index, as do all other commands but "buy".
        clicks["confirm"] = i => (confirm, promptManager.Confirm);
        clicks["cancel"] = i => (cancel, promptManager.Cancel);

        // Hub
        Transform hub = Make("Hub", canvas).transform;
        Button dailyButton = MakeButton("DailyRewardsButton", hub);
        Label("Label", dailyButton.transform, "Daily Rewards");
        // The daily and shop buttons only open their menus by name; the work happens in the
        // managers built inside those menus.
        clicks["daily"] = i => (dailyButton, () => MenuEventManager.Instance.ShowMenu("DailyRewardsMenu"));
        Button shopButton = MakeButton("EventShopButton", hub);
        Label("Label", shopButton.transform, "Event Shop");
        clicks["shop"] = i => (shopButton, () => MenuEventManager.Instance.ShowMenu("EventShopMenu"));

        Button enigmatronButtonObject = MakeButton("EnigmatronButton", hub);
        // The flash starts inactive (the last argument of Picture is false).
        EnigmatronButton enigmatronButton = Wire(enigmatronButtonObject.gameObject.AddComponent<EnigmatronButton>(),
            "timerLabel", Label("TimerLabel", enigmatronButtonObject.transform),
            "buttonFlash", Picture("Flash", enigmatronButtonObject.transform, "ButtonFlash", false));
        clicks["enigmatron"] = i => (enigmatronButtonObject, enigmatronButton.ShowEnigmatron);

        // The domination button sits under DominationAccess, which starts hidden, so "event"
        // reports the button as not shown until the access object is activated.
        GameObject access = Make("DominationAccess", hub, false);
        Button eventButton = MakeButton("DominationButton", access.transform);
        DominationButton dominationButton = Wire(eventButton.gameObject.AddComponent<DominationButton>(),
            "statusLabel", Label("StatusLabel", eventButton.transform),
            "eventBanner", Picture("Banner", eventButton.transform, null),
            "eventActiveSprite", new Sprite("EventActiveBanner"),
            "eventEndSprite", new Sprite("EventEndBanner"),
            "eventUpdateSprite", new Sprite("EventUpdateBanner"),
            "buttonFlash", Picture("Flash", eventButton.transform, "ButtonFlash", false));
        clicks["event"] = i => (eventButton, dominationButton.ShowSpecialEventMenu);
        // DominationAccessManager sits on the hub and gets the access object and the button itself
        // as its fields.
        Wire(hub.gameObject.AddComponent<DominationAccessManager>(), "accessRoot", access, "eventButton", eventButton);

        Button resetButton = MakeButton("DemoResetButton", hub);
        DemoResetButton demoReset = Wire(resetButton.gameObject.AddComponent<DemoResetButton>(),
            "outputLogLabel", Label("OutputLog", resetButton.transform));
        clicks["reset"] = i => (resetButton, demoReset.ResetDemo);

        // The menus are filled after the hub because BuildEnigmatron needs the EnigmatronButton
        // made above.
        BuildDailyRewards(dailyMenu, dailyAtlas, rarityAtlas);
        BuildEnigmatron(enigmatronMenu, managers, enigmatronButton, dailyAtlas);
        BuildEventShop(shopMenu, lootAtlas);

        // Activating the root last wakes every component with its fields already set.
        root.SetActive(true);
    }

    private static void BuildDailyRewards(GameObject menu, SpriteAtlas dailyAtlas, SpriteAtlas rarityAtlas)
    {
        Transform content = Make("Content", menu.transform).transform;
        Button claim = MakeButton("ClaimButton", menu.transform);
        // The manager sits on the menu object itself, so it is inactive whenever the menu is
        // hidden.
        DailyRewardsManager manager = menu.AddComponent<DailyRewardsManager>();

        // The card template starts inactive, and its card keeps a link back to the manager through
        // dailyRewardsManager.
        GameObject card = Make("DailyRewardCardTemplate", menu.transform, false);
        Transform c = card.transform;
        GameObject rarityPanel = Make("RarityPanel", c, false);
        // The colors use Unity's 0 to 1 channels: (1, 0.8, 0.2) is red 255, green 204, blue 51.
        Wire(card.AddComponent<DailyRewardCard>(),
            "dailyRewardsAtlas", dailyAtlas,
            "frameImage", Picture("Frame", c, null),
            "dayLabel", Label("DayLabel", c),
            "quantityLabel", Label("QuantityLabel", c),
            "deboss", Picture("Deboss", c, "Deboss", false),
            "heroImage", Picture("HeroImage", c, null),
            "itemImage", Picture("ItemImage", c, null),
            "tickImage", Picture("Tick", c, "Tick", false),
            "tealFlash", Picture("TealFlash", c, "TealFlash", false),
            "goldFlash", Picture("GoldFlash", c, "GoldFlash", false),
            "rarityPanel", rarityPanel,
            "rarityImage", Picture("RarityImage", rarityPanel.transform, null),
            "rarityAtlas", rarityAtlas,
            "rarityLabel", Label("RarityLabel", rarityPanel.transform),
            "epicGlow", Picture("EpicGlow", c, "EpicGlow", false),
            "coinLabelColor", new Color(1f, 0.8f, 0.2f),
            "crystalLabelColor", new Color(0.4f, 0.8f, 1f),
            "goldDayLabelColor", new Color(1f, 0.85f, 0.3f),
            "dailyRewardsManager", manager);

        Wire(manager,
            "dailyRewardCardTemplate", card.GetComponent<DailyRewardCard>(),
            "contentRoot", content,
            "claimButton", claim,
            "timerLabel", Label("TimerLabel", menu.transform),
            "claimButtonFlash", Picture("ClaimFlash", claim.transform, "ButtonFlash", false));
        // claim is a child of the daily menu, so "claim" only works while that menu is shown.
        clicks["claim"] = i => (claim, manager.ClaimRewards);
    }

    private static void BuildEnigmatron(GameObject menu, Transform managers, EnigmatronButton enigmatronButton, SpriteAtlas itemAtlas)
    {
        Transform m = menu.transform;
        // The card template is made active by default, unlike the daily reward card template.
        GameObject template = Make("EnigmaCard", m);
        Transform t = template.transform;
        Wire(template.AddComponent<EnigmaCard>(),
            "quantityLabel", Label("QuantityLabel", t),
            "chanceLabel", Label("ChanceLabel", t),
            "itemImage", Picture("ItemImage", t, null),
            "itemAtlas", itemAtlas,
            "sssFrame", Picture("SSSFrame", t, "SSSFrame", false));

        EnigmatronData data = ScriptableObject.CreateInstance<EnigmatronData>();
        // FromJsonOverwrite fills the ScriptableObject made above from Data/EnigmatronData.json in
        // the program's folder; fields missing from the file keep their values.
        JsonUtility.FromJsonOverwrite(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", "EnigmatronData.json")), data);

        Button roll = MakeButton("RollButton", m);
        GameObject costGrid = Make("CostGrid", roll.transform);
        Button info = MakeButton("InfoButton", m);
        Enigmatron enigmatron = Add<Enigmatron>("Enigmatron", managers,
            "data", data,
            "enigmaCardsTemplate", template,
            "contentRoot", Make("Content", m).transform,
            "refreshTimeLabel", Label("RefreshLabel", m),
            "enigmatronButton", enigmatronButton,
            "enigmaRollButton", roll,
            "costLabel", Label("CostLabel", costGrid.transform),
            "coinIcon", Picture("CoinIcon", costGrid.transform, "HexCoin"),
            "costGrid", costGrid,
            "claimText", Label("ClaimText", roll.transform, "Claim").gameObject);
        clicks["roll"] = i => (roll, enigmatron.RollEnigmatron);
        clicks["info"] = i => (info, enigmatron.ShowInfo);
    }

    private static void BuildEventShop(GameObject menu, SpriteAtlas lootAtlas)
    {
        Transform m = menu.transform;
        GameObject content = Make("Content", m);
        GameObject cards = Make("Cards", content.transform);
        GameObject template = Make("ItemTemplate", m);
        Transform t = template.transform;
        Button buy = MakeButton("BuyButton", t);
        Wire(template.AddComponent<Purchasable>(),
            "quantityLabel", Label("QuantityLabel", t),
            "priceLabel", Label("PriceLabel", buy.transform),
            "buyButton", buy);

        EventShopManager shop = Wire(menu.AddComponent<EventShopManager>(),
            "itemTemplate", template,
            "contentPanel", content.transform,
            "cardRoot", cards.transform,
            "lootAtlas", lootAtlas,
            "lootCountLabel", Label("LootCount", m),
            "lootIcon", Picture("LootIcon", m, null));
        Button close = MakeButton("CloseButton", m);
        clicks["close-shop"] = i => (close, shop.CloseEventShop);
        clicks["buy"] = i =>
        {
            // "buy 2" looks for a direct child of Cards named "EventCard 2"; when there is none,
            // the button is null and Click reports it as not shown without calling the action.
            Transform card = Find(cards.transform, "EventCard " + i);
            Button button = card == null ? null : Find(card, "BuyButton").GetComponent<Button>();
            return (button, () => card.GetComponent<Purchasable>().Purchase());
        };
    }

    /// <summary>
    /// Searches only direct children, not deeper levels, and returns the first child with that
    /// name, or null when none matches.
    /// </summary>
    private static Transform Find(Transform parent, string name)
    {
        for (int i = 0; i < parent.childCount; i++)
        {
            if (parent.GetChild(i).name == name)
            {
                return parent.GetChild(i);
            }
        }
        return null;
    }

    private static GameObject Make(string name, Transform parent, bool active = true)
    {
        // Every object gets a RectTransform, as UI objects under a Canvas have.
        GameObject gameObject = new GameObject(name, typeof(RectTransform));
        // The active flag is set before parenting; the object is shown only when it and all its
        // parents are active.
        gameObject.SetActive(active);
        if (parent != null)
        {
            gameObject.transform.SetParent(parent);
        }
        return gameObject;
    }

    private static Text Label(string name, Transform parent, string text = "")
    {
        // Labels are white and empty unless text is given.
        Text label = Make(name, parent).AddComponent<Text>();
        label.text = text;
        label.color = Color.white;
        return label;
    }

    /// <summary>
    /// An image; a plain decoration (flash, glow, frame) gets a placeholder sprite of its name.
    /// </summary>
    private static GameObject Picture(string name, Transform parent, string sprite, bool active = true)
    {
        GameObject gameObject = Make(name, parent, active);
        Image image = gameObject.AddComponent<Image>();
        // A null sprite leaves the Image with no sprite, which Print shows as "[no sprite]".
        if (sprite != null)
        {
            image.sprite = new Sprite(sprite);
        }
        return gameObject;
    }

    private static Button MakeButton(string name, Transform parent)
    {
        return Make(name, parent).AddComponent<Button>();
    }

    /// <summary>
    /// Makes a named child under the parent, adds the component, then sets its fields.
    /// </summary>
    private static T Add<T>(string name, Transform parent, params object[] fields) where T : MonoBehaviour
    {
        return Wire(Make(name, parent).AddComponent<T>(), fields);
    }

    /// <summary>
    /// Sets serialized fields by name, as the scene file does: pairs of field name and value. A
    /// GameObject given for a component field stands for that object's component.
    /// </summary>
    private static T Wire<T>(T component, params object[] fields) where T : Component
    {
        // The arguments come in pairs, so i steps by 2: fields[i] is the name and fields[i + 1] is
        // the value.
        for (int i = 0; i < fields.Length; i += 2)
        {
            FieldInfo field = null;
            // Private fields declared on a base class are not found through the derived type, so
            // the search climbs BaseType until it finds a match; for example, buttonFlash is
            // declared on ButtonBehaviour.
            for (Type type = component.GetType(); field == null; type = type.BaseType)
            {
                field = type.GetField((string)fields[i], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            }
            object value = fields[i + 1];
            // A GameObject given for a field whose type is a component is replaced by that
            // component; a GameObject field keeps the object itself.
            if (value is GameObject gameObject && typeof(Component).IsAssignableFrom(field.FieldType))
            {
                // The field type is known only at run time, so the generic GetComponent is built
                // and invoked through reflection.
                value = typeof(GameObject).GetMethod("GetComponent", Type.EmptyTypes).MakeGenericMethod(field.FieldType).Invoke(gameObject, null);
            }
            field.SetValue(component, value);
        }
        return component;
    }
}

/*
 * Runs a timed mystery-box offer of five rewards stored in PlayerDataManager. When the saved event
 * time is older than the configured duration, opening the menu resets the roll tier and generates
 * a new set. Each paid roll picks one card by its chance, grants it, raises the tier and rescales
 * quantities and chances for the next roll. Card order is fixed across GenerateNewItems,
 * RaiseRewardYield, RefreshCards and RollEnigmatron: two rare loot, the legendary hero, crystals,
 * medals. A coroutine updates the countdown label and the button's new-items text every second.
 */
using Google2u;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using playerAction = PlayerActionTracker.PlayerAction;
using Loot = GameSettings.Loot;

public class Enigmatron : MonoBehaviour
{
    private static Enigmatron _instance;
    public static Enigmatron Instance { get { return _instance; } }

    /// <summary>
    /// Holds the five card views in reward order; filled once by InstantiateCards and reused
    /// afterwards.
    /// </summary>
    private List<EnigmaCard> cardList = new List<EnigmaCard>();

    private bool initialized;

    [SerializeField] private EnigmatronData data;
    [SerializeField] private GameObject enigmaCardsTemplate;
    [SerializeField] private RectTransform contentRoot;

    [SerializeField] private Text refreshTimeLabel;
    private string timeString = "";
    private System.TimeSpan timeRemaining;
    WaitForSeconds delay = new WaitForSeconds(1);

    [SerializeField] private EnigmatronButton enigmatronButton;

    [SerializeField] private Button enigmaRollButton;
    [SerializeField] private Text costLabel;
    [SerializeField] private GameObject coinIcon;
    [SerializeField] private GameObject costGrid;
    [SerializeField] private GameObject claimText;

    private void Awake() {
        if (_instance == null) {
            _instance = this;
        }
        else if (_instance != this) {
            Destroy(gameObject);
        }
    }

    void Start() {
        StopAllCoroutines();
        StartCoroutine(CountdownEnigmatron());
    }

    public void ShowEnigmatron() {
        // Rebuilds on the first open or after expiry; otherwise only the button state is refreshed
        // before the menu shows.
        if (!initialized || hasNewItems) {
            InitializeEnigmatron();
        }
        else {
            RefreshButton();
            MenuEventManager.Instance.ShowMenu("EnigmatronMenu");
        }
    }

    IEnumerator CountdownEnigmatron() {
        // Reports the renewal once per Start, and only if the set had already expired.
        yield return new WaitForSecondsRealtime(1);

        if (hasNewItems) {
            PlayerActionTracker.Instance.ReportAction(playerAction.OnEnigmatronRenewed);
        }

        while (true) {
            // Remaining time is the duration minus the seconds since the saved event time.
            // Example: an 86400 s duration with 3600 s elapsed gives 23h 0m 0s.
            timeRemaining = System.TimeSpan.FromSeconds(GameSettings.enigmaEventDurationInSeconds - (UnbiasedTime.Instance.Now() - PlayerDataManager.Instance.GetLastEnigmatronEvent()).TotalSeconds);

            if (timeRemaining.TotalSeconds >= 0) {
                timeString = string.Format("{0}h {1}m {2}s", timeRemaining.Hours, timeRemaining.Minutes, timeRemaining.Seconds);
                refreshTimeLabel.text = string.Format(UIDB.Instance.GetRow(UIDB.rowIds.CardRefresh).GetStringDataByIndex(GameManager.language), timeString);
                enigmatronButton.SetTimerLabel("");
            }
            else {
                refreshTimeLabel.text = "0h 0m 0s";
                enigmatronButton.SetTimerLabel(UIDB.Instance.GetRow(UIDB.rowIds.NewItems).GetStringDataByIndex(GameManager.language).ToUpper());
            }

            yield return delay;
        }
    }

    private void InitializeEnigmatron() {
        // Expiry resets the tier to 0 before generating, so every new set starts at tier 0 costs
        // and quantities.
        if (hasNewItems) {
            PlayerDataManager.Instance.SaveEnigmatronRolled(0);
            GenerateNewItems(rollTier: 0);
        }

        List<Reward> items = PlayerDataManager.Instance.GetEnigmatronData();

        if (cardList.Count == 0) {
            InstantiateCards();
        }

        RefreshCards(items);
        RefreshButton();

        initialized = true;

        MenuEventManager.Instance.ShowMenu("EnigmatronMenu");
        return;
    }

    public bool hasNewItems {
        get {
            bool hasNewItems = false;

            // Compares elapsed hours with the duration converted to hours: an 86400 s duration
            // means new items after more than 24 hours.
            if ((UnbiasedTime.Instance.Now() - PlayerDataManager.Instance.GetLastEnigmatronEvent()).TotalHours  > GameSettings.enigmaEventDurationInSeconds / 3600) {
                hasNewItems = true;
            }

            return hasNewItems;
        }
    }

    private void GenerateNewItems(int rollTier) {
        //Randomize rare loot
        int rareLootEnum1 = 0;
        rareLootEnum1 = GetRandomizeRareLoot();

        Reward itemRare1 = new Reward((Loot)rareLootEnum1, data.lootQuantities[rollTier]);

        //Randomize Rare Loot
        int rareLootEnum2 = 0;

        // Rerolls until the second rare loot differs from the first, so randomizableLoot needs at
        // least two distinct entries or this loop never ends.
        do {
            rareLootEnum2 = GetRandomizeRareLoot();
        }
        while (rareLootEnum2 == rareLootEnum1);

        Reward itemRare2 = new Reward((Loot)rareLootEnum2, data.lootQuantities[rollTier]);

        //Randomize Legendary Unit
        int randomLegendaryHero = 0;

        CharacterNameDB.rowIds characterId = CharacterNameDB.rowIds.Kurt;

        // Rerolls until a released character is picked, so at least one entry of legendaryCards
        // must be released.
        do { 
            randomLegendaryHero = Random.Range(0, GameSettings.legendaryCards.Count);
            characterId = GameSettings.legendaryCards[randomLegendaryHero];
        } while (CharacterDataUtility.Instance.isReleased(characterId.ToString()) == false);

        Reward itemLegendaryHero = new Reward(characterId, data.legendaryHeroQuantities[rollTier]);

        //Randomize Crystal
        Reward itemCrystal = new Reward(RewardType.CRYSTAL, data.crystalQuantities[rollTier]);

        //Randomize Medal
        Reward itemMedals = new Reward(Loot.Medal, data.medalQuantities[rollTier]);

        //List of the created items
        List<Reward> itemlist = new List<Reward>();
        itemlist.Add(itemRare1);
        itemlist.Add(itemRare2);
        itemlist.Add(itemLegendaryHero);
        itemlist.Add(itemCrystal);
        itemlist.Add(itemMedals);

        PlayerDataManager.Instance.SaveEnigmatronData(itemlist);
        // Saving the current time here starts the next countdown.
        PlayerDataManager.Instance.SaveEnigmatronEvent(UnbiasedTime.Instance.Now());

        Debug.Log("Generated New Items");
    }

    private int GetRandomizeRareLoot() {
        return (int)data.randomizableLoot[Random.Range(0, data.randomizableLoot.Count)];
    }

    /// <summary>
    /// Keeps the same five rewards but sets each quantity from the tables at the current saved
    /// tier, then saves them and redraws the cards.
    /// </summary>
    private void RaiseRewardYield() {
        List<Reward> currentItems = PlayerDataManager.Instance.GetEnigmatronData();

        Reward itemRare1 = currentItems[0];
        Reward itemRare2 = currentItems[1];
        Reward itemLegendaryHero = currentItems[2];
        Reward itemCrystal = currentItems[3];
        Reward itemMedals = currentItems[4];

        int rollTier = PlayerDataManager.Instance.GetEnigmatronRolled();  

        itemRare1.quantity = data.lootQuantities[rollTier];
        itemRare2.quantity = data.lootQuantities[rollTier];
        itemLegendaryHero.quantity = data.legendaryHeroQuantities[rollTier];
        itemCrystal.quantity = data.crystalQuantities[rollTier];
        itemMedals.quantity = data.medalQuantities[rollTier];

        List<Reward> itemlist = new List<Reward>();
        itemlist.Add(itemRare1);
        itemlist.Add(itemRare2);
        itemlist.Add(itemLegendaryHero);
        itemlist.Add(itemCrystal);
        itemlist.Add(itemMedals);

        PlayerDataManager.Instance.SaveEnigmatronData(itemlist);

        RefreshCards(itemlist);
    }

    private void InstantiateCards() {
        enigmaCardsTemplate.SetActive(false);

        //Instantiate "Cards"
        for (int x = 0; x < 5; x++) {
            GameObject card = Instantiate(enigmaCardsTemplate, contentRoot);

            cardList.Add(card.GetComponent<EnigmaCard>());
        }
    }

    private void RefreshCards(List<Reward> items) {
        float remainingChance = 100f;

        // Walks backward so cards 4, 3 and 2 subtract their table chances before cards 0 and 1
        // split what remains. Example: medal 15, crystal 20 and hero 5 leave 60, so each rare loot
        // card gets 30. Only card 2 uses the SSS style.
        for (int x = cardList.Count - 1; x >= 0; x--) {
            EnigmaCardType type = x == 2 ? EnigmaCardType.SSS : EnigmaCardType.NORMAL;

            float chance = 0;

            if (x >= 2) {
                chance = GetItemChance(items[x].rewardType);
                remainingChance -= chance;
            }
            else {
                chance = remainingChance / 2;
            }

            cardList[x].InitializeCard(items[x], chance, type);
        }
    }

    private float GetItemChance(RewardType rewardType) {
        float chance = 100f;
        int rollTier = PlayerDataManager.Instance.GetEnigmatronRolled();

        // Medals are the only LOOT-type reward given a table chance here; rare loot cards get
        // their share in RefreshCards instead. Other types log an error and keep 100.
        switch (rewardType) {
            case RewardType.CRYSTAL:
                chance = data.crystalChances[rollTier];
                break;
            case RewardType.HERO:
                chance = data.legendaryHeroChances[rollTier];
                break;
            case RewardType.LOOT:
                chance = data.medalChances[rollTier];
                break;
            default:
                Debug.LogError("Item Chance not valid");
                break;
        }
        return chance;
    }

    private void RefreshButton() {
        enigmaRollButton.interactable = isRollable;

        costLabel.text = data.enigmatronCost[PlayerDataManager.Instance.GetEnigmatronRolled()].ToString();

        // A zero cost at the current tier swaps the coin cost display for the claim text.
        if (costLabel.text == "0") {
            costGrid.SetActive(false);
            claimText.SetActive(true);
        }
        else {
            costGrid.SetActive(true);
            claimText.SetActive(false);
        }
    }

    public void RollEnigmatron() {
        if (isRollable) {
            AudioManager.Instance.Play("event:/UI/Confirm");

            PlayerDataManager.Instance.SavePlayerGold(-data.enigmatronCost[PlayerDataManager.Instance.GetEnigmatronRolled()]);

            // Cumulative thresholds over the cards in order. With chances 30, 30, 5, 20, 15 the
            // bounds are 30, 60, 65 and 85, so a dice of 62 gives card 2. Anything above the
            // fourth bound falls to card 4.
            float dice = Random.Range(0f, 100f);
            Reward newReward = null;

            if (dice <= cardList[0].itemChance) {
                newReward = cardList[0].item;
            }
            else if (dice <= cardList[0].itemChance + cardList[1].itemChance) {
                newReward = cardList[1].item;
            }
            else if (dice <= cardList[0].itemChance + cardList[1].itemChance + cardList[2].itemChance) {
                newReward = cardList[2].item;
            }
            else if (dice <= cardList[0].itemChance + cardList[1].itemChance + cardList[2].itemChance + cardList[3].itemChance) {
                newReward = cardList[3].item;
            }
            else {
                newReward = cardList[4].item;
            }

            List<Reward> rewards = new List<Reward>();

            rewards.Add(newReward);

            RewardManager.Instance.InitializeAndSaveRewards(
                rewards,
                Rarity.ENIGMA,
                removeLoot: false
            );

            RewardManager.Instance.ShowRewardMenu();

            Debug.Log("Awarded " + rewards[0].rewardType + "x" + rewards[0].quantity);

            // The tier rises by one per roll, capped at the last tier, so costs and yields stop
            // changing at maxRollTiers - 1.
            int newTier = Mathf.Clamp(PlayerDataManager.Instance.GetEnigmatronRolled() + 1, 0, data.maxRollTiers - 1);
            PlayerDataManager.Instance.SaveEnigmatronRolled(newTier);

            // RaiseRewardYield applies the new tier's quantities and chances; InitializeEnigmatron
            // then refreshes the button and shows the menu again.
            RaiseRewardYield();
            InitializeEnigmatron();
        }
        else {
            Debug.LogWarning("Attempting to roll unrollable");
        }
    }

    public bool isRollable {
        get {
            bool rollable = false;

            // The cost is read at the saved tier, the same index that RollEnigmatron charges.
            if (PlayerDataManager.Instance.GetPlayerGold() >= data.enigmatronCost[PlayerDataManager.Instance.GetEnigmatronRolled()]) {
                rollable = true;
            }

            return rollable;
        }
    }

    public void ShowInfo() {
        AudioManager.Instance.Play("event:/UI/Confirm");
        // Single-button info prompt with localized text and no callback.
        GenericPromptData genericData = new GenericPromptData(
            null,
            UIDB.Instance.GetRow(UIDB.rowIds.MysteryBoxInfo).GetStringDataByIndex(GameManager.language),
            null,
            null,
            PopUpColor.BLUE,
            ButtonOption.SINGLE,
            null
        );
        GenericPromptManager.Instance.ShowGenericPromptMenu(genericData);
    }
}

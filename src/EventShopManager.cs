/*
 * Builds and refreshes the special event shop from SpecialEventManager's item list and shows the
 * event loot counter. Each enable builds the cards once and afterwards only refreshes them,
 * scrolls back to the top and listens for loot updates until disabled. Closing returns to the
 * event menu while the event is active, or to the main hub after it ends.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class EventShopManager : MonoBehaviour
{
    private bool isInitialized = false;

    public GameObject itemTemplate;

    public RectTransform contentPanel;
    public RectTransform cardRoot;

    /// <summary>
    /// Card clones in the same order as the event item list; the refresh branch indexes both by the
    /// same position.
    /// </summary>
    private List<GameObject> itemList = new List<GameObject>();

    #region LootCounter

    [Header("Loot Counter")]
    public UnityEngine.U2D.SpriteAtlas lootAtlas;
    public Text lootCountLabel;
    public Image lootIcon;

    #endregion

    private static EventShopManager _instance;
    public static EventShopManager Instance { get { return _instance; } }
    
    private void Awake() {
        if (_instance == null) {
            _instance = this;
        }
        else if (_instance != this) {
            Destroy(gameObject);
        }
    }

    void OnEnable()
    {
        InitializeShopItems();
        contentPanel.anchoredPosition = Vector2.zero;
        PlayerActionTracker.OnPlayerAction += HandlePlayerAction;

        UpdateLootCounter();
    }

    void OnDisable()
    {
        // Removed in both OnDisable and OnDestroy; removing a handler that is not subscribed has
        // no effect.
        PlayerActionTracker.OnPlayerAction -= HandlePlayerAction;
    }

    private void OnDestroy()
    {
        PlayerActionTracker.OnPlayerAction -= HandlePlayerAction;
    }

    public void InitializeShopItems()
    {
        if (isInitialized == false)
        { 
            isInitialized = true;

            // The refresh branch indexes itemList by the event list, so that list must not grow
            // after this first build.
            for (int index = 0; index < SpecialEventManager.Instance.eventItemsList.list.Count; index++)
            {
                GameObject purchasable = Instantiate(itemTemplate, cardRoot.transform);

                itemList.Add(purchasable);

                purchasable.name = string.Format("EventCard {0}", index.ToString());

                purchasable.SetActive(true);

                purchasable.GetComponent<Purchasable>().InitializeFromData(SpecialEventManager.Instance.eventItemsList.list[index], index);          
            }

            // The template is hidden after cloning, while each clone was activated one by one.
            itemTemplate.SetActive(false);

            // Forces an immediate layout pass so the new cards are sized before OnEnable resets
            // the scroll position.
            LayoutRebuilder.ForceRebuildLayoutImmediate(cardRoot);

        }
        else
        {
            for (int index = 0; index < SpecialEventManager.Instance.eventItemsList.list.Count; index++)
            {
                itemList[index].GetComponent<Purchasable>().RefreshCard();
            }
        }
    }

    private void HandlePlayerAction(PlayerActionTracker.PlayerAction act, params string[] param)
    {
        if(act == PlayerActionTracker.PlayerAction.OnUpdateLoot)
        {
            UpdateLootCounter();
        }
    }

    private void UpdateLootCounter()
    {
        // A None loot type hides the icon and count, but the sprite and text are still set below.
        if(SpecialEventManager.Instance.eventData.eventLoot == GameSettings.Loot.None)
        {
            lootIcon.enabled = false;
            lootCountLabel.enabled = false;
        }
        else
        {
            lootIcon.enabled = true;
            lootCountLabel.enabled = true;
        }

        lootIcon.sprite = lootAtlas.GetSprite(SpecialEventManager.Instance.eventData.eventLoot.ToString());

        lootCountLabel.text = LootDataManager.Instance.GetLootQuantity(SpecialEventManager.Instance.eventData.eventLoot).ToString();
    }

    public void CloseEventShop()
    {
        // Only Active and PostGame are handled; any other state logs an error and leaves the shop
        // open.
        switch (SpecialEventManager.Instance.state)
        {
            case SpecialEventStatus.Active:
                PlayerActionTracker.Instance.ReportAction(PlayerActionTracker.PlayerAction.OnViewSpecialEventMenu);

                MenuEventManager.Instance.ShowMenu("EventMenu");
                MenuEventManager.Instance.HideMenu("EventShopMenu");
                break;
            case SpecialEventStatus.PostGame:
                PlayerActionTracker.Instance.ReportAction(PlayerActionTracker.PlayerAction.OnViewMainHub);

                MenuEventManager.Instance.HideMenu("EventShopMenu");
                break;
            default:
                Debug.LogError("Event shop error");
                break;
        }
    }
}

using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// An event shop card: the item's quantity and price, and a buy button the player can press only
/// while holding the price in the event's loot.
/// </summary>
public class Purchasable : MonoBehaviour
{
    [SerializeField] private Text quantityLabel;
    [SerializeField] private Text priceLabel;
    [SerializeField] private Button buyButton;

    private PurchasableData data;

    void OnEnable()
    {
        PlayerActionTracker.OnPlayerAction += HandlePlayerAction;
    }

    void OnDisable()
    {
        PlayerActionTracker.OnPlayerAction -= HandlePlayerAction;
    }

    private void OnDestroy()
    {
        PlayerActionTracker.OnPlayerAction -= HandlePlayerAction;
    }

    /// <summary>
    /// The index is kept from the caller; nothing here reads it.
    /// </summary>
    public void InitializeFromData(PurchasableData purchasableData, int index)
    {
        data = purchasableData;
        RefreshCard();
    }

    public void RefreshCard()
    {
        quantityLabel.text = string.Format("x{0}", data.reward.quantity);
        priceLabel.text = data.price.ToString();
        buyButton.interactable = LootDataManager.Instance.GetLootQuantity(SpecialEventManager.Instance.eventData.eventLoot) >= data.price;
    }

    public void Purchase()
    {
        LootDataManager.Instance.SaveLoot(SpecialEventManager.Instance.eventData.eventLoot, -data.price);

        RewardManager.Instance.InitializeAndSaveRewards(new List<Reward> { data.reward }, Rarity.COMMON, false);
        RewardManager.Instance.ShowRewardMenu();

        RefreshCard();
    }

    private void HandlePlayerAction(PlayerActionTracker.PlayerAction act, params string[] param)
    {
        if (act == PlayerActionTracker.PlayerAction.OnUpdateLoot)
        {
            RefreshCard();
        }
    }
}

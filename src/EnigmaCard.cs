using UnityEngine;
using UnityEngine.U2D;
using UnityEngine.UI;

/// <summary>
/// One of the Enigmatron's five cards: the reward, its quantity and its chance.
/// </summary>
public class EnigmaCard : MonoBehaviour
{
    [SerializeField] private Text quantityLabel;
    [SerializeField] private Text chanceLabel;
    [SerializeField] private Image itemImage;
    [SerializeField] private SpriteAtlas itemAtlas;
    [SerializeField] private GameObject sssFrame;

    private Reward _item;
    public Reward item { get { return _item; } }

    private float _itemChance;
    public float itemChance { get { return _itemChance; } }

    /// <summary>
    /// The cards are cloned from a hidden template, so a card shows itself once it has a reward.
    /// </summary>
    public void InitializeCard(Reward reward, float chance, EnigmaCardType type)
    {
        _item = reward;
        _itemChance = chance;

        quantityLabel.text = string.Format("x{0}", reward.quantity);
        chanceLabel.text = string.Format("{0}%", chance);

        switch (reward.rewardType)
        {
            case RewardType.HERO:
                itemImage.sprite = CharacterDataUtility.Instance.GetCard(reward.heroName);
                break;
            case RewardType.LOOT:
                itemImage.sprite = LootDataUtility.Instance.GetIcon(reward.loot);
                break;
            case RewardType.COIN:
                itemImage.sprite = itemAtlas.GetSprite("HexCoin");
                break;
            case RewardType.CRYSTAL:
                itemImage.sprite = itemAtlas.GetSprite("HexCrystal");
                break;
        }

        sssFrame.SetActive(type == EnigmaCardType.SSS);
        gameObject.SetActive(true);
    }
}

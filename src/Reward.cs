using Google2u;

/// <summary>
/// One reward: coins or crystals, hero cards or loot, with its quantity. Saved as JSON, so the
/// fields keep their names.
/// </summary>
[System.Serializable]
public class Reward
{
    public RewardType rewardType;
    public CharacterNameDB.rowIds heroName;
    public GameSettings.Loot loot;
    public int quantity;
    public bool isNew;

    public Reward(RewardType rewardType, int quantity)
    {
        this.rewardType = rewardType;
        this.quantity = quantity;
    }

    public Reward(GameSettings.Loot loot, int quantity)
    {
        rewardType = RewardType.LOOT;
        this.loot = loot;
        this.quantity = quantity;
    }

    public Reward(CharacterNameDB.rowIds heroName, int quantity, bool isNew = false)
    {
        rewardType = RewardType.HERO;
        this.heroName = heroName;
        this.quantity = quantity;
        this.isNew = isNew;
    }
}

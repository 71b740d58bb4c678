/// <summary>
/// Selects which Reward field RewardManager stores and names.
/// </summary>
public enum RewardType
{
    HERO,
    LOOT,
    COIN,
    CRYSTAL
}

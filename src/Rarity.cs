/// <summary>
/// Reward rarity tiers; RewardManager receives one but doesn't read it.
/// </summary>
public enum Rarity
{
    COMMON,
    RARE,
    EPIC,
    ENIGMA
}

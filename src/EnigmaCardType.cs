/// <summary>
/// SSS turns on a card's special frame; NORMAL leaves it off.
/// </summary>
public enum EnigmaCardType
{
    NORMAL,
    SSS
}

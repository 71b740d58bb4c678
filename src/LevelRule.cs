/// <summary>
/// Rule stored in LevelData.levelRule; None applies no rule.
/// </summary>
public enum LevelRule
{
    None,
    NoRed
}

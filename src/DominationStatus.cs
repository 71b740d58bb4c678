/// <summary>
/// Status values for the domination event, from inactive to post-game.
/// </summary>
public enum DominationStatus
{
    Inactive,
    Outdated,
    Active,
    PostGame
}

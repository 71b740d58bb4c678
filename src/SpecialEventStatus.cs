/// <summary>
/// Event state derived by SpecialEventManager; Inactive until checked otherwise.
/// </summary>
public enum SpecialEventStatus
{
    Inactive,
    Active,
    PostGame
}

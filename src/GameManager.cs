/// <summary>
/// Holds the player's language, the column index read from the Google2u tables (0 is English).
/// </summary>
public static class GameManager
{
    public static int language = 0;
}

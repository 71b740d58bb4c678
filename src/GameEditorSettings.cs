/// <summary>
/// Test values used in the editor when useFakeEventData is on, in place of the server's event data.
/// </summary>
public static class GameEditorSettings
{
    public static bool useFakeEventData = false;

    public static int testLeaderboardId = 0;
    public static int testEnemyStartLevel = 1;
    public static int testBlockStartLevel = 1;
    public static int testEnemyLevelScaling = 1;
    public static int testBlockLevelScaling = 1;
    public static int testDominationBossEveryXWave = 5;
    public static int testDominationBossCount = 1;
    public static string endDate = "2030-01-01 00:00:00";

    public static string testColorBonus = "Red";
    public static string testRaceBonus = "Robot";
}

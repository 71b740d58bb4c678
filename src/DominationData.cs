/*
 * Event settings read from the server's JSON title data; JsonUtility fills them by field name, so
 * the names must match the JSON keys. The bool constructor builds editor test data instead,
 * copying each value from GameEditorSettings.
 */
using UnityEngine;

[SerializeField]
public struct DominationData
{
    public bool eventActive;
    public string minAppVersion;
    public int leaderboardVersion;
    public int enemyStartLevel;
    public int blockStartLevel;
    public int enemyLevelScaling;
    public int blockLevelScaling;
    public int dominationBossEveryXWave;
    public int dominationBossCount;
    public LevelRule dominationRule;
    public string endDate;

    public DominationData(bool _eventActive)
    {
        eventActive = _eventActive;
        minAppVersion = Application.version;
        leaderboardVersion = GameEditorSettings.testLeaderboardId;
        enemyStartLevel = GameEditorSettings.testEnemyStartLevel;
        blockStartLevel = GameEditorSettings.testBlockStartLevel;
        enemyLevelScaling = GameEditorSettings.testEnemyLevelScaling;
        blockLevelScaling = GameEditorSettings.testBlockLevelScaling;
        dominationBossEveryXWave = GameEditorSettings.testDominationBossEveryXWave;
        dominationBossCount = GameEditorSettings.testDominationBossCount;
        endDate = GameEditorSettings.endDate;
        dominationRule = LevelRule.NoRed;

        // Side effect: every construction also replaces the active paradigm, which happens on each
        // editor read of eventData while fake data is on.
        GameParadigmManager.Instance.SetParadigm(new Paradigm(GameEditorSettings.testColorBonus, GameEditorSettings.testRaceBonus));
    }
}

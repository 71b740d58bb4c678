using System.Collections.Generic;
using Google2u;

/// <summary>
/// Game-wide settings: card pools, progress thresholds and event timing.
/// </summary>
public static class GameSettings
{
    /// <summary>
    /// Same names and order as LootDB.rowIds, with None in place of Null, so a value converts to
    /// its table row by number.
    /// </summary>
    public enum Loot
    {
        None,
        StickyStuff,
        SpikyStuff,
        SpringyStuff,
        MetalStuff,
        AwesomeStuff,
        BrainyStuff,
        ColdStuff,
        ComputerStuff,
        CreepyStuff,
        DangerousStuff,
        FluffyStuff,
        FusionStuff,
        GlowyStuff,
        GoldStuff,
        HeartyStuff,
        HeavyStuff,
        HotStuff,
        IckyStuff,
        LiquidStuff,
        PixellyStuff,
        PlantStuff,
        PortalStuff,
        ShinyStuff,
        SilverStuff,
        SlimyStuff,
        StinkyStuff,
        StringyStuff,
        SweetStuff,
        StarryStuff,
        HipStuff,
        Medal,
        SpookyStuff,
        IcyStuff,
        LuckyStuff
    }

    public static List<CharacterNameDB.rowIds> commonCards = new List<CharacterNameDB.rowIds> { CharacterNameDB.rowIds.Buddy, CharacterNameDB.rowIds.Pilot };
    public static List<CharacterNameDB.rowIds> rareCards = new List<CharacterNameDB.rowIds> { CharacterNameDB.rowIds.Nurse };
    public static List<CharacterNameDB.rowIds> epicCards = new List<CharacterNameDB.rowIds> { CharacterNameDB.rowIds.Hacker };
    public static List<CharacterNameDB.rowIds> legendaryCards = new List<CharacterNameDB.rowIds> { CharacterNameDB.rowIds.Kurt };
    public static List<CharacterNameDB.rowIds> releasedCards = new List<CharacterNameDB.rowIds> { CharacterNameDB.rowIds.Buddy, CharacterNameDB.rowIds.Kurt, CharacterNameDB.rowIds.Nurse, CharacterNameDB.rowIds.Hacker };

    public static int dailyRewardsCheckAtProgress = 2;
    public static int allowEventAtProgress = 5;
    public static int enigmaEventDurationInSeconds = 86400;

    public static bool forceEventOn = false;

    // Placeholder: the store's app id is not part of this code.
    public static string googleStorePage = "https://play.google.com/store/apps/details?id=com.example.app";
}

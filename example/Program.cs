// The console host: starts the menu scene, then reads one command a line from standard input.
using System;
using System.Globalization;
using Google2u;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        // Scene.Load resets the saved data and builds the menu before any command is read, so the
        // first click already finds its buttons.
        Scene.Load();

        string line;
        // ReadLine returns null at the end of input, which ends the loop and the program.
        while ((line = Console.ReadLine()) != null)
        {
            // RemoveEmptyEntries drops repeated spaces, so "buy   2" still gives the two words
            // "buy" and "2".
            string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                continue;
            }

            switch (words[0])
            {
                case "quit":
                    return;
                // Print uses continue rather than break, so it skips the one-second run at the
                // bottom and printing never advances game time.
                case "print":
                    Print(Scene.root.transform, "");
                    PrintPlayer();
                    continue;
                case "wait":
                    // The argument is in hours: "wait 1.5" runs 1.5 * 3600 = 5400 seconds of the
                    // player loop; the invariant culture makes "." the decimal separator on any
                    // machine.
                    PlayerLoop.Run(float.Parse(words[1], CultureInfo.InvariantCulture) * 3600f);
                    break;
                case "offline":
                    Application.internetReachability = NetworkReachability.NotReachable;
                    break;
                case "online":
                    Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
                    break;
                default:
                    // Any other word is a button command. The optional second word is an index,
                    // which only "buy" uses to pick its card, and it defaults to 0.
                    Scene.Click(words[0], words.Length > 1 ? int.Parse(words[1]) : 0);
                    break;
            }

            // After each command that can change state, one second of frames runs so the scene
            // reacts before the next line is read.
            PlayerLoop.Run(1f);
        }
    }

    /// <summary>
    /// Every active label and image, and every disabled button, by its path in the scene.
    /// </summary>
    private static void Print(Transform transform, string parentPath)
    {
        // An inactive object hides its whole subtree, so its children are not visited either.
        if (!transform.gameObject.activeInHierarchy)
        {
            return;
        }

        // Paths start with a slash and join names down from the root, e.g.
        // "/Canvas/Hub/DailyRewardsButton".
        string path = parentPath + "/" + transform.name;
        Text text = transform.GetComponent<Text>();
        if (text != null && text.enabled)
        {
            Console.WriteLine(path + ": " + text.text);
        }
        Image image = transform.GetComponent<Image>();
        if (image != null && image.enabled)
        {
            Console.WriteLine(path + ": [" + (image.sprite == null ? "no sprite" : image.sprite.name) + "]");
        }
        Button button = transform.GetComponent<Button>();
        // Only disabled buttons are marked; an interactable button prints nothing of its own.
        if (button != null && !button.interactable)
        {
            Console.WriteLine(path + ": (disabled)");
        }

        for (int i = 0; i < transform.childCount; i++)
        {
            Print(transform.GetChild(i), path);
        }
    }

    private static void PrintPlayer()
    {
        Console.WriteLine("Gold: " + PlayerDataManager.Instance.GetPlayerGold());
        Console.WriteLine("Crystals: " + PlayerDataManager.Instance.GetPlayerCrystal());
        foreach (GameSettings.Loot loot in Enum.GetValues(typeof(GameSettings.Loot)))
        {
            // Loot types with a zero quantity are skipped, so only held loot is listed.
            if (LootDataManager.Instance.GetLootQuantity(loot) != 0)
            {
                Console.WriteLine("Loot " + loot + ": " + LootDataManager.Instance.GetLootQuantity(loot));
            }
        }
        foreach (CharacterNameDB.rowIds hero in Enum.GetValues(typeof(CharacterNameDB.rowIds)))
        {
            if (CharacterDataManager.Instance.GetCards(hero) != 0)
            {
                Console.WriteLine("Hero " + hero + ": " + CharacterDataManager.Instance.GetCards(hero));
            }
        }
    }
}

using Xunit;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reads the host's scene by path, as the example's print does, and records the reported actions.
/// </summary>
public static class SceneQuery
{
    /// <summary>
    /// A path of names below the scene's root; "#2" stands for the third child.
    /// </summary>
    public static Transform Find(string path)
    {
        Transform current = Scene.root.transform;
        foreach (string name in path.Split('/'))
        {
            Transform next = name.StartsWith("#") ? current.GetChild(int.Parse(name.Substring(1))) : null;
            for (int i = 0; i < current.childCount && next == null; i++)
            {
                if (current.GetChild(i).name == name)
                {
                    next = current.GetChild(i);
                }
            }
            Assert.NotNull(next);
            current = next;
        }
        return current;
    }

    public static string Text(string path)
    {
        return Find(path).GetComponent<Text>().text;
    }

    public static string Sprite(string path)
    {
        return Find(path).GetComponent<Image>().sprite.name;
    }

    public static bool Shown(string path)
    {
        return Find(path).gameObject.activeInHierarchy;
    }

    /// <summary>
    /// What the action writes to the log (standard output).
    /// </summary>
    public static string Log(System.Action action)
    {
        System.IO.TextWriter console = System.Console.Out;
        System.IO.StringWriter log = new System.IO.StringWriter();
        System.Console.SetOut(log);
        try
        {
            action();
        }
        finally
        {
            System.Console.SetOut(console);
        }
        return log.ToString();
    }

    public static List<PlayerActionTracker.PlayerAction> RecordActions()
    {
        List<PlayerActionTracker.PlayerAction> actions = new List<PlayerActionTracker.PlayerAction>();
        PlayerActionTracker.OnPlayerAction += (action, param) => actions.Add(action);
        return actions;
    }
}

using UnityEngine.SceneManagement;

/// <summary>
/// Leaves the current scene for another.
/// </summary>
public class TransitionManager
{
    private static readonly TransitionManager _instance = new TransitionManager();
    public static TransitionManager Instance { get { return _instance; } }

    public void TransitionOut(string sceneName)
    {
        SceneManager.LoadScene(sceneName);
    }
}

// Stand-in for the Unity engine: scene loading, which empties the scene and lets the host build the named one.
using System;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static event Action<string> sceneLoaded;

        public static void LoadScene(string sceneName)
        {
            foreach (GameObject gameObject in GameObject.all.ToArray())
            {
                if (gameObject && gameObject.transform.parent == null)
                {
                    Object.Destroy(gameObject);
                }
            }
            Debug.Log("Loaded scene " + sceneName);
            sceneLoaded?.Invoke(sceneName);
        }
    }
}

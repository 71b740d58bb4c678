using UnityEngine;

/// <summary>
/// Covers the screen while the game waits for the server.
/// </summary>
public class BusyScreen : MonoBehaviour
{
    [SerializeField] private GameObject root;

    private static BusyScreen _instance;
    public static BusyScreen Instance { get { return _instance; } }

    private void Awake()
    {
        if (_instance == null)
        {
            _instance = this;
        }
        else if (_instance != this)
        {
            Destroy(gameObject);
        }
    }

    public void Show()
    {
        root.SetActive(true);
    }

    public void Hide()
    {
        root.SetActive(false);
    }
}

/*
 * Switches the menu scene's menus on and off by finding a root object by name in the serialized
 * list; ShowMenu and HideMenu both go through SetMenuActive. Start reports OnLoadedMenuScene to
 * PlayerActionTracker listeners.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows and hides the menu scene's menus by the name of their root objects.
/// </summary>
public class MenuEventManager : MonoBehaviour
{
    [SerializeField] private List<GameObject> menus = new List<GameObject>();

    private static MenuEventManager _instance;
    public static MenuEventManager Instance { get { return _instance; } }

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

    void Start()
    {
        PlayerActionTracker.Instance.ReportAction(PlayerActionTracker.PlayerAction.OnLoadedMenuScene);
    }

    public void ShowMenu(string menuName)
    {
        SetMenuActive(menuName, true);
    }

    public void HideMenu(string menuName)
    {
        SetMenuActive(menuName, false);
    }

    private void SetMenuActive(string menuName, bool active)
    {
        // Names compare exactly and case-sensitively; if two menus share a name, only the first in
        // the list changes.
        GameObject menu = menus.Find(m => m.name == menuName);

        if (menu == null)
        {
            // An unknown name logs an error and changes no menu.
            Debug.LogError("Menu not found: " + menuName);
            return;
        }

        menu.SetActive(active);
    }
}

using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Base of the hub's buttons: the Button on the same object, and a flash to draw the eye.
/// </summary>
public class ButtonBehaviour : MonoBehaviour
{
    protected Button button;

    [SerializeField] protected GameObject buttonFlash;

    private void Awake()
    {
        button = GetComponent<Button>();
    }
}

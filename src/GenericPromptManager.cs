/*
 * Shows a one- or two-button pop-up described by a GenericPromptData and reports the player's
 * answer to its callback. ShowGenericPromptMenu stores the data, fills the labels, frame and
 * cancel button, and opens the menu through MenuEventManager. Confirm or Cancel later closes it
 * and passes true or false. Both depend on the stored data, so a prompt must be shown before
 * either button is used.
 */
using UnityEngine;
using UnityEngine.U2D;
using UnityEngine.UI;

/// <summary>
/// A pop-up with a title, a text and one or two buttons, answering the caller with the choice.
/// </summary>
public class GenericPromptManager : MonoBehaviour
{
    [SerializeField] private Text titleLabel;
    [SerializeField] private Text textLabel;
    [SerializeField] private Text confirmLabel;
    [SerializeField] private Text cancelLabel;
    [SerializeField] private GameObject cancelButton;
    [SerializeField] private Image frameImage;
    [SerializeField] private SpriteAtlas promptAtlas;

    private GenericPromptData data;

    private static GenericPromptManager _instance;
    public static GenericPromptManager Instance { get { return _instance; } }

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

    public void ShowGenericPromptMenu(GenericPromptData promptData)
    {
        // Kept until the prompt is answered; showing a second prompt first replaces it, so only
        // the latest callback runs.
        data = promptData;

        titleLabel.gameObject.SetActive(data.title != null);
        if (data.title != null)
        {
            titleLabel.text = data.title;
        }
        textLabel.text = data.text;
        if (data.confirmText != null)
        {
            confirmLabel.text = data.confirmText;
        }
        if (data.cancelText != null)
        {
            cancelLabel.text = data.cancelText;
        }

        // Only TEAL picks the teal frame; any other color falls back to blue.
        frameImage.sprite = promptAtlas.GetSprite(data.color == PopUpColor.TEAL ? "TealFrame" : "BlueFrame");
        cancelButton.SetActive(data.buttonOption == ButtonOption.DOUBLE);

        MenuEventManager.Instance.ShowMenu("GenericPromptMenu");
    }

    public void Confirm()
    {
        Close(true);
    }

    public void Cancel()
    {
        Close(false);
    }

    private void Close(bool result)
    {
        // The menu is hidden before the callback runs, so a callback that opens another prompt is
        // not closed again by this one.
        MenuEventManager.Instance.HideMenu("GenericPromptMenu");

        if (data.callback != null)
        {
            data.callback(result);
        }
    }
}

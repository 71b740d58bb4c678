/// <summary>
/// What a generic prompt shows. A null title hides the title; a null button text leaves the
/// button's own.
/// </summary>
public class GenericPromptData
{
    public string title;
    public string text;
    public string confirmText;
    public string cancelText;
    public PopUpColor color;
    public ButtonOption buttonOption;
    public System.Action<bool> callback;

    public GenericPromptData(string title, string text, string confirmText, string cancelText, PopUpColor color, ButtonOption buttonOption, System.Action<bool> callback)
    {
        this.title = title;
        this.text = text;
        this.confirmText = confirmText;
        this.cancelText = cancelText;
        this.color = color;
        this.buttonOption = buttonOption;
        this.callback = callback;
    }
}

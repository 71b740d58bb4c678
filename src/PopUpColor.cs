/// <summary>
/// Two pop-up colour choices: teal and blue.
/// </summary>
public enum PopUpColor
{
    TEAL,
    BLUE
}

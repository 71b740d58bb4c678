/// <summary>
/// SINGLE shows only the confirm button; DOUBLE also shows cancel.
/// </summary>
public enum ButtonOption
{
    SINGLE,
    DOUBLE
}

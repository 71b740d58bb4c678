/// <summary>
/// Holds the paradigm, the bonuses that the current event's levels are played with.
/// </summary>
public class GameParadigmManager
{
    private static readonly GameParadigmManager _instance = new GameParadigmManager();
    public static GameParadigmManager Instance { get { return _instance; } }

    private Paradigm _paradigm;
    public Paradigm paradigm { get { return _paradigm; } }

    public void SetParadigm(Paradigm newParadigm)
    {
        _paradigm = newParadigm;
    }
}

using FMODUnity;

/// <summary>
/// Plays the game's sound events through FMOD.
/// </summary>
public class AudioManager
{
    private static readonly AudioManager _instance = new AudioManager();
    public static AudioManager Instance { get { return _instance; } }

    public void Play(string path)
    {
        RuntimeManager.PlayOneShot(path);
    }
}

// Stand-in for FMOD for Unity: the audio device, which only logs the events played.
using UnityEngine;

namespace FMODUnity
{
    public static class RuntimeManager
    {
        public static void PlayOneShot(string path) => Debug.Log("PlayOneShot " + path);
    }
}

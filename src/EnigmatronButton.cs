/*
 * Menu button that forwards clicks to the Enigmatron singleton and shows the timer text it
 * receives.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnigmatronButton : ButtonBehaviour
{
    [SerializeField] private Text timerLabel;

    public void ShowEnigmatron() {
        Enigmatron.Instance.ShowEnigmatron();
    }

    public void SetTimerLabel(string timeString) {
        timerLabel.text = timeString;
    }
}

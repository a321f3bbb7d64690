/*
 * Shows the on or off sound button according to SoundManager.soundStatus. A click saves the
 * opposite setting to PlayerPrefs, which SoundManager reads every frame to start or stop its
 * music.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoundButtonsHandler : MonoBehaviour
{
    public Button soundOnButton;
    public Button soundOffButton;


    // Update is called once per frame
    void Update()
    {
        if (SoundManager.soundStatus == "on")
        {
            soundOnButton.gameObject.SetActive(true);
            soundOffButton.gameObject.SetActive(false);
        }
        if (SoundManager.soundStatus == "off")
        {
            soundOnButton.gameObject.SetActive(false);
            soundOffButton.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Clicking the on button switches the sound off, and clicking the off button switches it back
    /// on.
    /// </summary>
    public void SondOnButtonClicked()
    {
        soundOnButton.gameObject.SetActive(false);
        soundOffButton.gameObject.SetActive(true);
        PlayerPrefs.SetString("soundStatus", "off");
    }

    public void SoundOffButtonClicked()
    {
        soundOnButton.gameObject.SetActive(true);
        soundOffButton.gameObject.SetActive(false);
        PlayerPrefs.SetString("soundStatus", "on");
    }
}

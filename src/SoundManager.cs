/*
 * Keeps one music AudioSource alive across scenes; every frame it rereads soundStatus from
 * PlayerPrefs, defaulting to on, and plays or stops the source to match.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static string soundStatus;
    public static AudioSource sound;

    private void Start()
    {
       DontDestroyOnLoad(this.gameObject);
        sound = gameObject.GetComponent<AudioSource>();
        Debug.Log(soundStatus);
    }
    void Update()
    {
        soundStatus = PlayerPrefs.GetString("soundStatus","on");

       
            
        if (soundStatus == "on" && sound.isPlaying == false)
            sound.Play();
        else if (soundStatus == "off" && sound.isPlaying == true)
            sound.Stop();
    }


}

/*
 * Builds a music object and a pair of sound buttons by hand, without the game's scenes, and checks
 * across frames that the buttons stop and start the music.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game keeps its state in statics and PlayerPrefs, so its tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SoundTests
{
    [Fact]
    public void SoundButtonsStopAndStartTheMusic()
    {
        // Reset drops objects left by earlier tests, and the new temp path starts PlayerPrefs
        // empty.
        Player.Reset();
        PlayerPrefs.path = Path.GetTempFileName();
        GameObject music = new GameObject("SoundManager");
        AudioSource source = music.AddComponent<AudioSource>();
        music.AddComponent<SoundManager>();
        SoundButtonsHandler handler = new GameObject("SoundButtons").AddComponent<SoundButtonsHandler>();
        handler.soundOnButton = new GameObject("SoundOn").AddComponent<Button>();
        handler.soundOffButton = new GameObject("SoundOff").AddComponent<Button>();
        handler.soundOnButton.onClick.AddListener(handler.SondOnButtonClicked);
        handler.soundOffButton.onClick.AddListener(handler.SoundOffButtonClicked);
        // This first frame wakes and starts the new behaviours, and the music is expected to be
        // playing after it.
        Player.Frame(0.02f);
        Assert.True(source.isPlaying);

        // The SoundOn button stops the music and brings up SoundOff; SoundOff starts the music
        // again and hides itself.
        handler.soundOnButton.onClick.Invoke();
        Player.Frame(0.02f);
        Assert.False(source.isPlaying);
        Assert.True(handler.soundOffButton.gameObject.activeSelf);

        handler.soundOffButton.onClick.Invoke();
        Player.Frame(0.02f);
        Assert.True(source.isPlaying);
        Assert.False(handler.soundOffButton.gameObject.activeSelf);
    }
}

/*
 * Awake builds a default Play Games configuration, then initializes and activates the platform;
 * Start then loads Home, so this setup is finished before that scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using GooglePlayGames.BasicApi;
using GooglePlayGames;

public class PreLoad : MonoBehaviour
{
    void Awake()
    {
       

        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().Build();

        PlayGamesPlatform.InitializeInstance(config);

        PlayGamesPlatform.DebugLogEnabled = true;

        PlayGamesPlatform.Activate();
    }
    void Start()
    {
        SceneManager.LoadScene("Home");
    }
}

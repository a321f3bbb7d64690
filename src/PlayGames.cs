/*
 * Handles Play Games sign-in and leaderboard reporting. A LoginCounter in PlayerPrefs records the
 * last outcome: 0, a missing key and 1 all retry sign-in on Start, while 2 signs out. The
 * authenticate callback sets the counter to 1 or 2 and switches the log-in and leaderboard buttons
 * to match.
 */
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.OurUtils;
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

public class PlayGames : MonoBehaviour
{
    public Button logInButton;
    
    public Button playServiceButton;

    public Button leaderboardButton;
    static Action<bool> pi;
    // Start is called before the first frame update
    void Start()
    {
        if (PlayerPrefs.GetInt("LoginCounter") == 0)
        {
            SignIn();
            Debug.Log("tryed to login");
        }
        else if (PlayerPrefs.GetInt("LoginCounter") == 1)
        {
            SignIn();
        }
        else if (PlayerPrefs.GetInt("LoginCounter") == 2)
        {
            SignOut();
        }
    }


    public void SignIn()
    {
        // The callback runs when authentication finishes, so the buttons and the saved counter
        // change only at that point.
        GooglePlayGames.PlayGamesPlatform.Instance.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                Debug.Log("Success");
                logInButton.interactable = false;
                leaderboardButton.interactable = true;
                playServiceButton.GetComponentInChildren<Text>().text = "Log Out Play Services";
                PlayerPrefs.SetInt("LoginCounter", 1);
            }
            else
            {
                Debug.Log("Not logged in");
                logInButton.interactable = true;
                leaderboardButton.interactable = false;
                playServiceButton.GetComponentInChildren<Text>().text = "Log In Play Services";
                PlayerPrefs.SetInt("LoginCounter", 2);
            }
        });
    }

    public void SignOut()
    {
        GooglePlayGames.PlayGamesPlatform.Instance.SignOut();
        logInButton.gameObject.SetActive(true);
        logInButton.interactable = true;
        leaderboardButton.interactable = false;
        playServiceButton.GetComponentInChildren<Text>().text = "Log In Play Services";
        PlayerPrefs.SetInt("LoginCounter", 2);
    }

    public void PlayServicesButtonEvent()
    {
        // The button's own label stands for the sign-in state: the text last set by SignIn or
        // SignOut decides which action a tap takes.
        if (playServiceButton.GetComponentInChildren<Text>().text == "Log Out Play Services")
        {
            SignOut();
        }
        else
        {
            SignIn();
        }
    }

    /// <summary>
    /// Static, so LevelManager can call it without an instance; the success flag of the report is
    /// ignored.
    /// </summary>
    public static void AddScoreToLeaderboard(string leaderboardId, long score)
    {
        Social.ReportScore(score, leaderboardId, (bool success) =>
        {

        });
    }

    public void ShowLeaderboardsUI()
    {
       
            Social.ShowLeaderboardUI();
     
    }
}

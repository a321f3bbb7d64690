/*
 * Drives the level-selection screen. On Start it sums the saved stars of every level button and
 * reports the total to a leaderboard through PlayGames. Each frame it reloads the highest unlocked
 * level from PlayerPrefs, locks the buttons beyond it and redraws each button's stars. Array index
 * i stands for level i+1.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelManager : MonoBehaviour
{
    public Button[] levelButtons;
    public static int levelReached;
    public int[] levelStarNumber;
    public static int totalStarNumber;

    void Awake()
    {
    }

    private void Start()
    {
        totalStarNumber = 0;
        // Missing star keys read as 0, and the loop covers one level per button.
        for (int i = 1; i <= levelButtons.Length; i++)
        {
            totalStarNumber = totalStarNumber + PlayerPrefs.GetInt("level" + i.ToString() + "star");
        }
        Debug.Log(totalStarNumber);

        PlayGames.AddScoreToLeaderboard("LEADERBOARD_ID_PLACEHOLDER", totalStarNumber);
    }



    // Update is called once per frame
    void Update()
    {

        levelReached = PlayerPrefs.GetInt("levelReached", 1);


        // This only locks buttons and never unlocks them. Example: levelReached 3 locks index 3
        // onward, which is levels 4 and up.
        for (int i = 0; i < levelButtons.Length; i++)
        {
            if (i + 1 > levelReached)
                levelButtons[i].interactable = false;
        }
        EnableStars();


    }


    public void EnableStars()
    {


        // A rating of 1–3 turns on that many stars; for ratings 1 and 2 the other stars keep their
        // state, and any other value, including a missing key, turns all three off.
        for (int i = 1; i <= levelButtons.Length; i++)
        {
            if (PlayerPrefs.GetInt("level" + i.ToString() + "star") == 1)
            {
                levelButtons[i - 1].transform.Find("StarsPanel/Star1").gameObject.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("level" + i.ToString() + "star") == 2)
            {
                levelButtons[i - 1].transform.Find("StarsPanel/Star1").gameObject.SetActive(true);
                levelButtons[i - 1].transform.Find("StarsPanel/Star1 (1)").gameObject.SetActive(true);

            }
            else if (PlayerPrefs.GetInt("level" + i.ToString() + "star") == 3)
            {
                levelButtons[i - 1].transform.Find("StarsPanel/Star1").gameObject.SetActive(true);
                levelButtons[i - 1].transform.Find("StarsPanel/Star1 (1)").gameObject.SetActive(true);
                levelButtons[i - 1].transform.Find("StarsPanel/Star1 (2)").gameObject.SetActive(true);
            }
            else
            {
                levelButtons[i - 1].transform.Find("StarsPanel/Star1").gameObject.SetActive(false);
                levelButtons[i - 1].transform.Find("StarsPanel/Star1 (1)").gameObject.SetActive(false);
                levelButtons[i - 1].transform.Find("StarsPanel/Star1 (2)").gameObject.SetActive(false);
            }
        }
    }
}

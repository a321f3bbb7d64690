/*
 * Handles scene navigation and settings actions. Escape opens the exit panel on Home, returns to
 * Home from level selection and returns to level selection from any other scene. The public
 * methods serve as menu button handlers.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneSelection : MonoBehaviour
{
    public GameObject exitPanel;
   

    // Update is called once per frame
    void Update()
    {
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            if(SceneManager.GetActiveScene().name == "Home")
            {
                exitPanel.SetActive(true);
            }
            else if(SceneManager.GetActiveScene().name == "LevelSelection")
            {
                SceneManager.LoadScene("Home");
            }
            else
            {
                SceneManager.LoadScene("LevelSelection");
            }
        }
    }

    public void BackToHomeScene()
    {
        SceneManager.LoadScene("Home");
    }

    public void GoToLevelSelectionScene()
    {
        SceneManager.LoadScene("LevelSelection");
    }

    public void DeleteLevelProgress()
    {
       // Removing levelReached makes the selection screen fall back to level 1; lives are reset to
       // 3 and the star keys of levels 1–45 are removed.
       PlayerPrefs.DeleteKey("levelReached");
        PlayerPrefs.SetInt("life", 3);
        for (int i = 1; i <= 45; i++)
        {
            PlayerPrefs.DeleteKey("level" + i.ToString() + "star");
        }
    }

    public void QuitGame()
    {
    Application.Quit();
    }

    public void RateAppGooglePlay()
    {
        Application.OpenURL(@"http://play.google.com/store/apps/details?id=com.example.memorygame");
    }
}

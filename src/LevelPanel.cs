/*
 * Pages through groups of level buttons. Start picks the page from the saved highest level: up to
 * 15 goes to page 0, 16–30 to page 1, and 31 and up to page 2. Every frame it shows only the
 * current page and hides the previous or next button at either end.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelPanel : MonoBehaviour
{
    public GameObject[] levelPanel;
    public int levelPanelNumber;
    public Button previousButton;
    public Button nextButton;
    public int reachedLevel;
    // Start is called before the first frame update
    void Start()
    {
        // No default is given, so a missing key reads 0 and opens page 0.
        reachedLevel = PlayerPrefs.GetInt("levelReached");

        if (reachedLevel <= 15)
            levelPanelNumber = 0;
        else if (reachedLevel >= 16 && reachedLevel <= 30)
            levelPanelNumber = 1;
        else if (reachedLevel >= 31)
            levelPanelNumber = 2;
    }

    // Update is called once per frame
    void Update()
    {
        ActivateLevelpanel();
        HideNextButton();
        HidePreviousButton();
    }

    public void GoToNextPanel()
    {
        levelPanelNumber++;
    }

    public void GoToPreviousLevelpanel()
    {
        levelPanelNumber--;
    }

    public void ActivateLevelpanel()
    {
        for (int i = 0; i < levelPanel.Length; i++)
        {
            levelPanel[i].SetActive(false);
        }
        // levelPanelNumber has to stay inside the array; hiding the end buttons keeps the page
        // buttons from moving it outside.
        levelPanel[levelPanelNumber].SetActive(true);
    }

    public void HidePreviousButton()
    {
        if (levelPanelNumber == 0)
            previousButton.gameObject.SetActive(false);
        else
            previousButton.gameObject.SetActive(true);
    }

    public void HideNextButton()
    {
        if (levelPanelNumber == levelPanel.Length - 1)
            nextButton.gameObject.SetActive(false);
        else
            nextButton.gameObject.SetActive(true);
    }
}

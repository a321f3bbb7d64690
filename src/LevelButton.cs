/*
 * A level-select button. Clicking it parses the number shown on its label, stores it in
 * GameController.levelNumber and loads the stage scene covering that number. Each frame, its text
 * and star panels are shown only while the button is interactable.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelButton : MonoBehaviour
{
    public Text LevelText;
    public int unlocked;
    public Button sceneButton;
    public int levelNumber;
    public GameObject star1;
    public GameObject star2;
    public GameObject star3;
    public GameObject textPanel;
    public GameObject starpanel;
    // Start is called before the first frame update
    void Start()
    {
        sceneButton.onClick.AddListener(SelectScene);
    }

    // Update is called once per frame
    void Update()
    {
        if(sceneButton.interactable==false)
        {
            textPanel.SetActive(false);
            starpanel.SetActive(false);
        }
        else 
        {
            textPanel.SetActive(true);
            starpanel.SetActive(true);
        }
    }
    public void SelectScene()
    {
        // int.Parse throws FormatException unless the label holds only a whole number.
        levelNumber = int.Parse(LevelText.text);
        GameController.levelNumber = levelNumber;
        if(levelNumber <= 10)
            SceneManager.LoadScene("Stage1");
        else if(levelNumber <= 20 && levelNumber >= 11)
            SceneManager.LoadScene("Stage2");
        else if(levelNumber >20 && levelNumber <= 30)
            SceneManager.LoadScene("Stage3");
        else if(levelNumber >30)
            SceneManager.LoadScene("Stage4");
    }
}

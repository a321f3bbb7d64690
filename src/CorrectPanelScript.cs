using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class CorrectPanelScript : MonoBehaviour
{
    public Text reactionTimeText;
    public GameObject star1;
    public GameObject star2;
    public GameObject star3;
    public static float reactionTime;

    // Update is called once per frame
    void Update()
    {
        ReactionTime();
    }

    /// <summary>
    /// Runs every frame, re-reading GameController.reactionTime. Uses the same 5 and 10 second
    /// limits as CorrectAnswer: three, two or one star. Only the text rounds, to the nearest even
    /// second: 4.5 s gives 4, 5.5 s gives 6.
    /// </summary>
    private void ReactionTime()
    {
        reactionTime = GameController.reactionTime;
        reactionTimeText.text = "Reaction Time " + System.Convert.ToInt64(reactionTime) + " seconds";

        if(reactionTime <=5)
        {
            star1.SetActive(true);
            star2.SetActive(true);
            star3.SetActive(true);
        }
        else if(reactionTime <=10)
        {
            star1.SetActive(true);
            star2.SetActive(true);
            star3.SetActive(false);
        }
        else 
        {
            star1.SetActive(true);
            star2.SetActive(false);
            star3.SetActive(false);
        }

    }
}

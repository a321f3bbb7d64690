/*
 * Runs one level scene. PlayGame passes levelNumber and a random variant to the stage component,
 * and FixedUpdate then counts down three seconds. After the countdown, Update hides the sticks,
 * shows the ball and waits for a touch on a bucket; that touch frees the ball's physics. The
 * object the ball lands in, read from BallCollision.ballColidedWith, is compared with the tapped
 * bucket to choose CorrectAnswer or WrongAnswer. Lives are reread from PlayerPrefs every frame,
 * and stars and the unlocked level are written back there.
 */
using GoogleMobileAds.Api;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Drives one level: countdown, bucket tap, ball drop, then the collision decides. life and
/// levelNumber are static, so they survive scene reloads.
/// </summary>
public class GameController : MonoBehaviour
{

    public GameObject stick;
    public GameObject ball;
    public GameObject sticks;
    /// <summary>
    /// Holds the parent of the tapped collider; it is compared by reference with the object the
    /// ball collides with.
    /// </summary>
    GameObject selectedBucket;
    bool playButtonDown;
    bool timeEnded;
    public bool bucketSelected;
    bool sticksEnabled;
    /// <summary>
    /// Countdown in seconds; it is reset to 3 in both Awake and Start.
    /// </summary>
    public float timeCounter;
    public Text timerText;
    public Text levelIndicator;
    public Text totalStarsText;
    /// <summary>
    /// Update overwrites this every frame from PlayerPrefs, with a default of 3, so the saved value
    /// is the one that counts.
    /// </summary>
    public static int life;
    public static int levelNumber;
    public GameObject correctPanel;
    public GameObject wrongPanel;
    public GameObject gameOverPanel;
    public GameObject gameFinishedPanel;
    public GameObject pressPlayToStart;
    public GameObject selectCorrectBucket;

    public Button extralifeButton;

    public Stage1Positions stage1;
    public Stage2Positions stage2;
    public Stage3Positions stage3;
    public Stage4Positions stage4;
    /// <summary>
    /// LevelManage sets this before calling the stage component, and StickInstantiate then applies
    /// it to each stick.
    /// </summary>
    public Vector3 stickScale;
    public Stopwatch stopwatch;

    /// <summary>
    /// CorrectPanelScript reads this every frame to show the time and the stars.
    /// </summary>
    public static float reactionTime;

    /// <summary>
    /// Random.Range with ints excludes the upper bound, so this is 1–3 on stages 1–2 and 1–2 on
    /// stages 3–4.
    /// </summary>
    public int randomNumber;

    public int totalStars;
    public static bool showRewardVideo;
    public static bool passed5Levels;

  

    private void Awake()
    {
        timeCounter = 3;
    }

    // Start is called before the first frame update
    void Start()
    {
        levelIndicator.text = levelNumber.ToString();
      
        // Relies on AdManager having created the static banner in an earlier scene.
        AdManager.bannerView.Show();
        UnityEngine.Debug.Log("GameStarted");
        timeCounter = 3;
        bucketSelected = false;
        if (levelNumber == 1)
            pressPlayToStart.SetActive(true);
    }

    /// <summary>
    /// Example of the text: timeCounter 2.347 gives 2 seconds and a fraction of 34, shown as
    /// "2:34". At -0.01 the cast truncates toward zero, so seconds is 0, fraction is forced to 0,
    /// and the text shows "0:00".
    /// </summary>
    void FixedUpdate()
    {
        if (playButtonDown == true && timeEnded == false)
        {
            timeCounter -= Time.deltaTime;
            int seconds = (int)timeCounter;
            int fraction = ((int)(timeCounter * 100)) % 100;
            if (timeCounter < 0)
            {
                timeCounter = 0;
                fraction = 0;
                timeEnded = true;
               

                // Because timeEnded blocks this branch afterwards, the stopwatch starts exactly
                // once, when the countdown ends.
                stopwatch = new Stopwatch();
                stopwatch.Start();
            }

            timerText.text = seconds.ToString("0") + ":" + fraction.ToString("00");
        }

    }
    // Update is called once per frame
    void Update()
    {
        // Rereading each frame picks up writes made by WrongAnswer and Extralife on the next
        // frame.
        life = PlayerPrefs.GetInt("life", 3);

        if (life < 3)
            extralifeButton.gameObject.SetActive(true);
        else
            extralifeButton.gameObject.SetActive(false);

        if (SceneManager.GetActiveScene().name == "Stage1")
        {
            if (levelNumber == 1 && timeEnded && !bucketSelected)
            {
                selectCorrectBucket.SetActive(true);
            }
            else
                selectCorrectBucket.SetActive(false);
        }


        Touch touch;
        // The else-if spreads the work over two frames: the first frame after the countdown hides
        // the sticks and clears sticksEnabled, and only from the next frame is the ball shown and
        // a tap accepted.
        if (timeEnded && sticksEnabled)
        {
            sticks.SetActive(false);
            sticksEnabled = false;
        }
        else if (timeEnded && !sticksEnabled)
        {
            ball.SetActive(true);
            RaycastHit2D hitInfo = new RaycastHit2D();
            if (Input.touchCount > 0)
            {
                touch = Input.GetTouch(0);
                if (touch.phase == TouchPhase.Began && !bucketSelected)
                {
                    // A ray with a zero direction hits the collider lying under the touched point.
                    hitInfo = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position), Vector2.zero);

                    if (hitInfo.collider != null)
                    {
                        if (hitInfo.transform.gameObject.tag.Contains("Bucket"))
                        {

                            // The tapped bucket counts as the parent of the hit collider, so a
                            // correct answer needs the ball's collision object to be that same
                            // parent.
                            selectedBucket = hitInfo.transform.parent.gameObject;
                            bucketSelected = true;
                            UnityEngine.Debug.Log(selectedBucket);
                            BallMoving();
                        }
                    }
                }
            }
        }

        // Cleared below, so each collision is judged once.
        if (BallCollision.ballColidedWith != null)
        {
            if (BallCollision.ballColidedWith == selectedBucket)
            {
                UnityEngine.Debug.Log("Perfect");
                CorrectAnswer();
            }
            else
            {
                WrongAnswer();
                UnityEngine.Debug.Log("Wrong");
            }

        

            BallCollision.ballColidedWith = null;
        }



        // Runs every frame after a tap. stopwatch is set, since a tap is only accepted after
        // timeEnded.
        if (bucketSelected)
        {
            selectedBucket.GetComponent<Renderer>().material.color = new Color32(255, 0, 0, 255);
            // Stop on a stopwatch that is already stopped leaves it unchanged, so reactionTime
            // stays fixed at the moment of the tap.
            stopwatch.Stop();

            reactionTime = (float)stopwatch.Elapsed.TotalSeconds;
        }


    }

    public void PlayGame()
    {
        // life is the value Update read from PlayerPrefs; at 0 only the game-over panel opens.
        if (life > 0)
        {
            playButtonDown = true;
            LevelManage();
        

        }

        else
            gameOverPanel.SetActive(true);

        if (SceneManager.GetActiveScene().name == "Stage1")
        {
            pressPlayToStart.SetActive(false);
        }
    }

    public void BallMoving()
    {
        
        if (!sticksEnabled)
            sticks.SetActive(true);
        // Turning off isKinematic lets the physics engine move the ball, and the extra-life button
        // is disabled once the ball has dropped.
        ball.GetComponent<Rigidbody2D>().isKinematic = false;
        extralifeButton.interactable = false;

    }

    public void BackToMainMenu()
    {
        SceneManager.LoadScene("LevelSelection");
        
    }

    public void CorrectAnswer()
    {
        // Only clearing the furthest unlocked level unlocks the next one. Example: levelReached 5
        // and levelNumber 5 give 6, and 6 % 5 == 1, so an interstitial shows after levels 5, 10,
        // 15 and so on.
        if (LevelManager.levelReached == levelNumber)
        {
            LevelManager.levelReached++;
            PlayerPrefs.SetInt("levelReached", levelNumber + 1);
            if(LevelManager.levelReached % 5 == 1)
            {
               
                InterAd.ShowInterAd();
         
            }
            
        }
        correctPanel.SetActive(true);

        // The rating comes from the time between the end of the countdown and the tap. Example:
        // 7.2 s gives 2 stars. A replay overwrites the earlier rating even when it is lower.
        if (stopwatch.Elapsed.TotalSeconds <= 5)
        {
            UnityEngine.Debug.Log("perfect timing=");
            PlayerPrefs.SetInt("level" + levelNumber.ToString() + "star", 3);
        }
        else if (stopwatch.Elapsed.TotalSeconds <= 10)
            PlayerPrefs.SetInt("level" + levelNumber.ToString() + "star", 2);
        else
            PlayerPrefs.SetInt("level" + levelNumber.ToString() + "star", 1);

        // After the last level, the stars of levels 1–45 are summed; a level with no saved key
        // adds 0.
        if (levelNumber == 45)
        {
            correctPanel.SetActive(false);
            AdManager.bannerView.Hide();
            gameFinishedPanel.SetActive(true);

            totalStars = 0;
            for (int i = 1; i <= 45; i++)
            {
                totalStars = totalStars + PlayerPrefs.GetInt("level" + i.ToString() + "star");
            }
            totalStarsText.text = totalStars.ToString();
            UnityEngine.Debug.Log("game finished");
        }
    }

    public void WrongAnswer()
    {
        // The decremented value is saved, so Update reads it back on the next frame.
        life--;
        if (life >= 1)
        {
            wrongPanel.SetActive(true);
        }

        else if (life == 0)
        {
            GameOver();
        }
        PlayerPrefs.SetInt("life", life);

    }
    

    public void GameOver()
    {
        gameOverPanel.SetActive(true);
    }

    public void RestartLevel()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
    public void ShowVideo()
    {
        showRewardVideo = true;
    }

    public void NextLevel()
    {
        // levelNumber is increased before the load so that the new scene's Start shows it.
        // Example: 10 becomes 11 and loads Stage2.
        levelNumber++;
        if(levelNumber <= 10)
            SceneManager.LoadScene("Stage1");
        else if(levelNumber > 10 && levelNumber <= 20)
            SceneManager.LoadScene("Stage2");
        else if(levelNumber > 20 && levelNumber <= 30)
            SceneManager.LoadScene("Stage3");
        else if(levelNumber>30)
            SceneManager.LoadScene("Stage4");
    }

  
    
    IEnumerator Wait()
    {
        yield return new WaitForSeconds(2f);
    }

    public void LevelManage()
    {
        if (levelNumber <= 10)
        {
            randomNumber = UnityEngine.Random.Range(1, 4);
            stickScale = new Vector3(2.5f, 0.2f,1f);
            stage1.LoadCorrectLevel(levelNumber, randomNumber);
        }
        else if (levelNumber > 10 && levelNumber <= 20)
        {
            randomNumber = UnityEngine.Random.Range(1, 4);
            stickScale = new Vector3(2f, 0.2f, 1f);
            stage2.LoadCorrectLevel(levelNumber, randomNumber);
        }
        else if (levelNumber > 20 && levelNumber <= 30)
        {
            randomNumber = UnityEngine.Random.Range(1, 3);
            stickScale = new Vector3(1.95f, 0.15f, 1f);
            stage3.LoadCorrectLevel(levelNumber, randomNumber);
        }
        else if(levelNumber > 30)
        {
            randomNumber = UnityEngine.Random.Range(1, 3);
            stickScale = new Vector3(1.95f, 0.15f, 1f);
            stage4.LoadCorrectLevel(levelNumber, randomNumber);
        }

        
        // This lets the first frame after the countdown hide the sticks.
        sticksEnabled = true;
    }

    public void StickInstantiate(Vector2 stickPosition, Vector3 stickRotation)
    {
        var s = Instantiate(stick, stickPosition, Quaternion.Euler(stickRotation));
        // Parenting under sticks lets one SetActive call hide or show them all; localScale is set
        // after parenting, so stickScale applies relative to the sticks object.
        s.transform.parent = sticks.transform;
        s.transform.localScale = stickScale;
    }


    /// <summary>
    /// Hides the banner each time a level scene is unloaded.
    /// </summary>
    private void OnDestroy() {
        AdManager.bannerView.Hide();
    }

   /// <summary>
   /// Writes only to PlayerPrefs; Update picks up the new value on the next frame, and the button
   /// that triggers it is shown only while life is below 3.
   /// </summary>
   public static void Extralife()
    {
        PlayerPrefs.SetInt("life", life + 1);
    }

}

/*
 * Builds each scene's objects in code when SceneManager loads it by name. Register maps each name
 * to a builder, and each builder creates GameObjects through Make, Label, Panel, Press and Sprite,
 * then wires the game scripts' public fields and the buttons' listeners to them. Preload holds the
 * manager objects. Home and LevelSelection build menus. Stage builds a board whose columns, bucket
 * height, walls and hint panels depend on the stage number. Object names matter, since the host's
 * click and tap commands look objects up by name.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The seven scenes that the game loads by name, built in code from the game's own components, in
/// place of Unity's scene files.
/// </summary>
public static class Scenes
{
    public static void Register()
    {
        SceneManager.Register("Preload", Preload);
        SceneManager.Register("Home", Home);
        SceneManager.Register("LevelSelection", LevelSelection);
        for (int stage = 1; stage <= 4; stage++)
        {
            // The copy matters: a for loop's variable is one variable for the whole loop, so
            // lambdas capturing stage itself would all see 5 once the loop ends.
            int number = stage;
            SceneManager.Register("Stage" + number, () => Stage(number));
        }
    }

    static void Preload()
    {
        Make("PreLoad").AddComponent<PreLoad>();
        Make("AdManager").AddComponent<AdManager>();
        GameObject sound = Make("SoundManager");
        sound.AddComponent<AudioSource>();
        sound.AddComponent<SoundManager>();
    }

    static void Home()
    {
        SceneSelection selection = Make("SceneSelection").AddComponent<SceneSelection>();
        Press("Play", null, selection.GoToLevelSelectionScene);
        Press("Rate", null, selection.RateAppGooglePlay);
        PlayGames games = Make("PlayGames").AddComponent<PlayGames>();
        games.logInButton = Press("LogIn", null, games.SignIn);
        games.playServiceButton = Press("PlayServices", null, games.PlayServicesButtonEvent);
        // The label is a child of the PlayServices button, so GetComponentInChildren<Text> on that
        // button finds it.
        Label("Label", "Log In Play Services", games.playServiceButton.transform);
        games.leaderboardButton = Press("Leaderboard", null, games.ShowLeaderboardsUI);
        SoundButtonsHandler sound = Make("SoundButtons").AddComponent<SoundButtonsHandler>();
        sound.soundOnButton = Press("SoundOn", null, sound.SondOnButtonClicked);
        sound.soundOffButton = Press("SoundOff", null, sound.SoundOffButtonClicked);
        selection.exitPanel = Panel("ExitPanel", "Quit the game?");
        // Yes and No are children of the hidden exit panel; No hides the panel again.
        Press("Yes", selection.exitPanel.transform, selection.QuitGame);
        Press("No", selection.exitPanel.transform, () => selection.exitPanel.SetActive(false));
    }

    static void LevelSelection()
    {
        LevelManager manager = Make("LevelManager").AddComponent<LevelManager>();
        LevelPanel pages = Make("LevelPanel").AddComponent<LevelPanel>();
        // 45 level buttons are spread over three pages of 15. i / 15 picks the page, so i = 17
        // lands on Page2 as button "18". A page is made when i % 15 is 0, just before its first
        // button needs it.
        pages.levelPanel = new GameObject[3];
        manager.levelButtons = new Button[45];
        for (int i = 0; i < 45; i++)
        {
            if (i % 15 == 0)
                pages.levelPanel[i / 15] = Make("Page" + (i / 15 + 1), pages.transform);
            string number = (i + 1).ToString();
            // No listener is added here; the button is stored both in the manager's array and in
            // its own LevelButton.
            Button button = manager.levelButtons[i] = Press(number, pages.levelPanel[i / 15].transform, null);
            LevelButton level = button.gameObject.AddComponent<LevelButton>();
            level.sceneButton = button;
            level.textPanel = Make("TextPanel", button.transform);
            level.LevelText = Label("Label", number, level.textPanel.transform);
            level.starpanel = Make("StarsPanel", button.transform);
            // The three star sprites are named "Star1", "Star1 (1)" and "Star1 (2)" under
            // StarsPanel, and all start hidden.
            level.star1 = Sprite("Star1", level.starpanel.transform, Vector2.zero, Vector3.one);
            level.star2 = Sprite("Star1 (1)", level.starpanel.transform, Vector2.zero, Vector3.one);
            level.star3 = Sprite("Star1 (2)", level.starpanel.transform, Vector2.zero, Vector3.one);
            foreach (GameObject star in new[] { level.star1, level.star2, level.star3 })
                star.SetActive(false);
        }
        pages.previousButton = Press("Previous", null, pages.GoToPreviousLevelpanel);
        pages.nextButton = Press("Next", null, pages.GoToNextPanel);
        SceneSelection selection = Make("SceneSelection").AddComponent<SceneSelection>();
        Press("Back", null, selection.BackToHomeScene);
        Press("DeleteProgress", null, selection.DeleteLevelProgress);
    }

    /// <summary>
    /// One stage's board: its grid's columns, with one bucket under each below the lowest row that
    /// the stage's levels use, and walls beside the outer buckets.
    /// </summary>
    static void Stage(int stage)
    {
        // Four columns on stage 1, five on stage 2, and six on stages 3 and 4 (any stage above 2).
        float[] columns = stage == 1 ? new[] { -3.7f, -1.22f, 1.22f, 3.7f }
            : stage == 2 ? new[] { -4f, -2f, 0f, 2f, 4f }
            : new[] { -4.8f, -2.9f, -0.95f, 0.95f, 2.9f, 4.8f };
        float bucketY = stage == 1 ? -4f : -4.2f;
        // The spacing between neighbouring columns is also each bucket's width, so buckets meet
        // edge to edge: stage 1 gives 7.4 / 3 ≈ 2.47, stage 2 gives 8 / 4 = 2, and stages 3 and 4
        // give 9.6 / 5 = 1.92.
        float width = (columns[columns.Length - 1] - columns[0]) / (columns.Length - 1);

        GameObject view = Make("Main Camera");
        view.tag = "MainCamera";
        // An orthographic size of 11 shows 22 world units from bottom to top.
        view.AddComponent<Camera>().orthographicSize = 11;

        GameController game = Make("GameController").AddComponent<GameController>();
        // The Stick sprite is a template kept under an inactive Prefabs object, and its collider
        // is added after it is made.
        game.stick = Sprite("Stick", Make("Prefabs", null, false).transform, Vector2.zero, Vector3.one);
        game.stick.AddComponent<BoxCollider2D>();
        // The ball starts hidden at half scale, and its Rigidbody2D is kinematic from the start.
        game.ball = Sprite("Ball", null, Vector2.zero, new Vector3(0.5f, 0.5f, 1));
        game.ball.SetActive(false);
        game.ball.AddComponent<Rigidbody2D>().isKinematic = true;
        game.ball.AddComponent<CircleCollider2D>();
        game.ball.AddComponent<BallCollision>();
        game.sticks = Make("Sticks");
        for (int i = 0; i < columns.Length; i++)
        {
            GameObject bucket = Sprite("Bucket" + (i + 1), null, new Vector2(columns[i], bucketY), new Vector3(width, 0.6f, 1));
            bucket.tag = "Bucket";
            bucket.AddComponent<BoxCollider2D>();
            GameObject tap = Make("Tap", bucket.transform);
            // Positions here are world positions, so the tap area is put on its bucket explicitly;
            // its trigger collider, tagged BucketTap, is separate from the bucket's solid one.
            tap.transform.position = bucket.transform.position;
            tap.tag = "BucketTap";
            tap.AddComponent<BoxCollider2D>().isTrigger = true;
        }
        for (int side = -1; side <= 1; side += 2)
        {
            GameObject wall = Make(side < 0 ? "LeftWall" : "RightWall");
            // Each wall's centre sits half a column width plus 0.25 beyond the outer column, so a
            // wall 0.5 wide has its inner face at the outer bucket's edge: on stage 2, 4 + 1 +
            // 0.25 = 5.25, which puts the inner face at 5.
            wall.transform.position = new Vector2(side * (columns[columns.Length - 1] + width / 2 + 0.25f), 0);
            wall.transform.localScale = new Vector3(0.5f, 20, 1);
            wall.AddComponent<BoxCollider2D>();
        }

        game.timerText = Label("Timer", "3:00", null);
        game.levelIndicator = Label("Level", "", null);
        Press("Play", null, game.PlayGame);
        game.extralifeButton = Press("ExtraLife", null, game.ShowVideo);
        Press("Back", null, game.BackToMainMenu);
        // The two hint panels, and the fields that point at them, are made only on stage 1.
        if (stage == 1)
        {
            game.pressPlayToStart = Panel("PressPlayToStart", "Press Play to start");
            game.selectCorrectBucket = Panel("SelectCorrectBucket", "Tap the bucket the ball will fall into");
        }

        // Several panels carry buttons named Retry and Menu. The host's click takes the first
        // match among Player.Visible(), so the panel that is showing decides which one runs.
        game.correctPanel = Panel("CorrectPanel", "Correct!");
        CorrectPanelScript correct = game.correctPanel.AddComponent<CorrectPanelScript>();
        correct.reactionTimeText = Label("ReactionTime", "", game.correctPanel.transform);
        correct.star1 = Sprite("Star1", game.correctPanel.transform, new Vector2(-1, 1), Vector3.one);
        correct.star2 = Sprite("Star2", game.correctPanel.transform, new Vector2(0, 1), Vector3.one);
        correct.star3 = Sprite("Star3", game.correctPanel.transform, new Vector2(1, 1), Vector3.one);
        Press("Next", game.correctPanel.transform, game.NextLevel);
        Press("Menu", game.correctPanel.transform, game.BackToMainMenu);
        game.wrongPanel = Panel("WrongPanel", "Wrong bucket");
        Press("Retry", game.wrongPanel.transform, game.RestartLevel);
        Press("Menu", game.wrongPanel.transform, game.BackToMainMenu);
        game.gameOverPanel = Panel("GameOverPanel", "Game over");
        Press("Retry", game.gameOverPanel.transform, game.RestartLevel);
        Press("Menu", game.gameOverPanel.transform, game.BackToMainMenu);
        game.gameFinishedPanel = Panel("GameFinishedPanel", "All levels cleared! Stars:");
        game.totalStarsText = Label("TotalStars", "", game.gameFinishedPanel.transform);
        Press("Menu", game.gameFinishedPanel.transform, game.BackToMainMenu);

        GameObject positions = Make("Stage" + stage + "Positions");
        // One positions component is made per stage, chosen by number, and its rnd field points
        // back at the controller; any stage above 3 gets Stage4Positions.
        if (stage == 1)
            (game.stage1 = positions.AddComponent<Stage1Positions>()).rnd = game;
        else if (stage == 2)
            (game.stage2 = positions.AddComponent<Stage2Positions>()).rnd = game;
        else if (stage == 3)
            (game.stage3 = positions.AddComponent<Stage3Positions>()).rnd = game;
        else
            (game.stage4 = positions.AddComponent<Stage4Positions>()).rnd = game;

        LifeCounter lives = Make("LifeCounter").AddComponent<LifeCounter>();
        lives.lifeImage1 = Sprite("Heart1", lives.transform, new Vector2(-4, 9), Vector3.one);
        lives.lifeImage2 = Sprite("Heart2", lives.transform, new Vector2(-3, 9), Vector3.one);
        lives.lifeImage3 = Sprite("Heart3", lives.transform, new Vector2(-2, 9), Vector3.one);
        Make("SceneSelection").AddComponent<SceneSelection>();
        Make("InterAd").AddComponent<InterAd>();
        Make("RewardVideo").AddComponent<RewardVideo>();
    }

    /// <summary>
    /// The parent is set before the active flag; a holder such as Prefabs is made with active
    /// false.
    /// </summary>
    static GameObject Make(string name, Transform parent = null, bool active = true)
    {
        GameObject made = new GameObject(name);
        made.transform.parent = parent;
        made.SetActive(active);
        return made;
    }

    static Text Label(string name, string text, Transform parent)
    {
        Text label = Make(name, parent).AddComponent<Text>();
        label.text = text;
        return label;
    }

    /// <summary>A hidden panel that shows a message.</summary>
    static GameObject Panel(string name, string message)
    {
        // The panel is itself the Text object carrying the message, and its buttons and labels are
        // added as children later.
        GameObject panel = Label(name, message, null).gameObject;
        panel.SetActive(false);
        return panel;
    }

    static Button Press(string name, Transform parent, UnityAction action)
    {
        Button button = Make(name, parent).AddComponent<Button>();
        // A null action leaves the button with no listener, as with the level buttons.
        if (action != null)
            button.onClick.AddListener(action);
        return button;
    }

    static GameObject Sprite(string name, Transform parent, Vector2 position, Vector3 scale)
    {
        GameObject sprite = Make(name, parent);
        // The Renderer is what makes Game.Screen list the object as a sprite.
        sprite.AddComponent<Renderer>();
        sprite.transform.position = position;
        sprite.transform.localScale = scale;
        return sprite;
    }
}

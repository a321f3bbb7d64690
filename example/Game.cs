/*
 * Runs the game without a screen or device, driven by text commands from standard input. The
 * constructor resets Player, registers the code-built scenes, loads Preload and runs two frames.
 * Main reads input on a background thread into a queue; on the main thread it runs each queued
 * command, or otherwise advances one frame. Run acts through a button's listeners, a touch or key
 * fed to Input, or a loop of frames, then settles two frames before taking the Screen text. Game
 * time comes either from a stopwatch or from summed fixed steps, chosen by realTime.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The Unity player's part: starts at the Preload scene, runs frames (with game time following
/// real time, or 0.02 s a frame without pacing), takes the commands click, tap, back and wait,
/// and prints the screen after each.
/// </summary>
public class Game
{
    readonly bool realTime;
    readonly Stopwatch clock = Stopwatch.StartNew();
    /// <summary>
    /// Game time already handed to Player, in seconds; in real-time mode it ends each frame equal
    /// to the stopwatch reading that frame's delta was taken from.
    /// </summary>
    double lastFrame;

    public Game(bool realTime)
    {
        this.realTime = realTime;
        Player.Reset();
        Scenes.Register();
        SceneManager.LoadScene("Preload");
        Frame();
        Settle();
    }

    static void Main()
    {
        BlockingCollection<string> commands = new BlockingCollection<string>();
        // ReadLine blocks, so reading runs on its own thread and frames keep advancing while no
        // command arrives; as a background thread it does not keep the process alive.
        new Thread(() =>
        {
            for (string line; (line = Console.ReadLine()) != null;)
                commands.Add(line);
            commands.CompleteAdding();
        }) { IsBackground = true }.Start();
        Game game = new Game(true);
        Console.Write(game.Screen());
        while (!Application.hasQuit && !commands.IsCompleted)
        {
            if (commands.TryTake(out string command))
                game.Run(command);
            else
                game.Frame();
        }
    }

    /// <summary>Carries out one command, lets two frames pass, then prints and returns the screen.</summary>
    public string Run(string command)
    {
        // Splitting into at most two parts keeps spaces in the argument, so "tap Star1 (1)" gives
        // the name "Star1 (1)"; a bare command gives an empty name.
        string[] words = command.Trim().Split(' ', 2);
        string name = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "click":
                // Only objects in Player.Visible() are searched, and a button that exists but is
                // not interactable gets the same message as an unknown name.
                Button button = Player.Visible().Select(o => o.GetComponent<Button>()).FirstOrDefault(b => b != null && b.gameObject.name == name);
                if (button != null && button.interactable)
                    button.onClick.Invoke();
                else
                    Console.WriteLine("No button " + name + " to press");
                break;
            case "tap":
                GameObject target = Player.Visible().FirstOrDefault(o => o.name == name);
                if (target != null && Camera.main != null)
                    Input.FeedTouch(Camera.main.WorldToScreenPoint(target.transform.position));
                else
                    Console.WriteLine("Nothing called " + name + " to tap");
                break;
            case "back":
                Input.FeedKey(KeyCode.Escape);
                break;
            // The invariant culture makes "0.5" parse in any locale; a missing or unparsable
            // number skips this case and falls to the usage text.
            case "wait" when double.TryParse(name, NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds):
                double until = Now + seconds;
                // The small tolerance avoids one extra frame when summed float steps land a hair
                // short of the target.
                while (Now < until - 1e-6)
                    Frame();
                break;
            default:
                Console.WriteLine("Commands: click NAME, tap NAME, back, wait SECONDS");
                break;
        }
        Settle();
        string screen = Screen();
        Console.Write(screen);
        return screen;
    }

    double Now => realTime ? clock.Elapsed.TotalSeconds : lastFrame;

    void Settle()
    {
        Frame();
        Frame();
    }

    void Frame()
    {
        float deltaTime = Player.fixedDeltaTime;
        // With real time, the 10 ms sleep paces the loop and the delta is the stopwatch time since
        // the last frame: lastFrame 1.000 and a reading of 1.013 give 0.013, and lastFrame becomes
        // 1.013.
        if (realTime)
        {
            Thread.Sleep(10);
            deltaTime = (float)(clock.Elapsed.TotalSeconds - lastFrame);
        }
        lastFrame += deltaTime;
        Player.Frame(deltaTime);
    }

    /// <summary>The scene's name, then each visible text, button and sprite, the banner and the music.</summary>
    public string Screen()
    {
        StringBuilder screen = new StringBuilder("== " + SceneManager.GetActiveScene().name + " ==\n");
        foreach (GameObject o in Player.Visible())
        {
            if (o.GetComponent<Text>() != null)
                screen.Append("text " + o.name + ": " + o.GetComponent<Text>().text + "\n");
            if (o.GetComponent<Button>() != null)
                screen.Append("button " + o.name + (o.GetComponent<Button>().interactable ? "" : " (can't press)") + "\n");
            if (o.GetComponent<Renderer>() != null)
                screen.Append(string.Format(CultureInfo.InvariantCulture, "sprite {0} at {1} tilt {2}\n", o.name, (Vector2)o.transform.position, o.transform.rotation.eulerAngles.z));
        }
        // Both static fields are checked for null, so a missing banner or sound source prints as
        // hidden or stopped.
        screen.Append("banner " + (AdManager.bannerView != null && AdManager.bannerView.IsShowing ? "shows" : "hidden") + "\n");
        screen.Append("music " + (SoundManager.sound != null && SoundManager.sound.isPlaying ? "plays" : "stopped") + "\n");
        return screen.ToString();
    }
}

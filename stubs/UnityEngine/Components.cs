// Stand-in for the Unity engine's Renderer, Material, AudioSource and social API, and for the
// UnityEngine.UI Text and Button: only the members that the game's scripts and the host call.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public class Material
    {
        public Color color;
    }

    /// <summary>Draws its object as a sprite; the host prints each visible one.</summary>
    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class AudioSource : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public static class Social
    {
        /// <summary>Set by the platform that activates itself.</summary>
        public static ISocialPlatform Active { get; set; }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            Active.ReportScore(score, board, callback);
        }

        public static void ShowLeaderboardUI()
        {
            Active.ShowLeaderboardUI();
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        void Authenticate(Action<bool> callback);
    }

    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }

        void ReportScore(long score, string board, Action<bool> callback);

        void ShowLeaderboardUI();
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class Button : Component
    {
        public bool interactable = true;
        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        public class ButtonClickedEvent
        {
            readonly List<UnityAction> listeners = new List<UnityAction>();

            public void AddListener(UnityAction call)
            {
                listeners.Add(call);
            }

            public void Invoke()
            {
                foreach (UnityAction call in listeners.ToArray())
                    call();
            }
        }
    }
}

// Stand-in for the Unity engine's touch and key input and its orthographic camera: the host feeds
// a touch or a key for one frame.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began
    }

    public enum KeyCode
    {
        Escape = 27
    }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 position;
    }

    public static class Input
    {
        static readonly List<Touch> touches = new List<Touch>();
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

        public static int touchCount => touches.Count;

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return keys.Contains(key);
        }

        /// <summary>The host: a touch that begins at this screen point in the next frame.</summary>
        public static void FeedTouch(Vector2 screenPosition)
        {
            touches.Add(new Touch { phase = TouchPhase.Began, position = screenPosition });
        }

        /// <summary>The host: a key pressed in the next frame.</summary>
        public static void FeedKey(KeyCode key)
        {
            keys.Add(key);
        }

        internal static void EndFrame()
        {
            touches.Clear();
            keys.Clear();
        }
    }

    /// <summary>An orthographic camera: orthographicSize is half the view's height in world units.</summary>
    public class Camera : Component
    {
        public float orthographicSize = 5;
        public int pixelWidth = 1080, pixelHeight = 1920;

        /// <summary>The active camera tagged MainCamera.</summary>
        public static Camera main => Player.Active<Camera>().FirstOrDefault(c => c.gameObject.tag == "MainCamera");

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return new Vector3(transform.position.x + (position.x / pixelWidth * 2 - 1) * HalfWidth, transform.position.y + (position.y / pixelHeight * 2 - 1) * orthographicSize, position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            return new Vector3(((position.x - transform.position.x) / HalfWidth + 1) / 2 * pixelWidth, ((position.y - transform.position.y) / orthographicSize + 1) / 2 * pixelHeight, position.z);
        }

        float HalfWidth => orthographicSize * pixelWidth / pixelHeight;
    }
}

// Stand-in for the Unity engine, not Unity itself: only the members the game calls.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public bool activeSelf;
    }

    public static class Application
    {
        // Prints the URL where the system would open it.
        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
        }
    }
}

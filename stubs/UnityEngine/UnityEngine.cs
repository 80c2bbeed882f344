// Stands in for Unity: only the members that the scripts call, and what the Player needs to add components and run their frames.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public bool activeSelf = true;
        public bool destroyed;
        public List<MonoBehaviour> components = new List<MonoBehaviour>();

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        // Adds a new component of that type; its Awake runs at once.
        public MonoBehaviour AddComponent(Type type)
        {
            MonoBehaviour component = (MonoBehaviour)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            component.callMethod("Awake");
            return component;
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;
        public bool started;

        public static void Destroy(GameObject gameObject)
        {
            // This only marks the object, which stays in its scene list, unlike Unity, which
            // removes it after the current frame.
            gameObject.destroyed = true;
        }

        // One frame of this component: Start before its first frame, then Update.
        public void runFrame()
        {
            if (!started)
            {
                started = true;
                callMethod("Start");
            }
            callMethod("Update");
        }

        // Calls the script's own method of that name, private or not, when it has one.
        public void callMethod(string name)
        {
            MethodInfo method = GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public enum KeyCode
    {
        None,
        Return
    }

    public static class Input
    {
        // The key released in this frame, set by whatever runs the frames.
        public static KeyCode releasedKey;

        public static bool GetKeyUp(KeyCode key)
        {
            return key == releasedKey;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text = "";
    }

    public class InputField
    {
        public string text = "";
    }

    public class Button
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Whatever plays the scenes builds the scene of that name.
        public static Action<string> loadScene;

        public static void LoadScene(string sceneName)
        {
            loadScene(sceneName);
        }
    }
}

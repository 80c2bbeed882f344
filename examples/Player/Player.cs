// The start: plays the Unity player's part, building a scene around the named script, running its frames and turning typed lines into what a person does.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Player
{
    public static List<GameObject> scene;
    public static MonoBehaviour script;

    // The script's own public fields, as the inspector shows them.
    static BindingFlags inspectorFields = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

    // Reads standard input to its end, one line a frame.
    public static void Main()
    {
        // Scripts call SceneManager.LoadScene, which now rebuilds the scene list and replaces
        // script, even in the middle of an input or a frame.
        SceneManager.loadScene = buildScene;
        buildScene("menu");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // The limit of two keeps the rest of the line, spaces and all, as one argument;
            // "inputField " gives an empty one and a bare word gives null.
            string[] words = line.Split(' ', 2);
            try
            {
                doInput(words[0], words.Length > 1 ? words[1] : null);
            }
            catch (Exception e)
            {
                printError(e);
            }
            // The frame runs even when the input failed or the line was empty.
            runFrame();
            // A key counts as released for exactly one frame.
            Input.releasedKey = KeyCode.None;
        }
    }

    // Every scene holds a changeScene and an audioScripts object, and the script named after the scene, if there is one.
    static void buildScene(string sceneName)
    {
        scene = new List<GameObject>();
        addObject(typeof(changeScene));
        addObject(typeof(audioScripts));
        // A name with no MonoBehaviour type of that name gives a scene without a script, whose
        // frames print no fields.
        Type type = typeof(changeScene).Assembly.GetType(sceneName);
        // The order fixes the indexes: changeScene at 0, audioScripts at 1.
        script = type != null && type.IsSubclassOf(typeof(MonoBehaviour)) ? addObject(type) : null;
    }

    // A GameObject with that script, its public fields of Unity's types each given a new object, as the inspector would.
    static MonoBehaviour addObject(Type type)
    {
        GameObject gameObject = new GameObject();
        scene.Add(gameObject);
        MonoBehaviour component = gameObject.AddComponent(type);
        foreach (FieldInfo field in type.GetFields(inspectorFields))
        {
            // These fields are set after AddComponent, so the script's Awake still sees them null.
            if (field.FieldType.Assembly == typeof(GameObject).Assembly)
            {
                field.SetValue(component, Activator.CreateInstance(field.FieldType));
            }
        }
        return component;
    }

    // A released key, typing into a Text field of the scene's script, or a UI event calling a public method.
    static void doInput(string name, string arg)
    {
        if (name == "")
        {
            return;
        }
        if (name == "key")
        {
            Input.releasedKey = Enum.Parse<KeyCode>(arg);
            return;
        }
        // A Text field of that name takes the input before any method does.
        if (script?.GetType().GetField(name)?.GetValue(script) is Text text)
        {
            text.text = arg ?? "";
            return;
        }
        foreach (GameObject gameObject in scene)
        {
            foreach (MonoBehaviour component in gameObject.components)
            {
                MethodInfo method = component.GetType().GetMethod(name);
                if (method != null)
                {
                    // DoNotWrapExceptions lets printError show the script's own exception type,
                    // not TargetInvocationException.
                    method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, arg == null ? null : new object[] { arg }, null);
                    return;
                }
            }
        }
        throw new Exception("nothing in the scene is named " + name);
    }

    // Update on each live component, then the script's Text and GameObject fields.
    static void runFrame()
    {
        // FindAll copies the list, so a scene loaded during an Update leaves this loop on the old
        // objects; one destroyed earlier in this frame still runs.
        foreach (GameObject gameObject in scene.FindAll(gameObject => !gameObject.destroyed))
        {
            foreach (MonoBehaviour component in gameObject.components)
            {
                try
                {
                    component.runFrame();
                }
                catch (Exception e)
                {
                    printError(e);
                }
            }
        }
        if (script == null)
        {
            return;
        }
        foreach (FieldInfo field in script.GetType().GetFields(inspectorFields))
        {
            object value = field.GetValue(script);
            if (value is Text text)
            {
                Console.WriteLine(field.Name + ": " + text.text);
            }
            else if (value is GameObject gameObject)
            {
                Console.WriteLine(field.Name + ": " + (gameObject.activeSelf ? "shown" : "hidden"));
            }
        }
    }

    static void printError(Exception e)
    {
        Console.WriteLine(e.GetType().Name + ": " + e.Message);
    }
}

// The example host, the start: it plays the engine's part for the scenes, and no more. It builds
// each scene's scripts, puts a new UI element in each serialized field, types text into input
// fields and presses buttons from the lines it reads, and prints what a player sees.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

Host host = new Host(Console.Out);
string line;
while ((line = Console.ReadLine()) != null)
{
    host.Do(line);
}

public class Host
{
    private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

    private static readonly Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>
    {
        ["Menu"] = new[] { typeof(SceneLoader) },
        ["Project1"] = new[] { typeof(Core), typeof(Trol_Movement), typeof(SceneLoader) },
        ["Project2"] = new[] { typeof(SecondController), typeof(SceneLoader) },
        ["Project3"] = new[] { typeof(ThirdController), typeof(SceneLoader) },
        ["Project4"] = new[] { typeof(FourthController), typeof(SceneLoader) },
    };

    private readonly TextWriter output;
    private readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
    private readonly Dictionary<string, MonoBehaviour> elements = new Dictionary<string, MonoBehaviour>();

    public Host(TextWriter output)
    {
        this.output = output;
        SceneManager.Loader = Load;
        Load("Menu");
    }

    private void Load(string scene)
    {
        scripts.Clear();
        elements.Clear();
        foreach (Type type in Scenes[scene])
        {
            MonoBehaviour script = (MonoBehaviour)Activator.CreateInstance(type);
            foreach (FieldInfo field in type.GetFields(Members).Where(field => field.IsDefined(typeof(SerializeField))))
            {
                elements[field.Name] = (MonoBehaviour)Activator.CreateInstance(field.FieldType);
                field.SetValue(script, elements[field.Name]);
            }
            scripts.Add(script);
        }
        // The button that dodges the mouse, in Project1, starts with its label.
        if (elements.TryGetValue("Text", out MonoBehaviour label))
        {
            ((TMP_Text)label).text = "Catch me in order to get answers";
        }
        output.WriteLine(scene);
    }

    // "<field> <text>" types the text into that input field; "<method> [text]" presses the button,
    // or sends the message, that calls that method of a script in the scene.
    public void Do(string line)
    {
        string[] words = line.Split(' ', 2);
        string rest = words.Length > 1 ? words[1] : "";
        if (elements.TryGetValue(words[0], out MonoBehaviour element) && element is TMP_InputField input)
        {
            input.text = rest;
            return;
        }
        foreach (MonoBehaviour script in scripts)
        {
            MethodInfo method = script.GetType().GetMethod(words[0], Members);
            if (method == null)
            {
                continue;
            }
            try
            {
                object[] arguments = method.GetParameters().Length == 1 ? new object[] { rest } : null;
                method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
            }
            catch (Exception exception)
            {
                output.WriteLine(exception.GetType().Name + ": " + exception.Message);
            }
            Show();
            return;
        }
        output.WriteLine("Unknown: " + words[0]);
    }

    private void Show()
    {
        foreach (KeyValuePair<string, MonoBehaviour> element in elements.Where(element => element.Value is TMP_Text))
        {
            output.WriteLine(element.Key + ": " + ((TMP_Text)element.Value).text);
        }
        foreach (Trol_Movement button in scripts.OfType<Trol_Movement>())
        {
            output.WriteLine("button at (" + button.transform.position.x + ", " + button.transform.position.y + ")");
        }
    }
}

// Does Unity's part for the menu: the scene, its references, Start, the coroutine, clicks and game time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Program
{
    public static void Main()
    {
        // Buttons are kept in creation order, so Shown lists them in that order and Find picks the
        // first of any duplicate name.
        var buttons = new List<GameObject>();
        var scripts = new List<MonoBehaviour>();
        // Holds the enumerator that a Start returned, and stays null if no Start returns one.
        IEnumerator coroutine = null;
        // time is the game clock, advanced only by wait lines; due is the game time at which the
        // coroutine's current WaitForSeconds ends.
        float time = 0, due = 0;
        var quit = false;
        // The flag is read only after an input line is handled, so a click that quits still
        // finishes its own handler first.
        Application.quitting += () => quit = true;

        GameObject Button<T>(string name, float y) where T : MonoBehaviour, new()
        {
            var button = new GameObject(name);
            button.transform.position = new Vector3(0f, y, 1);
            scripts.Add(button.AddComponent<T>());
            buttons.Add(button);
            return button;
        }

        object Send(MonoBehaviour script, string message)
        {
            // Only non-public instance methods with no parameters are found, and their return
            // value is passed back; a void method gives null.
            return script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
        }

        // Runs the coroutine to its next WaitForSeconds, and keeps when that ends.
        void Resume()
        {
            coroutine.MoveNext();
            // Each yield must be a WaitForSeconds, or the cast throws; durations add up, so due is
            // the sum of every wait so far.
            due += ((WaitForSeconds)coroutine.Current).seconds;
        }

        string Shown()
        {
            return string.Join(", ", buttons.Where(b => b.activeSelf).Select(b => b.name + " " + b.transform.position));
        }

        Button<CampaignButtonTest>("campaignButton", -0.5f);
        Button<MultiButtonTest>("multiButton", -1.3f);
        Button<OptionButtonTest>("optionButton", -2.1f);
        // Hidden at the start, in the same spot as exitButton2.
        Button<ExitButtonTest>("exitButton1", -2.9f).SetActive(false);
        Button<ExitButton2Test>("exitButton2", -2.9f);
        var music = new GameObject("music");
        music.AddComponent<AudioSource>();
        scripts.Add(music.AddComponent<AudioPlaylist>());

        // Fields point at the scene's objects; the clips are blank, acN lasting N seconds.
        foreach (var script in scripts)
        {
            foreach (var field in script.GetType().GetFields())
            {
                // GetFields returns only public fields; a GameObject field gets the button whose
                // name matches it (null if none), and any other field is taken to be a clip, its
                // length read after the first two characters, so "ac12" lasts 12 seconds.
                field.SetValue(script, field.FieldType == typeof(GameObject)
                    ? buttons.Find(b => b.name == field.Name)
                    : new AudioClip { name = field.Name, length = int.Parse(field.Name.Substring(2)) });
            }
            // A void Start yields null here, so the last script whose Start returns an enumerator
            // decides which coroutine runs.
            coroutine = Send(script, "Start") as IEnumerator ?? coroutine;
        }
        // Runs the coroutine up to its first yield, so due starts at that first wait.
        Resume();

        Console.WriteLine(Shown());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Only shown buttons can be clicked; naming a hidden one falls through to the usage
            // line.
            var button = buttons.Find(b => b.activeSelf && "click " + b.name == line);
            if (button != null)
                Send(button.GetComponent<MonoBehaviour>(), "OnMouseDown");
            else if (line.StartsWith("wait ") && float.TryParse(line.Substring(5), NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
            {
                time += seconds;
                // One long wait can pass several ends: with due 1 and time raised to 2.5, Resume
                // adds the next wait, say 2, giving due 3, and the loop stops since 3 > 2.5.
                while (due <= time)
                    Resume();
            }
            else
                Console.WriteLine("click NAME of a shown button, or wait SECONDS");
            if (quit)
            {
                Console.WriteLine("quit");
                // Ends before printing the buttons, so "quit" is the last output.
                return;
            }
            Console.WriteLine(Shown());
        }
    }
}

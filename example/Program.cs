// The start: plays the engine's part.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Program
{
    public static GameObject canvas;

    /// <summary>
    /// Builds a world as the engine would: player, manager and a canvas whose UIController gets all
    /// public fields set by reflection before Awake, then Start, are sent.
    /// </summary>
    public static UIController Load()
    {
        new GameObject("Player").AddComponent<Player>();
        new GameObject("Manager").AddComponent<SlimeManager>();
        canvas = new GameObject("Canvas");
        UIController ui = canvas.AddComponent<UIController>();
        foreach (var f in typeof(UIController).GetFields())
        {
            // Text fields get a new Text, and other fields get a GameObject named after the field
            // that is active only for commonPanel.
            f.SetValue(ui, f.FieldType == typeof(Text) ? new Text() : new GameObject(f.Name) { activeSelf = f.Name == "commonPanel" });
        }
        canvas.SendMessage("Awake");
        canvas.SendMessage("Start");
        return ui;
    }
    public static void Play(int seconds)
    {
        // Each second is 64 Update frames, and at timeScale 1 their deltaTime values add up to one
        // second, so Play(2) sends 128.
        for (int i = 0; i < seconds * Time.frameRate; i++)
        {
            canvas.SendMessage("Update");
        }
    }
    public static void Main()
    {
        UIController ui = Load();
        for (string line; (line = Console.ReadLine()) != null;)
        {
            if (int.TryParse(line, out int seconds))
            {
                Play(seconds);
            }
            else if (line.Split(' ') is ["player", var number, var cn])
            {
                Player player = GameObject.Find("Player").GetComponent<Player>();
                (player.number, player.cn) = (int.Parse(number), int.Parse(cn));
            }
            else
            {
                // A line that names no method on the UIController does nothing.
                canvas.SendMessage(line);
            }
            // LoadScene empties the object table, so once the last scene asked for is the string
            // Scene, the world is rebuilt here.
            if (GameObject.scene.Count == 0 && SceneManager.scene is "Scene")
            {
                ui = Load();
            }
            Console.WriteLine($"{ui.text.text} timeScale {Time.timeScale} end {ui.panel.activeSelf} {ui.result.text} {ui.record.text} pause {ui.pausePanel.activeSelf} help {ui.helpPanel.activeSelf} scene {SceneManager.scene} ads {WhiteSDK.ads}");
        }
    }
}

// Does the engine's part for the menu scene: sets it up, starts it and presses its buttons.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Starts the menu scene for the platform in the first argument and presses the buttons named after it.
/// </summary>
public static class Example {
    public static OppoBtnClick Scene(string platform) {
        AdMander adMander = new AdMander { platform = platform };
        adMander.SendMessage("Awake");
        OppoBtnClick panel = new OppoBtnClick {
            moreGameBtn = new Button(), cctsBtn = new Button(), yinsiBtn = new Button(),
            hwTips = new GameObject(), cctsBtn_HW = new GameObject(),
            shiling = new Image(), shiling_vivo = new Image()
        };
        panel.SendMessage("OnEnable");
        panel.SendMessage("Start");
        return panel;
    }
    public static string[] Lines(OppoBtnClick panel) {
        return typeof(OppoBtnClick).GetFields().Select(field => {
            object value = field.GetValue(panel);
            GameObject gameObject = value as GameObject ?? ((Component)value).gameObject;
            return field.Name + (gameObject.activeSelf ? ": shown" : ": hidden");
        }).ToArray();
    }
    public static void Main(string[] args) {
        OppoBtnClick panel = Scene(args.FirstOrDefault());
        foreach (string line in Lines(panel)) {
            Console.WriteLine(line);
        }
        foreach (string button in args.Skip(1)) {
            panel.SendMessage(button);
        }
    }
}

// Plays Unity's part for the Level-Select scene; its arguments are the levels already finished.
using System;
using System.Collections.Generic;
using UnityEngine;

// Each argument is stored as "savedlevel" plus its text with value 1, so an argument of 2 sets
// savedlevel2, the key the tests set to unlock the level-2 button.
foreach (var finished in args)
    PlayerPrefs.SetInt("savedlevel" + finished, 1);
// Application.Quit raises this event, so the exit button's quit shows up as a printed line.
Application.quitting += () => Console.WriteLine("the game quits");
Texture2D up = new() { name = "up" }, down = new() { name = "down" }, locked = new() { name = "lock" };
var scene = new List<MonoBehaviour>();
for (var lev = 1; lev <= 3; lev++)
    scene.Add(new tombol { name = "tombol" + lev, lev = lev, levSel = "level" + lev, image_up = up, image_down = down, image_lock = locked });
scene.Add(new tombol_biasa { name = "tombol_biasa", levSel = "menu", image_up = up, image_down = down });
scene.Add(new keluar { name = "keluar", image_up = up, image_down = down });
// Each button gets the messages in this fixed order, and a message is skipped when its type has no
// public method of that name.
foreach (var button in scene)
    foreach (var message in new[] { "Main", "Start", "OnMouseEnter", "OnMouseDown", "OnMouseUp" })
    {
        var method = button.GetType().GetMethod(message);
        if (method == null)
            continue;
        // Clearing the name first means the printed scene is only one loaded by this message, and
        // it stays blank otherwise.
        Application.loadedLevelName = null;
        method.Invoke(button, null);
        // The texture name prints empty while no image has been set on the button.
        Console.WriteLine($"{button.name} {message}: {button.guiTexture.texture?.name} {Application.loadedLevelName}");
    }

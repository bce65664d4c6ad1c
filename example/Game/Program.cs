// Starts the game at "Play" and runs it from typed input; the preferences file (first argument,
// prefs.txt by default) is loaded at start and saved at the end of input.
using System;
using UnityEngine;

string prefs = args.Length > 0 ? args[0] : "prefs.txt";
Scenes.Register(Console.Out);
PlayerPrefs.Load(prefs);
Host.Start();
Console.WriteLine("Playing; type click X Y, drag X1 Y1 X2 Y2 ..., key Escape, wait SECONDS, show or prefs.");
string line;
while ((line = Console.ReadLine()) != null) Host.Do(line, Console.Out);
PlayerPrefs.Save(prefs);

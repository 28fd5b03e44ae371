/*
 * Sets the stub device's memory from the arguments and adds the managers, each of which receives
 * Awake as it is added. It then sends Update for three frames and prints the static state they
 * leave.
 */
using System;
using UnityEngine;

// Plays the engine's part: the device from the arguments, the four managers on one object, three frames.
SystemInfo.graphicsMemorySize = args.Length > 0 ? int.Parse(args[0]) : 0;
// Without a second argument, the stub's default stays; that default is read from the GC's
// available memory.
if (args.Length > 1)
    SystemInfo.systemMemorySize = int.Parse(args[1]);

GameObject managers = new GameObject();
managers.AddComponent<GoogleAnalyticsManager>();
managers.AddComponent<MouseCursorManager>();
managers.AddComponent<QualitySettingsManager>();
managers.AddComponent<TimersManager>();

for (int frame = 0; frame < 3; frame++)
{
    Time.deltaTime = Time.unscaledDeltaTime = 0.25f;
    managers.SendMessage("Update");
}

Console.WriteLine($"Analytics initialized: {GoogleAnalyticsManager.initialized}, cursor visible: {Cursor.visible}");
Console.WriteLine($"Quality: {QualitySettings.names[QualitySettings.GetQualityLevel()]}, texture limit: {QualitySettings.masterTextureLimit}, {Graphics.activeTier}");
Console.WriteLine($"Timer: {Timer.time} s, TimerSystem: {TimerSystem.time} s");

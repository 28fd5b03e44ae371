using UnityEngine;

/// <summary>
/// Keeps the system time, which goes on while the game is paused.
/// </summary>
public static class TimerSystem
{
    public static float time = 0;

    // Adds the frame's real time.
    public static void Update()
    {
        time += Time.unscaledDeltaTime;
    }
}

using UnityEngine;

/// <summary>
/// Keeps the game time, which stops while the game is paused.
/// </summary>
public static class Timer
{
    public static float time = 0;

    // Adds the frame's scaled time.
    public static void Update()
    {
        time += Time.deltaTime;
    }
}

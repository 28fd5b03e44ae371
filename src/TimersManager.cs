using UnityEngine;

/// <summary>
/// DontDestroyOnLoad keeps this object across scene loads, so the static Timer and TimerSystem are
/// still updated once per frame after a scene changes.
/// </summary>
public class TimersManager : MonoBehaviour
{
    private static TimersManager instance;

    private void Awake()
    {
        // Keeps only the first manager when its scene is loaded again.
        if (instance != null)
        {
            Destroy(this);
            return;
        }

        instance = this;

        // Sets the game object so that it won't be destroyed.
        DontDestroyOnLoad(gameObject);
    }

    // Updates all the Timer class.
    private void Update()
    {
        // Timer is updated before TimerSystem every frame; keep this order if one depends on the
        // other.
        Timer.Update();
        TimerSystem.Update();
    }
}

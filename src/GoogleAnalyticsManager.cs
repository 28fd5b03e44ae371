/*
 * Starts analytics tracking on Awake, then raises a shared static flag reporting it.
 */
using UnityEngine;
using SA.Analytics.Google;

public class GoogleAnalyticsManager : MonoBehaviour
{
    public static bool initialized = false;
    
    void Awake()
    {
        //Start tracking with the manager.
        Manager.StartTracking();

        // Set after StartTracking returns, so it stays false if that call throws.
        initialized = true;
    }
}

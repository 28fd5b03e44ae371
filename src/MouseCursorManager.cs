using UnityEngine;

/// <summary>
/// Cursor visibility is global, so hiding it in Awake applies to every scene until something sets
/// it visible again.
/// </summary>
public class MouseCursorManager : MonoBehaviour
{
    // Hides the mouse cursor whenever the game starts.
    private void Awake()
    {
        Cursor.visible = false;
    }

    private void Start()
    {
        
    }
}

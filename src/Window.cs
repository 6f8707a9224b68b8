/*
 * Holds the shared Game.AnyWindowActive flag true while this window is enabled and clears it on
 * disable.
 */
using UnityEngine;

public class Window : MonoBehaviour
{
    private void OnEnable()
    {
        Game.AnyWindowActive = true;
    }

    private void OnDisable()
    {
        Game.AnyWindowActive = false;
    }

    /// <summary>
    /// Sets the flag again on every physics step, so it comes back even if another window's
    /// OnDisable cleared it.
    /// </summary>
    private void FixedUpdate()
    {
        Game.AnyWindowActive = true;
    }

    public void Destroy()
    {
        Destroy(gameObject);
    }
}

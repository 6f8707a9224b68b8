/// <summary>
/// Holds one static bool behind a plain property, and nothing here resets it.
/// </summary>
public static class Game
{
    static bool anyWindowActive;

    public static bool AnyWindowActive { get => anyWindowActive; set => anyWindowActive = value; }
}

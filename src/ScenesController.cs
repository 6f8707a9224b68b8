/*
 * Scene switching goes through static helpers that record the outgoing scene's name in
 * LastActiveScene, then load by name either directly through SceneManager or through the shared
 * LoadingScreen, while Scenes supplies the names.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ScenesController : MonoBehaviour
{
    static string lastActiveScene;
    static LoadingScreen loadingScreen;
    
    public static string LastActiveScene { get => lastActiveScene; set => lastActiveScene = value; }
    public static LoadingScreen LoadingScreen { get => loadingScreen; set => loadingScreen = value; }

    public static string GetActiveSceneName() => SceneManager.GetActiveScene().name;

    /// <summary>
    /// Case-sensitive exact match on the name only.
    /// </summary>
    public static bool isActiveScene(string value) => GetActiveSceneName() == value;

    public static void LoadScene(string value)
    {
        // Captured before loading, while the scene being left is still active.
        LastActiveScene = GetActiveSceneName();
        SceneManager.LoadScene(value);
    }

    public static void LoadSceneAsync(string value)
    {
        // LoadingScreen must be assigned first, or this throws.
        LastActiveScene = GetActiveSceneName();
        LoadingScreen.Load(value);
    }
}

/// <summary>
/// Each property returns a fixed scene name for LoadScene, LoadSceneAsync or isActiveScene.
/// </summary>
public struct Scenes
{
    public static string Loader => "Loader";
    public static string Title => "Title";
    public static string Home => "Home";
    public static string Gameplay => "Gameplay";
    public static string Dialogue => "Dialogue";
    public static string Trophies => "Trophies";
}

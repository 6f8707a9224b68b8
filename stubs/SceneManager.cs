// Stand-in for Unity's scene manager: a scene is its name.
namespace UnityEngine.SceneManagement;

public record struct Scene(string name);

public static class SceneManager
{
    static Scene active;

    public static Scene GetActiveScene() => active;

    public static void LoadScene(string name) => active = new(name);

    public static AsyncOperation LoadSceneAsync(string name)
    {
        LoadScene(name);
        return new();
    }
}

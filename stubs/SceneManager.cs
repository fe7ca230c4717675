// Stands in for Unity's scene loading; the start fills scenes, as the build settings would.
namespace UnityEngine.SceneManagement;

public record struct Scene(string name);

public static class SceneManager
{
    public static Dictionary<string, Action> scenes = [];
    static Scene active;

    public static Scene GetActiveScene() => active;

    public static void LoadScene(string sceneName)
    {
        Player.objects.Clear();
        active = new Scene(sceneName);
        scenes[sceneName]();
    }
}

// Stands in for Unity's scene loading; the start fills scenes, as the build settings would.
using System;
using System.Collections.Generic;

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

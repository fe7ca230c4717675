// Does Unity's part: builds the two scenes, then runs frames and feeds input from the lines typed.
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static UnityEngine.Object;

SceneManager.scenes["Menu"] = () => Add(0, null, new level1());
SceneManager.scenes["Level1"] = () =>
{
    var rotato = new Rotato();
    Add(2, "Rotato", rotato, new Collider2D { radius = 1 });
    // The pin object is never added to Player.objects, so it gets no frames or collisions of its
    // own.
    var click = new MouseClick { GO = new GameObject { tag = "Pin", components = { new Pin(), new Collider2D { radius = 0.2f } } } };
    Add(-3, null, click, new GM { rotato = rotato, spawner = click }, new Score { scoreText = new Text() }, new Animator());
};
SceneManager.LoadScene("Menu");
while (Console.ReadLine() is { } line)
{
    if (line == "start")
    {
        FindObjectOfType<level1>()?.OnStartGame("Level1");
    }
    else if (line == "restart")
    {
        FindObjectOfType<GM>()?.RestartGame();
    }
    else
    {
        // A "click" line sets the flag for exactly one frame; any other line clears it and runs
        // that many frames, so "50" runs 50 and text that isn't a number runs none.
        Input.clicked = line == "click";
        int.TryParse(line, out var frames);
        for (var i = Input.clicked ? 1 : frames; i > 0; i--)
        {
            Player.Frame();
        }
    }
    // Both parts print empty while the Menu scene is loaded, since it holds no Score or Rotato.
    Console.WriteLine($"score {FindObjectOfType<Score>()?.scoreText.text} disc {FindObjectOfType<Rotato>()?.speed}");
}

static void Add(float height, string tag, params Component[] components) =>
    Player.objects.Add(new GameObject { tag = tag, transform = { position = new Vector3(0, height, 0) }, components = [.. components] });

using UnityEngine;
using UnityEngine.SceneManagement;

public class level1 : MonoBehaviour
{
    /// <summary>
    /// The name must match a scene in the build settings or loading fails.
    /// </summary>
    public void OnStartGame(string sceneName)
    {
        SceneManager.LoadScene(sceneName);
    }
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

using UnityEngine;
using UnityEngine.SceneManagement;

public class GM : MonoBehaviour
{
    bool isGameOver;
    public MouseClick spawner;
    public Rotato rotato;
    // Start is called before the first frame update
    void Start()
    {
       
    }

    public void GameOver()
    {
        // The flag makes a second stuck-pin hit in the same game a no-op, so the trigger fires
        // once.
        if (!isGameOver)
        {
            isGameOver = true;
            rotato.enabled = false;
            spawner.enabled = false;
            GetComponent<Animator>().SetTrigger("gameover");
        }
    }
    public void RestartGame()    
    {
        // Reloading the active scene resets every object, including the disc speed.
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public static int scoreValue;
    public Text scoreText;
    // Start is called before the first frame update
    void Start()
    {
        // The static score outlives scene reloads, so it is zeroed here on each load.
        scoreValue = 0;
    }

    // Update is called once per frame
    void Update()
    {
        scoreText.text = scoreValue.ToString();
    }
}

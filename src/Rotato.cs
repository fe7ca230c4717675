using UnityEngine;

public class Rotato : MonoBehaviour
{
    public float speed = 90f;
    // Start is called before the first frame update
    void Start()
    {
        Screen.fullScreen = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Degrees per second around z; each stuck pin adds 10, so 90 becomes 100.
        transform.Rotate(0f, 0f, speed * Time.deltaTime);
    }
}

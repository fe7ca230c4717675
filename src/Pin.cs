/*
 * Flies a pin upward until it hits a Rotato-tagged object, where it sticks, speeds that object's
 * spin and scores; hitting a stuck pin ends the game.
 */
using UnityEngine;

public class Pin : MonoBehaviour
{
    public float speed = 20f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
            transform.Translate(Vector3.up * Time.deltaTime * speed);
    }

    private void OnCollisionEnter2D(Collision2D collision) 
    {
        if(collision.collider.tag == "Rotato")
        {
            collision.collider.GetComponent<Rotato>().speed += 10f;
            transform.parent = collision.transform;
            Score.scoreValue++;
            // Zero speed halts movement and marks this pin as stuck, which the Pin branch below
            // checks on other pins.
            speed = 0;
        }
        else if (collision.collider.tag == "Pin" && collision.collider.GetComponent<Pin>().speed == 0)
        {
            FindObjectOfType<GM>().GameOver();
        } 
    }
}

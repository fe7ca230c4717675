using UnityEngine;

public class MouseClick : MonoBehaviour
{
    public GameObject GO;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetMouseButtonDown(0))
        {
            // Each left click spawns one copy at this object's position, unrotated.
            Instantiate(GO, transform.position, Quaternion.identity);
        }
    }
}

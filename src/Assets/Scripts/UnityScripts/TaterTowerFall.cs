using UnityEngine;

public class TaterTowerFall : MonoBehaviour
{
    public Rigidbody rb;
    public PhysicsObject physicsObjectScript;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if(!physicsObjectScript.landed)
        {
            gameObject.transform.rotation = Quaternion.LookRotation(rb.velocity);
            // Stretch along the flight direction while airborne: speed 2 gives z scale 6; x and y
            // keep their values.
            gameObject.transform.localScale = new Vector3(gameObject.transform.localScale.x, gameObject.transform.localScale.y, rb.velocity.magnitude * 3);
        }
    }
}

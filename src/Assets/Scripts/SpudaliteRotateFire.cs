/*
 * Points the object at its gravity source once its orbit is corrected, and fires a child beam at
 * that source on a repeating timer. The beam stays on for 0.8 seconds, then the next shot waits 10
 * seconds. Start offsets each instance's first shot by its place in the shared laser list.
 */
using UnityEngine;

public class SpudaliteRotateFire : MonoBehaviour
{
    private float laserOnT = 0.8f, untilNextLaser = 10f;
    private bool laserOn;
    
    void Start () 
	{
        // Spreads first shots across the list: with 4 lasers, index 2 waits 10 / 4 * 2 = 5
        // seconds, and index 0 fires on its first counting frame.
        untilNextLaser = untilNextLaser / GameController.holdResources.spudaliteLasers.Count * GameController.holdResources.spudaliteLasers.IndexOf(this);
    }

    public void FireLaser()
    {
        laserOn = true;
        transform.GetChild(0).gameObject.SetActive(true);
    }
    
    void Update () 
	{
        if (gameObject.GetComponent<PhysicsObject>().orbitCorrected)
        {
            transform.LookAt(gameObject.GetComponent<PhysicsObject>().gravSource.gameObject.transform);
            if (laserOn)
            {
                transform.GetChild(0).localScale = new Vector3(0.6f, Vector3.Distance(transform.position, gameObject.GetComponent<PhysicsObject>().gravSource.gameObject.transform.position)*5f, 0.6f);
                // Moving the beam forward by half its length puts one end at this object, so it
                // reaches toward the gravity source.
                transform.GetChild(0).localPosition = new Vector3(0, 0, transform.GetChild(0).localScale.y/2);
                laserOnT -= Time.deltaTime;
                if (laserOnT < 0f)
                {
                    transform.GetChild(0).gameObject.SetActive(false);
                    laserOn = false;
                    laserOnT = 0.8f;
                    untilNextLaser = 10f;
                }
            }
            else
            {
                untilNextLaser -= Time.deltaTime;
                if (untilNextLaser < 0f)
                {
                    FireLaser();
                }
            }
        }
    }
}

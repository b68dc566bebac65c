using UnityEngine;

public class CopyShadowRotation : MonoBehaviour 
{
	// the shadow anchor of the system view planet; planet one's when none is given
	public Transform target;
	
	void Start () 
	{
		if (target == null && PhysicsController.planetOneSV != null) 
		{
			target = PhysicsController.planetOneSV.transform.GetChild(0);
		}
	}
	
	void Update () 
	{
		if (target != null) 
		{
			transform.rotation = target.rotation;
		}
	}
}

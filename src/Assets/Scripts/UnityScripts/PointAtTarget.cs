using UnityEngine;

public class PointAtTarget : MonoBehaviour 
{
	// when none is given, the body that pulls this one (or its parent)
	public Transform target;
	
	void Update () 
	{
		Transform lookAt = target;
		if (lookAt == null) 
		{
			PhysicsObject physObj = gameObject.GetComponent<PhysicsObject>();
			if (physObj == null && transform.parent != null) 
			{
				physObj = transform.parent.gameObject.GetComponent<PhysicsObject>();
			}
			if (physObj != null && physObj.gravSource != null) 
			{
				lookAt = physObj.gravSource.transform;
			}
		}
		if (lookAt != null) 
		{
			// the views lie in the x-y plane, seen along z: turn about z only, +x towards the target
			transform.rotation = Quaternion.LookRotation(Vector3.forward, Vector3.Cross(Vector3.forward, lookAt.position - transform.position));
		}
	}
}

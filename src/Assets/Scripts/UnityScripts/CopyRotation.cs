/*
 * Each frame copies the target's world rotation onto this object, and does nothing without a
 * target.
 */
using UnityEngine;

public class CopyRotation : MonoBehaviour 
{
	public Transform target;
	
	void Update () 
	{
		if (target != null) 
		{
			transform.rotation = target.rotation;
		}
	}
}

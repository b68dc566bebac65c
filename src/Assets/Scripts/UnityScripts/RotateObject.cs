using UnityEngine;

public class RotateObject : MonoBehaviour 
{
	// degrees turned each frame about each local axis
	public Vector3 axis;
	
	void Update () 
	{
		transform.Rotate(axis);
	}
}

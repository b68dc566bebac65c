/*
 * Deactivates its object in Start unless dontHide is set, after Awake has run.
 */
using UnityEngine;

public class HideOnStart : MonoBehaviour 
{
	public bool dontHide;

	void Start () 
	{
		if (!dontHide)
		{
			gameObject.SetActive(false);
		}
	}
}

/*
 * Plays a one-shot laser effect. FireLaser aims the object from a target's rotation, shows the
 * beam, emits particles and starts a coroutine. Over about a second, the coroutine shrinks the
 * main beam and muzzle, spreads and thins the side beams and shifts their colour. ResetLaser then
 * restores the starting sizes and positions and deactivates the whole object, which also ends the
 * coroutine.
 */
using UnityEngine;
using System.Collections;

public class SpudFire : MonoBehaviour 
{
	public GameObject laser, muzzle, longLaser, laserSides;
	public ParticleSystem partSys;
	private float longLaserStartW, muzzleStartW, laserSideStartX, laserSideStartW, laserFadeT, particleFadeT;
	public Color laserCol1, laserCol2;
	private float laserFadeD = 1f, particleFadeD = 1.5f;
	private Transform target;
	private bool setup;
	
	void Start () 
	{
		
	}
	
	void Update () 
	{
		
	}
	
	public void FireLaser()
	{
		// Start sizes are captured only on the first shot, so that shot must find the parts at
		// their resting sizes; later shots reuse these values for easing and reset.
		if (!setup) 
		{
			target = PhysicsController.planetOnePv.transform.parent.Find("Shadow Anchor");
			longLaserStartW = longLaser.transform.localScale.x;
			muzzleStartW = muzzle.transform.localScale.x;
			laserSideStartX = laserSides.transform.GetChild(0).localPosition.x;
			laserSideStartW = laserSides.transform.GetChild(0).localScale.x;
			setup = true;
		}
		transform.rotation = Quaternion.Euler(-target.rotation.eulerAngles);
		laser.SetActive(true);
		partSys.Emit(20);
		// Starting a coroutine needs this GameObject to be active, so the caller must reactivate
		// it after ResetLaser has turned it off.
		StartCoroutine("LaserAnimation");
	}
	
	IEnumerator LaserAnimation()
	{
		while (laser.activeSelf) 
		{
			float longLaserNewW = MathFunctions.EaseOutExpo(laserFadeT, longLaserStartW, -longLaserStartW, laserFadeD);
			longLaser.transform.localScale = new Vector3(longLaserNewW, longLaser.transform.localScale.y, longLaserNewW);
			float muzzleNewW = MathFunctions.EaseOutExpo(laserFadeT, muzzleStartW, -muzzleStartW, laserFadeD);
			muzzle.transform.localScale = new Vector3(muzzleNewW, muzzle.transform.localScale.y, muzzleNewW);
			float colT = MathFunctions.EaseOutExpo(laserFadeT, 0f, 1f, laserFadeD);
			// Side beams move outward from their start offset to five times it and narrow to zero
			// width; with a start x of 0.1 they end at 0.5.
			float laserSideNewX = MathFunctions.EaseOutExpo(particleFadeT, laserSideStartX, laserSideStartX*4, laserFadeD);
			float laserSideNewW = MathFunctions.EaseOutExpo(particleFadeT, laserSideStartW, -laserSideStartW, laserFadeD);
			Color laserColNew = Color.Lerp(laserCol1, laserCol2, colT);
			foreach (Transform lTrans in laserSides.transform) 
			{
				// The sign of each child's x keeps the left and right beams mirrored.
				if (lTrans.localPosition.x > 0) 
				{
					lTrans.localPosition = new Vector3(laserSideNewX, lTrans.localPosition.y, lTrans.localPosition.z);
				} 
				else
				{
					lTrans.localPosition = new Vector3(-laserSideNewX, lTrans.localPosition.y, lTrans.localPosition.z);
				}
				lTrans.localScale = new Vector3(laserSideNewW, lTrans.localScale.y, lTrans.localScale.z);
				lTrans.gameObject.GetComponent<MeshRenderer>().material.color = laserColNew;
			}
			if (laserFadeT < laserFadeD) 
			{
				laserFadeT += Time.deltaTime;
			} 
			else
			{
				laserFadeT = laserFadeD;
				// Both timers start at zero and grow together, so at one second this reset ends
				// the loop.
				ResetLaser();
			}
			if (particleFadeT < particleFadeD) 
			{
				particleFadeT += Time.deltaTime;
			} 
			else
			{
				ResetLaser();
			}
			yield return null;
		}
	}
	
	void ResetLaser()
	{
		laser.SetActive(false);
		laserFadeT = 0f;
		particleFadeT = 0f;
		longLaser.transform.localScale = new Vector3(longLaserStartW, longLaser.transform.localScale.y, longLaserStartW);
		muzzle.transform.localScale = new Vector3(muzzleStartW, muzzle.transform.localScale.y, muzzleStartW);
		foreach (Transform lTrans in laserSides.transform) 
		{
			if (lTrans.localPosition.x > 0) 
			{
				lTrans.localPosition = new Vector3(laserSideStartX, lTrans.localPosition.y, lTrans.localPosition.z);
			} 
			else
			{
				lTrans.localPosition = new Vector3(-laserSideStartX, lTrans.localPosition.y, lTrans.localPosition.z);
			}
			lTrans.gameObject.SetActive(true);
		}
		gameObject.SetActive(false);
	}
}

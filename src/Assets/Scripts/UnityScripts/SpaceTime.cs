/*
 * Advances two in-game calendars from the planet's orbital motion and shows one of them as a
 * zero-padded year.month.day label. Each frame, the angle between the planet's position and the
 * sun's right axis is rounded to whole degrees, and every degree of change adds one day to both
 * dates. Separate year counters keep counting after the dates wrap back to year 1, and research
 * progress decides which calendar is shown.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class SpaceTime : MonoBehaviour 
{
	public static float prevAngle;
	public static int prevInitYear;
	public static int prevRealYear;
	public static DateTime initDate;
	public static DateTime realDate;
	public static int initYear;
	public static int realYear;
	public Text dateSpan;
	
	
	// Update is called once per frame
	void Update () 
	{
		float newAngle = Vector3.Angle(PhysicsController.planetOneSV.gameObject.transform.position, PhysicsController.sol.gameObject.transform.right);
		// Vector3.Angle only spans 0 to 180, so taking the absolute difference makes both halves
		// of an orbit add days; a move from 10 to 12 degrees adds 2 days.
		if (Mathf.Round(newAngle) != prevAngle) 
		{
			double change = Mathf.Abs(Mathf.Round(newAngle) - prevAngle);
			initDate = initDate.AddDays(change);
			realDate = realDate.AddDays(change);
			if (initDate.Year != prevInitYear) 
			{
				initYear++;
			}
			if (realDate.Year != prevRealYear) 
			{
				realYear++;
			}
			// Wrapping to year 1 keeps the DateTime well inside its year 9999 limit, while the int
			// counters carry the year that is shown.
			if (initDate.Year > 4000) 
			{
				initDate = new DateTime(1, initDate.Month, initDate.Day);
			}
			if (realDate.Year > 4000) 
			{
				realDate = new DateTime(1, realDate.Month, realDate.Day);
			}
			if (!HoldResearch.ruinsAnalysed) 
			{
				if (Localise.language != "AR") 
				{
					// A date with year 12, month 3 and day 5 shows as 0012.03.05.
					dateSpan.text = initYear.ToString().PadLeft(4,'0') + "." +
						initDate.Month.ToString().PadLeft(2,'0') + "." +
							initDate.Day.ToString().PadLeft(2,'0');
				} 
				else
				{
					dateSpan.text = ArabicSupport.ArabicFixer.Fix(initYear.ToString().PadLeft(4,'0') + "." +
						initDate.Month.ToString().PadLeft(2,'0') + "." +
							initDate.Day.ToString().PadLeft(2,'0'));
				}
			} 
			else 
			{
				if (Localise.language != "AR") 
				{
					dateSpan.text = realYear.ToString().PadLeft(4,'0') + "." +
						realDate.Month.ToString().PadLeft(2,'0') + "." +
							realDate.Day.ToString().PadLeft(2,'0');
				} 
				else
				{
					dateSpan.text = ArabicSupport.ArabicFixer.Fix(realYear.ToString().PadLeft(4,'0') + "." +
						realDate.Month.ToString().PadLeft(2,'0') + "." +
							realDate.Day.ToString().PadLeft(2,'0'));
				}
			}
			prevInitYear = initDate.Year;
			prevRealYear = realDate.Year;
		}
		prevAngle = Mathf.Round(newAngle);
	}

	/// <summary>
	/// Redraws the label from the current state without advancing either date.
	/// </summary>
	public void UpdateDateSpan()
	{
		if (!HoldResearch.ruinsAnalysed) 
		{
			if (Localise.language != "AR") 
			{
				dateSpan.text = initYear.ToString().PadLeft(4,'0') + "." +
				initDate.Month.ToString().PadLeft(2,'0') + "." +
				initDate.Day.ToString().PadLeft(2,'0');
			} 
			else 
			{
				dateSpan.text = ArabicSupport.ArabicFixer.Fix(initYear.ToString().PadLeft(4,'0') + "." +
					initDate.Month.ToString().PadLeft(2,'0') + "." +
						initDate.Day.ToString().PadLeft(2,'0'));
			}
		} 
		else 
		{
			if (Localise.language != "AR") 
			{
				dateSpan.text = realYear.ToString().PadLeft(4,'0') + "." +
				realDate.Month.ToString().PadLeft(2,'0') + "." +
				realDate.Day.ToString().PadLeft(2,'0');
			} 
			else 
			{
				dateSpan.text = ArabicSupport.ArabicFixer.Fix(realYear.ToString().PadLeft(4,'0') + "." +
					realDate.Month.ToString().PadLeft(2,'0') + "." +
						realDate.Day.ToString().PadLeft(2,'0'));
			}
		}
	}
}

/*
 * Eases a square UI element's position and size, from where it sits at Start to the target values,
 * over duration seconds with EaseOutExpo. At the end it snaps to the end point and sets finished.
 * Start turns the targets into changes because EaseOutExpo is called with a start, a change and a
 * duration; the sizeDelta width stands for both sides.
 */
using UnityEngine;

public class GridSquare : MonoBehaviour {
	public RectTransform rect;
	public float duration;
	public bool finished;

	// Set as the end point before the square starts; as the change from the start point when BootUpGrid re-arms it
	public float startX;
	public float startY;
	public float startSize;
	public float targetX;
	public float targetY;
	public float targetSize;
	private float t;

	void Awake() {
		rect = gameObject.GetComponent<RectTransform>();
	}

	void Start () {
		startX = rect.anchoredPosition.x;
		startY = rect.anchoredPosition.y;
		startSize = rect.sizeDelta.x;
		// For example, a target x of 100 with a start x of 40 becomes a change of 60.
		targetX -= startX;
		targetY -= startY;
		targetSize -= startSize;
	}

	void Update () {
		if (!finished) {
			t += Time.deltaTime;
			if (t < duration) {
				float newX = MathFunctions.EaseOutExpo(t, startX, targetX, duration);
				float newY = MathFunctions.EaseOutExpo(t, startY, targetY, duration);
				float newSize = MathFunctions.EaseOutExpo(t, startSize, targetSize, duration);
				rect.anchoredPosition = new Vector2(newX, newY);
				rect.sizeDelta = new Vector2(newSize, newSize);
			} else {
				// Snapping to start plus change puts the square exactly on the end point whatever
				// the last frame reached. Resetting t lets a re-arm start again from zero.
				startX += targetX;
				startY += targetY;
				startSize += targetSize;
				rect.anchoredPosition = new Vector2(startX, startY);
				rect.sizeDelta = new Vector2(startSize, startSize);
				finished = true;
				t = 0f;
			}
		}
	}
}

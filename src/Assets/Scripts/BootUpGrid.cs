/*
 * Builds a square grid of small point images, flies one square onto each point from alternating
 * sides, and once every square reports finished, starts one of two transitions chosen by
 * transitionType. In "square" mode it spawns a large square and polls that square's script to
 * reveal the panel's content, finish the transition and destroy itself. In "title" mode it plays a
 * sound, then after a delay removes the points, scatters the squares outward and shows a growing
 * logo. When the logo finishes it scatters again, sets up the camera zoom, and clears everything
 * once the squares settle. CreateGrid must run before AddGridSquare, because each square takes its
 * target from gridPoints.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class BootUpGrid : MonoBehaviour {
	public BootUpControl bootUpControl;
	public string panel;
	public int gridSize;
	public int gridPointSize;
	public int gridSquareSize;
	public int gridSpacing;
	public int spawnDistance;
	public float animationDuration;
	public Material material;
	public GameObject gridPoint;
	public GameObject gridSquare;
	public GameObject largeSquare;
	/// <summary>
	/// Half the grid's width in cells, (gridSize - 1) / 2, so positions are symmetric about zero;
	/// gridSize 5 gives 2 and columns -2 to 2.
	/// </summary>
	private float gridArm;
	/// <summary>
	/// Index into gridPoints of the next point to get a square; it stops at gridSize * gridSize.
	/// </summary>
	private int nextPoint;
	/// <summary>
	/// Cycles 0 to 3 and picks which side the next square flies in from.
	/// </summary>
	private int direction;
	public bool gridComplete;
	public List<RectTransform> gridPoints = new List<RectTransform>();
	public List<RectTransform> gridSquares = new List<RectTransform>();
	/// <summary>
	/// Set once the transition starts, so the completion check in Update acts only once.
	/// </summary>
	private bool squareCreated;
	public float targetSize2x;
	public float targetSize2y;
	public float targetY;
	private LargeSquare largeScript;
	/// <summary>
	/// Makes RevealContent run only once, however many frames the large square stays moved.
	/// </summary>
	private bool contentsRevealed;
	private bool gotTargetSize;


	public string transitionType;
	public GameObject logo;
	private RectTransform spaceplanLogo;
	private GridSquare logoScript;
	/// <summary>
	/// Set by ZoomPlanet; switches Update to waiting for the final scatter before cleanup.
	/// </summary>
	private bool titleDone;
	private bool zoomInvoked;

	/// <summary>
	/// Converts millimetre sizes to pixels, with smaller sizes on platforms other than "Computer".
	/// Each size is clamped to at least 1 pixel so rounding never gives an invisible item. Spacing
	/// is the square size plus a gap, so neighbouring squares do not overlap.
	/// </summary>
	void Awake() {
		if (UIController.platStr != "Computer") {
			gridPointSize = Mathf.RoundToInt(UIController.MmToPx(0.2f));
			if (gridPointSize < 1) {
				gridPointSize = 1;
			}
			gridSquareSize = Mathf.RoundToInt(UIController.MmToPx(0.6f));
			if (gridSquareSize < 1) {
				gridSquareSize = 1;
			}
			gridSpacing = gridSquareSize + Mathf.RoundToInt(UIController.MmToPx(0.1f));
		} else {
			gridPointSize = Mathf.RoundToInt(UIController.MmToPx(0.4f));
			if (gridPointSize < 1) {
				gridPointSize = 1;
			}
			gridSquareSize = Mathf.RoundToInt(UIController.MmToPx(1.2f));
			if (gridSquareSize < 1) {
				gridSquareSize = 1;
			}
			gridSpacing = gridSquareSize + Mathf.RoundToInt(UIController.MmToPx(0.4f));
		}
	}

	// Use this for initialization
	void Start () {
	}

	/// <summary>
	/// Lays out points row by row from the top-left, moving right and then down. For gridSize 3 and
	/// spacing 10, arm is 1: the first point is at (-10, 10) and the third at (10, 10). Then rx
	/// wraps and the next row is at y 0. spawnDistance is twice the grid's width, so squares start
	/// well outside it.
	/// </summary>
	public void CreateGrid() {
		spawnDistance = gridSize * gridSpacing * 2;
		gridArm = (gridSize - 1) / 2f;
		float rx = -gridArm;
		float ry = gridArm;
		for (int i = 0; i < gridSize * gridSize; i++) {
			float posX = gridSpacing * rx;
			float posY = gridSpacing * ry;
			GameObject pointObject = Instantiate(gridPoint, gameObject.transform);
			RectTransform rect = pointObject.GetComponent<RectTransform>();
			rect.anchoredPosition = new Vector3(posX, posY);
			rect.sizeDelta = new Vector3(gridPointSize, gridPointSize);
			rect.localScale = new Vector3(1f, 1f, 1f);
			Image img = pointObject.GetComponent<Image>();
			img.material = material;
			gridPoints.Add(rect);
			rx++;
			// Past the last column, return to the left edge and move one row down.
			if (rx > gridArm) {
				rx = -gridArm;
				ry--;
			}
		}
	}

	/// <summary>
	/// Each call adds one square. Its target is copied from the matching point, and it starts
	/// spawnDistance away on the left, top, right or bottom in turn (direction 0 subtracts x, 1
	/// adds y, 2 adds x, 3 subtracts y). targetSize is read after sizeDelta is set, so it equals
	/// gridSquareSize.
	/// </summary>
	public void AddGridSquare() {
		if (nextPoint < gridSize * gridSize) {
			GameObject squareObject = Instantiate(gridSquare, gameObject.transform);
			RectTransform squareRect = squareObject.GetComponent<RectTransform>();
			GridSquare squareScript = squareObject.GetComponent<GridSquare>();
			squareRect.sizeDelta = new Vector2(gridSquareSize, gridSquareSize);
			float posX = gridPoints[nextPoint].anchoredPosition.x;
			float posY = gridPoints[nextPoint].anchoredPosition.y;
			squareScript.duration = animationDuration;
			squareScript.targetX = posX;
			squareScript.targetY = posY;
			squareScript.targetSize = squareScript.GetComponent<RectTransform>().sizeDelta.x;
			switch(direction) {
				case 0:
					posX -= spawnDistance;
					break;
				case 1:
					posY += spawnDistance;
					break;
				case 2:
					posX += spawnDistance;
					break;
				case 3:
					posY -= spawnDistance;
					break;
			}
			direction++;
			if (direction > 3) {
				direction = 0;
			}
			squareRect.anchoredPosition = new Vector3(posX, posY);
			squareRect.localScale = new Vector3(1f, 1f, 1f);
			Image img = squareObject.GetComponent<Image>();
			img.material = material;
			gridSquares.Add(squareRect);
			nextPoint++;
		}
		// Once the grid is full, this sets gridComplete and moves the spread; any later call adds
		// nothing but repeats this step.
		if (nextPoint >= gridSize * gridSize) {
			gridComplete = true;
			GameController.tapController.MoveDynamicSpreadTo(1);
		}
	}

	/// <summary>
	/// The LargeSquare script sits on the first child, not on the spawned root. It copies
	/// targetSize2x, targetSize2y and targetY, so these must hold their values before the call.
	/// Every child's Image gets the shared material.
	/// </summary>
	private void CreateLargeSquare() {
		if (!GameController.bootUpControl.lateIntro) {
			TapController.lockPanel = true;
		}
		GameObject squareObject = Instantiate(largeSquare, gameObject.transform);
		RectTransform squareRect = squareObject.GetComponent<RectTransform>();
		squareRect.anchoredPosition = new Vector3(0f, 0f);
		squareRect.localScale = new Vector3(1f, 1f, 1f);
		largeScript = squareObject.transform.GetChild(0).gameObject.GetComponent<LargeSquare>();
		largeScript.targetSize2x = targetSize2x;
		largeScript.targetSize2y = targetSize2y;
		largeScript.targetY = targetY;
		largeScript.duration = animationDuration;
		foreach (Transform child in squareObject.transform) {
			Image img = child.GetComponent<Image>();
			img.material = material;
		}
	}

	// Update is called once per frame
	void Update () {
		// Each frame, checks whether every flying square is finished; squareCreated stops this
		// block after the first success.
		if (gridComplete && !squareCreated) {
			bool allFinished = true;
			foreach(RectTransform rect in gridSquares) {
				GridSquare squareScript = rect.GetComponent<GridSquare>();
				if (squareScript.finished == false) {
					allFinished = false;
				}
			}
			if (allFinished) {
				// GridComplete and GetTargetSize run before the transition branch, so
				// CreateLargeSquare runs only after them.
				bootUpControl.GridComplete(panel, false);
				bootUpControl.GetTargetSize(panel);
				switch (transitionType) {
					case "square":
						CreateLargeSquare();
						break;
					// The first boot and a late intro play different sounds and wait 1.5 or 3.3
					// seconds before MakeStars.
					case "title":
						if (!GameController.bootUpControl.lateIntro) {
							TapController.lockPanel = true;
						}
						if (!GameController.bootUpControl.lateIntro) {
							GameController.soundController.PlaySfx(GameController.soundController.bootTitle);
							Invoke("MakeStars", 1.5f);
						} else {
							GameController.soundController.PlaySfx(GameController.soundController.resumeTitle);
							Invoke("MakeStars", 3.3f);
						}
						break;
				}
				squareCreated = true;
			}
		}
		// Square mode: reveals the content once after the large square has moved. When its outer
		// part has shrunk, this finishes the transition, unlocks the panel and destroys this
		// object together with its parented children.
		if (squareCreated && transitionType == "square") {
			if (largeScript.moved == true && !contentsRevealed){
				bootUpControl.RevealContent(panel);
				contentsRevealed = true;
			}
			if (largeScript.shrunkOuter == true) {
				bootUpControl.TransitionComplete(panel, false);
				TapController.lockPanel = false;
				Destroy(gameObject);
			}
		}

		// Title mode while the logo exists: once the logo finishes, ZoomPlanet is scheduled 2
		// seconds later, one time only. Meanwhile the logo keeps growing by 10 units per second in
		// each dimension.
		if (transitionType == "title" && logoScript != null) {
			if (logoScript.finished && !zoomInvoked) {
				Invoke("ZoomPlanet", 2f);
				zoomInvoked = true;
			}
			if (zoomInvoked) {
				logoScript.rect.sizeDelta = new Vector2(logoScript.rect.sizeDelta.x + Time.deltaTime * 10f, logoScript.rect.sizeDelta.y + Time.deltaTime * 10f);
			}
		} else if (titleDone) {
			bool allFinished = true;
			foreach(RectTransform rect in gridSquares) {
				GridSquare squareScript = rect.GetComponent<GridSquare>();
				if (squareScript.finished == false) {
					allFinished = false;
				}
			}
			if (allFinished) {
				for (int i = gridSquares.Count; i > 0; i--) {
					Destroy(gridSquares[i - 1].gameObject);
				}
				Destroy(gameObject);
			}
		}
	}

	/// <summary>
	/// Gives every square a new flight from where it stands. targetX is the position scaled by a
	/// random 10–15, minus the start, which equals x * (factor - 1); x 20 with factor 12 gives 220.
	/// targetSize is a negative 30–90% of the current width. finished is reset so Update waits on
	/// the squares again.
	/// </summary>
	private void ZoomPlanet() {
		foreach(RectTransform rect in gridSquares) {
			GridSquare squareScript = rect.GetComponent<GridSquare>();
			squareScript.startX = rect.anchoredPosition.x;
			squareScript.startY = rect.anchoredPosition.y;
			squareScript.targetX = (rect.anchoredPosition.x * Random.Range(10f, 15f)) - squareScript.startX;
			squareScript.targetY = (rect.anchoredPosition.y * Random.Range(10f, 15f)) - squareScript.startY;
			squareScript.startSize = squareScript.rect.sizeDelta.x;
			squareScript.targetSize = -squareScript.rect.sizeDelta.x * Random.Range(0.3f, 0.9f);
			squareScript.finished = false;
		}
		titleDone = true;
		bootUpControl.ZoomCameraSetup();
		// Nulling logoScript moves Update from the logo branch to the titleDone branch.
		Destroy(logoScript.gameObject);
		logoScript = null;
	}

	/// <summary>
	/// Removes all points, then scatters the squares by a factor of about half the screen width
	/// over the x of the first square, which was placed on the top-left point. A screen width 1000
	/// and an x of -50 give 10, and each square draws its factor randomly within 5 of that. The
	/// logo is spawned at the centre with a target width of the screen minus side padding, and
	/// minus two section widths on devices other than "Phone".
	/// </summary>
	private void MakeStars() {
		for (int i = gridPoints.Count; i > 0; i--) {
			Destroy(gridPoints[i - 1].gameObject);
		}
		float targetSize = (UIController.screenWidth / 2f) / Mathf.Abs(gridSquares[0].anchoredPosition.x);
		foreach(RectTransform rect in gridSquares) {
			GridSquare squareScript = rect.GetComponent<GridSquare>();
			squareScript.startX = rect.anchoredPosition.x;
			squareScript.startY = rect.anchoredPosition.y;
			squareScript.targetX = (rect.anchoredPosition.x * Random.Range(targetSize - 5f, targetSize + 5f)) - squareScript.startX;
			squareScript.targetY = (rect.anchoredPosition.y * Random.Range(targetSize - 5f, targetSize + 5f)) - squareScript.startY;
			squareScript.targetSize = -squareScript.rect.sizeDelta.x * Random.Range(0.3f, 0.9f);
			squareScript.finished = false;
		}
		GameObject logoObject = Instantiate(logo, gameObject.transform);
		RectTransform logoRect = logoObject.GetComponent<RectTransform>();
		logoRect.anchoredPosition = new Vector3(0f, 0f);
		logoRect.localScale = new Vector3(1f, 1f, 1f);
		logoScript = logoObject.GetComponent<GridSquare>();
		if (UIController.deviceStr == "Phone") {
			logoScript.targetSize = UIController.screenWidth - (GameController.uiController.sidePadding * 2);
		} else {
			logoScript.targetSize = UIController.screenWidth - ((UIController.sectionWidth * 2f) + (GameController.uiController.sidePadding * 2));
		}
		logoScript.duration = animationDuration;
	}
}

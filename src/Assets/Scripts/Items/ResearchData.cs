/*
 * Drives one row of the research (idea) list: it sets itself up, shows its description and cost,
 * expands and contracts with an eased animation, and buys the research when clicked. ResearchStart
 * grows the list by one row height, and ResearchItem shrinks it by the same amount before
 * destroying the row, keeping the list size in step with its rows. The research behaviour itself
 * comes from an IResearchable component on the same GameObject, which supplies SetData at setup
 * and ResearchThing on purchase. Purchases are recorded in holdResearch.researchComplete under the
 * GameObject's name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;
using ArabicSupport;

public class ResearchData : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler {

	/// <summary>
	/// Price in power; while planetPuzzles.solOpened is true it is shown but not charged.
	/// </summary>
	public float cost;

	public Text titleSpan;
	public Text costSpan;
	public CanvasGroup group;

	public string description;

	public Button expandButton;
	public GameObject buyButton;
	public Text descriptionSpan;
	public CanvasGroup highlight;

	public RectTransform rectCost;

	public GameObject icon;

	public float currentItemAlpha;
	public float currentItemAlphaDiff;

	private float itemFadeT;
	private float itemFadeDuration;
	private float itemShiftX;
	private float itemShiftAlpha;
	private float itemTargetShiftX;
	private float itemTargetShiftAlpha;
	private bool itemSetup;
	/// <summary>
	/// Captured in Awake from GameController.gameLoading, so a row built during a load never raises
	/// the idea-list informer.
	/// </summary>
	private bool madeWhileLoading;
	/// <summary>
	/// Set by CheckLineCount when the description runs past three tiny-type lines; the cost is then
	/// appended to the description text.
	/// </summary>
	public bool longDescription;

	void Awake(){
		madeWhileLoading = GameController.gameLoading;
	}

	void Start(){
		// ResearchStart is public; the itemSetup flag stops a second run that would grow the list
		// twice.
		if (!itemSetup) {
			ResearchStart ();
		}
	}

	public void OnPointerEnter(PointerEventData eventData){
		// Hover expansion only on desktop platforms; elsewhere expansion comes from the click
		// listener added in ResearchStart.
		if (UIController.platStr == "Computer" || UIController.platStr == "ComputerSmall") {
			GameController.tapController.ExpandResearch (this);
		}
	}

	public void OnPointerExit(PointerEventData eventData){
		if (UIController.platStr == "Computer" || UIController.platStr == "ComputerSmall") {
			GameController.tapController.ContractResearch ();
		}
	}

	public void ResearchStart(){

		GameController.holdResources.noIdeas.SetActive (false);

		itemFadeDuration = GameController.tapController.itemFadeDuration;

		RectTransform holdItemParentRect = HoldResearch.ideaList.GetComponent<RectTransform> ();
		RectTransform assocPanelRect = HoldResearch.ideaList.parent.gameObject.GetComponent<RectTransform> ();

		// Each row adds itemHeight to both the list and its parent panel; ResearchItem subtracts
		// the same amount.
		holdItemParentRect.sizeDelta = new Vector2 (holdItemParentRect.sizeDelta.x, holdItemParentRect.rect.height + UIController.itemHeight);
		assocPanelRect.sizeDelta = new Vector2 (assocPanelRect.sizeDelta.x, assocPanelRect.rect.height + UIController.itemHeight);

		GameController.uiController.ResizeItem (this.gameObject);

		// SetData runs before cost and description are read below, so the values it sets are the
		// ones displayed.
		IResearchable researcher = this.gameObject.GetComponent (typeof(IResearchable)) as IResearchable;
		researcher.SetData ();

		if (Localise.language != "AR") {
			descriptionSpan.text = description;
		} else {
			descriptionSpan.text = ArabicFixer.Fix (description);
		}

		// On desktop a click buys directly and the separate buy button is hidden; elsewhere a
		// click only expands the row.
		if (UIController.platStr == "Computer" || UIController.platStr == "ComputerSmall") {
			buyButton.SetActive (false);
			expandButton.onClick.AddListener (delegate{ResearchItem ();});
		} else {
			expandButton.onClick.AddListener (delegate{GameController.tapController.ExpandResearch (this);});
		}

		if (Localise.language != "AR") {
			costSpan.text = cost.ToString ("n0") + " " + GameController.localise.currentPowerUnit [Localise.languageInt];
		} else {
			costSpan.text = ArabicFixer.Fix (cost.ToString ("n0") + " " + GameController.localise.currentPowerUnit [Localise.languageInt]);
		}
		GameController.holdResearch.CheckResearchAffordable ();

		itemSetup = true;
		// Started only after the description text is set, so its one-frame wait measures the new
		// text.
		StartCoroutine ("CheckLineCount");

		// The informer is raised only when the idea list isn't already in view: the ps panel isn't
		// focused, or on phone it shows the thing maker.
		if (TapController.panelFocus != "ps" || (UIController.deviceStr == "Phone" && TapController.psFocus == "thingmaker")) {
			if (!madeWhileLoading && !GameController.gameLoading) {
				GameController.informerControl.InformerUp ("idealister");
			}
		}
	}

	void Update(){
		if (highlight.alpha > 0f) {
			// Fades the highlight at 3 alpha per second, so the 0.8 set on expand is gone in about
			// 0.27 s.
			highlight.alpha -= 3f * Time.deltaTime;
		}
	}

	public void ResearchItem(){

		// Cancelling first keeps a single pending ContractResearch, rescheduled 4 s out on every
		// click.
		GameController.tapController.CancelInvoke ("ContractResearch");
		GameController.tapController.Invoke ("ContractResearch", 4f);

		// With solOpened every research passes the check and nothing is deducted.
		if (HoldResources.power >= cost || GameController.planetPuzzles.solOpened) {
			if (!GameController.planetPuzzles.solOpened) {
				HoldResources.power -= cost;
			}
			GameController.holdResources.UpdatePower ();

			IResearchable researcher = this.gameObject.GetComponent (typeof(IResearchable)) as IResearchable;
			researcher.ResearchThing ();

			// The GameObject name is the key others search for, e.g. BuildTaterTower looks for
			// "TaterTower01".
			GameController.holdResearch.researchComplete.Add (this.gameObject.name);
			GameController.soundController.PlayUi (GameController.soundController.uiResearch);

			GameController.tapController.CancelInvoke ("ContractResearch");
			GameController.tapController.ContractResearch ();

			RectTransform holdItemParentRect = HoldResearch.ideaList.GetComponent<RectTransform> ();
			RectTransform assocPanelRect = HoldResearch.ideaList.parent.gameObject.GetComponent<RectTransform> ();

			holdItemParentRect.sizeDelta = new Vector2 (holdItemParentRect.sizeDelta.x, holdItemParentRect.rect.height - UIController.itemHeight);
			assocPanelRect.sizeDelta = new Vector2 (assocPanelRect.sizeDelta.x, assocPanelRect.rect.height - UIController.itemHeight);

			// Destroy takes effect at the end of the frame, so detaching first lets the childCount
			// check below see the list without this row.
			this.transform.SetParent (null);
			Destroy (this.gameObject);

			if (HoldResearch.ideaList.childCount == 0) {
				GameController.holdResources.noIdeas.SetActive (true);
			}
		} else {
			GameController.soundController.PlaySfx (GameController.soundController.uiDisabled);
		}
		// Runs on success and failure alike so every remaining row re-evaluates its affordability.
		GameController.holdResearch.CheckResearchAffordable ();
	}

	public void ShiftLayout(bool expand){
		// Stopping a running animation and starting from the current position and alpha lets a
		// reversal midway carry on from where it stands.
		StopCoroutine ("ShiftItemLayout");

		itemFadeT = 0f;
		itemShiftX = rectCost.anchoredPosition.x;
		itemShiftAlpha = titleSpan.gameObject.GetComponent<CanvasGroup> ().alpha;

		if (expand) {
			highlight.gameObject.GetComponent<Image> ().color = new Color32 (255, 62, 62, 255);
			highlight.alpha = 0.8f;
		}

		// Expanding moves cost and description to x = 0 and fades the title out; contracting moves
		// them back to the title's x and fades it in.
		if (expand) {
			itemTargetShiftX = 0f;
			itemTargetShiftAlpha = 0f;
		} else {
			RectTransform titleRect = titleSpan.GetComponent<RectTransform> ();
			itemTargetShiftX = titleRect.anchoredPosition.x;
			itemTargetShiftAlpha = 1f;
		}

		StartCoroutine ("ShiftItemLayout", expand);
	}

	private IEnumerator ShiftItemLayout(bool expand){

		while (itemFadeT < itemFadeDuration) {

			// titleAlpha eases from start to target; description and buy button take its
			// complement, so one fades in as the other fades out.
			float titleAlpha = MathFunctions.EaseOutExpo (itemFadeT, itemShiftAlpha, itemTargetShiftAlpha - itemShiftAlpha, itemFadeDuration);
			float costDescPos = MathFunctions.EaseOutExpo (itemFadeT, itemShiftX, itemTargetShiftX - itemShiftX, itemFadeDuration);

			titleSpan.gameObject.GetComponent<CanvasGroup> ().alpha = titleAlpha;
			// A long description carries the cost inside it, so the cost span fades with the
			// title.
			if (longDescription) {
				costSpan.gameObject.GetComponent<CanvasGroup> ().alpha = titleAlpha;
			}
			descriptionSpan.gameObject.GetComponent<CanvasGroup> ().alpha = 1f - titleAlpha;
			buyButton.gameObject.GetComponent<CanvasGroup> ().alpha = 1f - titleAlpha;

			// On tablet only the alphas animate; positions stay put.
			if (UIController.deviceStr != "Tablet") {
				descriptionSpan.gameObject.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (costDescPos, descriptionSpan.gameObject.GetComponent<RectTransform> ().anchoredPosition.y);
				rectCost.anchoredPosition = new Vector2 (costDescPos, rectCost.anchoredPosition.y);
			}

			if (itemFadeT >= itemFadeDuration) {
				titleSpan.gameObject.GetComponent<CanvasGroup> ().alpha = 1f;
				descriptionSpan.gameObject.GetComponent<CanvasGroup> ().alpha = 0f;
				buyButton.gameObject.GetComponent<CanvasGroup> ().alpha = 0f;
				if (longDescription) {
					costSpan.gameObject.GetComponent<CanvasGroup> ().alpha = 1f;
				}
				descriptionSpan.gameObject.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (itemTargetShiftX - itemShiftX, descriptionSpan.gameObject.GetComponent<RectTransform> ().anchoredPosition.y);
				rectCost.anchoredPosition = new Vector2 (itemTargetShiftX - itemShiftX, rectCost.anchoredPosition.y);
			}

			itemFadeT += Time.deltaTime;
			yield return null;
		}
	}

	IEnumerator CheckLineCount(){
		// Waits one frame so the text layout has sized descriptionSpan.
		yield return 0;
		// Taller than three times typeTiny counts as over three lines; e.g. typeTiny 20 means
		// taller than 60.
		if (descriptionSpan.gameObject.GetComponent<RectTransform>().sizeDelta.y > GameController.uiController.typeTiny * 3) {
			Debug.Log (this.gameObject.name + " description too long");
			longDescription = true;
			UpdateLongDescription ();

			// If this row is already the selected one, the cost span is hidden now rather than
			// waiting for a layout shift.
			if (TapController.selectedResearch == this) {
				costSpan.gameObject.GetComponent<CanvasGroup> ().alpha = 0f;
			}
		}
	}

	public void UpdateLongDescription(){
		string longDesc = description;
		if (longDescription) {
			string prefix = string.Empty;
			// Affordability here matches ResearchItem: enough power or solOpened takes the first
			// colour tag.
			if (HoldResources.power >= cost || GameController.planetPuzzles.solOpened) {//enough energy
				prefix = " <color=#00FFC2FF>";
			} else {
				prefix = " <color=#FFDF5AFF>";
			}
			longDesc = description + prefix + cost.ToString("n0") + " " + GameController.localise.currentPowerUnit[Localise.languageInt] + "</color>";
		}

		if (Localise.language != "AR") {
			descriptionSpan.text = longDesc;
		} else {
			descriptionSpan.text = ArabicFixer.Fix (longDesc);
		}
	}

}

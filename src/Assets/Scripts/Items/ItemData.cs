/*
 * Drives one purchasable row in the list of thing makers. It takes its base cost from an IMakeable
 * component on the same object and shows title, count, cost and description in the current
 * language, passing Arabic text through ArabicFixer. The row reveals itself once power reaches 80%
 * of its cost. A purchase spends power, raises the cost by a tiered multiplier, asks IMakeable to
 * make the thing and refreshes every sibling row. The tap controller expands and contracts rows
 * through ShiftLayout, which a coroutine animates; ItemStart must run once before any of this.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;
using System.Collections.Generic;
using ArabicSupport;

/// <summary>
/// Expects a component implementing IMakeable on the same GameObject, since ItemStart, UpdateInfo,
/// RevealItem, BuildItem and UpdateLongDescription all fetch it and call it directly.
/// </summary>
public class ItemData : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler {

	public string title;
	public string titleStarred;
	public int count;
	/// <summary>
	/// Current price in power; it is rounded to a whole number after each purchase and may be
	/// restored from a saved value in ItemStart.
	/// </summary>
	public float cost;
	public float powerGain;

	public Text titleSpan;
	public Text countSpan;
	public Text costSpan;
	/// <summary>
	/// Becomes true only through RevealItem, after which Update stops checking the reveal
	/// threshold.
	/// </summary>
	public bool revealed;
	public CanvasGroup group;
	/// <summary>
	/// When false, UpdateInfo shows a condition text instead of the price and BuildItem refuses the
	/// purchase.
	/// </summary>
	public bool conditionsMet;

	public string description;

	public Image dividerTop;
	public Image dividerBottom;
	public Button expandButton;
	public GameObject buyButton;
	public Text descriptionSpan;
	public CanvasGroup highlight;

	public RectTransform rectDescription;
	public RectTransform rectCost;
	public RectTransform rectCount;

	public GameObject extraInfo;
	public Color visibleCount;
	public Color fadedCount;
	public GameObject icon;

	public bool itemHover;

	public float currentItemAlpha;
	public float currentItemAlphaDiff;

	private Material uiMask;
	/// <summary>
	/// Animation state that ShiftLayout writes and the ShiftItemLayout coroutine reads on every
	/// frame.
	/// </summary>
	private float itemFadeT;
	private float itemFadeDuration;
	private float itemShiftX;
	private float itemShiftAlpha;
	private float itemTargetShiftX;
	private float itemTargetShiftAlpha;
	private bool itemSetup;
	/// <summary>
	/// Base cost written by IMakeable.SetData; the price tiers in BuildItem are measured against
	/// it.
	/// </summary>
	private float startCost;
	/// <summary>
	/// Set by CheckLineCount; when true the cost label fades in and out together with the title.
	/// </summary>
	public bool longDescription;
	public int multiplier = 1;

	void Start(){
		// ItemStart may already have been called directly, and a second run would grow the list
		// again and add duplicate click listeners.
		if (!itemSetup) {
			ItemStart ();
		}
	}

	public void OnPointerEnter(PointerEventData eventData){
		// Hover expansion applies only on computer platforms; on other platforms expandButton
		// handles expansion instead.
		if (UIController.platStr == "Computer" || UIController.platStr == "ComputerSmall") {
			GameController.tapController.ExpandItem (this);
		}
	}

	public void OnPointerExit(PointerEventData eventData){
		if (UIController.platStr == "Computer" || UIController.platStr == "ComputerSmall") {
			GameController.tapController.ContractItems ();
		}
	}

	public void ItemStart(){

		GameController.holdResources.noThings.SetActive (false);
		
		itemFadeDuration = GameController.tapController.itemFadeDuration;

		RectTransform holdItemParentRect = HoldResources.thingMakerList.GetComponent<RectTransform> ();
		RectTransform assocPanelRect = HoldResources.thingMakerList.transform.parent.gameObject.GetComponent<RectTransform> ();

		// Each setup adds one itemHeight to both the list and its parent panel so the new row
		// fits.
		holdItemParentRect.sizeDelta = new Vector2 (0f, holdItemParentRect.rect.height + UIController.itemHeight);
		assocPanelRect.sizeDelta = new Vector2 (0f, assocPanelRect.rect.height + UIController.itemHeight);

		GameController.uiController.ResizeItem (this.gameObject);

		IMakeable thingMaker = this.gameObject.GetComponent (typeof(IMakeable)) as IMakeable;
		float loadedCost = cost;
		// Cost is cleared so that SetData writes the base cost; any loaded cost is restored
		// afterwards. For example, a loaded cost of 230 with a SetData value of 100 gives
		// startCost 100 and cost 230.
		cost = 0f;
		thingMaker.SetData ();
		startCost = cost;
		if (loadedCost > 0f) {
			cost = loadedCost;
		}

		UpdateInfo ();

		// On computer platforms the expand button buys directly and buyButton is hidden. On other
		// platforms a tap expands the row and buyButton does the buying.
		if (UIController.platStr == "Computer" || UIController.platStr == "ComputerSmall") {
			buyButton.SetActive (false);
			expandButton.onClick.AddListener (delegate{BuildItem ();});
		} else {
			expandButton.onClick.AddListener (delegate{GameController.tapController.ExpandItem (this);});
		}

		if (conditionsMet) {
			if (Localise.language != "AR") {
				costSpan.text = cost.ToString ("n0") + " " + GameController.localise.currentPowerUnit [Localise.languageInt];
			} else {
				costSpan.text = ArabicFixer.Fix (cost.ToString ("n0") + " " + GameController.localise.currentPowerUnit [Localise.languageInt]);
			}
		}
		GameController.holdResources.CheckItemAffordable ();

		itemSetup = true;
		// Started by name; CheckLineCount waits one frame so that the description text has been
		// laid out before its height is read.
		StartCoroutine ("CheckLineCount");
	}

	void Update(){
		// Reveal threshold example: with cost 1000, the row reveals once power reaches 800.
		if (!revealed && HoldResources.power >= Mathf.Round (cost * 0.8f)) {
			RevealItem ();
		}

		if (highlight.alpha > 0f) {
			// The highlight fades at 3 alpha per second, so the 0.8 flash set by BuildItem or
			// ShiftLayout disappears in about 0.27 s.
			highlight.alpha -= 3f * Time.deltaTime;
		}
	}

	public void UpdateInfo(){

		// Condition texts are chosen by GameObject name. Any name not listed leaves costSpan
		// unchanged.
		if (conditionsMet == false) {
			switch (this.gameObject.name) {
			case "ItemPotatoPlant":
				if (Localise.language != "AR") {
					costSpan.text = GameController.localise.condition_01 [Localise.languageInt];
				} else {
					costSpan.text = ArabicFixer.Fix (GameController.localise.condition_01 [Localise.languageInt]);
				}
				break;

			case "ItemTaterTower":
				if (Localise.language != "AR") {
					costSpan.text = GameController.localise.condition_02 [Localise.languageInt];
				} else {
					costSpan.text = ArabicFixer.Fix (GameController.localise.condition_02 [Localise.languageInt]);
				}
				break;

			case "ItemSpudGun":
			case "ItemPotatoLauncher":
				if (Localise.language != "AR") {
					costSpan.text = GameController.localise.condition_03 [Localise.languageInt];
				} else {
					costSpan.text = ArabicFixer.Fix (GameController.localise.condition_03 [Localise.languageInt]);
				}
				break;

			case "ItemPlanetMasher":
			case "ItemPlanetMasher2":
				if (Localise.language != "AR") {
					costSpan.text = GameController.localise.condition_04 [Localise.languageInt];
				} else {
					costSpan.text = ArabicFixer.Fix (GameController.localise.condition_04 [Localise.languageInt]);
				}
				break;
			}
		} else {
			// The "n0" format gives the cost with group separators and no decimals, followed by
			// the current power unit.
			if (Localise.language != "AR") {
				costSpan.text = cost.ToString ("n0") + " " + GameController.localise.currentPowerUnit [Localise.languageInt];
			} else {
				costSpan.text = ArabicFixer.Fix (cost.ToString ("n0") + " " + GameController.localise.currentPowerUnit [Localise.languageInt]);
			}
		}

		if (Localise.language != "AR") {
			countSpan.text = count.ToString ();
		} else {
			countSpan.text = ArabicFixer.Fix (count.ToString ());
		}

		GameController.holdResources.UpdatePowerGain ();

		// IMakeable refreshes the description field, which is then copied to the label.
		IMakeable thingMaker = this.gameObject.GetComponent (typeof(IMakeable)) as IMakeable;
		thingMaker.UpdateDescription ();

		if (Localise.language != "AR") {
			descriptionSpan.text = description;
		} else {
			descriptionSpan.text = ArabicFixer.Fix (description);
		}
	}

	public void RevealItem(){

		if (Localise.language != "AR") {
			titleSpan.text = title;
		} else {
			titleSpan.text = ArabicFixer.Fix (title);
		}

		IMakeable thingMaker = this.gameObject.GetComponent (typeof(IMakeable)) as IMakeable;
		// Revealing asks IMakeable to create the next entry before the row is marked revealed.
		thingMaker.CreateNext ();
		revealed = true;

		// The informer is raised unless the thingmaker panel is already in focus, and never while
		// the game is loading.
		if (TapController.psFocus != "thingmaker" || TapController.panelFocus != "ps") {
			if (!GameController.gameLoading) {
				GameController.informerControl.InformerUp ("thingmaker");
			}
		}

	}

	public void BuildItem(){

		// Restarts the 4 second automatic contraction, except for the two planet masher rows,
		// which stay expanded.
		GameController.tapController.CancelInvoke ("ContractItems");
		if (gameObject.name != "ItemPlanetMasher" && gameObject.name != "ItemPlanetMasher2") {
			GameController.tapController.Invoke ("ContractItems", 4f);

		}

		if (HoldResources.power >= cost && conditionsMet == true) {
			HoldResources.power -= cost;
			GameController.holdResources.UpdatePower ();

			highlight.gameObject.GetComponent<Image> ().color = new Color32 (0, 255, 194, 255);
			highlight.alpha = 0.8f;

			// The count of every row except the spud gun and potato launcher is summed before this
			// row's count rises. For example, counts of 3 and 2 set sunMassMultiplier to 30.
			int totalOfEverything = 0;
			foreach (Transform child in HoldResources.thingMakerList) {
				ItemData itm = child.gameObject.GetComponent<ItemData> ();
				if (itm != null) {
					if (itm.name != "ItemSpudGun" && itm.name != "ItemPotatoLauncher") {
						totalOfEverything += itm.count;
					}
				}
			}
			PotatoProjectiles.sunMassMultiplier = totalOfEverything * 6;

			count++;
			// The spud gun and launcher rows are refreshed and have their description length
			// rechecked once this count has changed.
			Transform itemSGun = HoldResources.thingMakerList.Find ("ItemSpudGun");
			if (itemSGun != null) {
				itemSGun.gameObject.GetComponent<ItemData> ().UpdateInfo ();
				itemSGun.gameObject.GetComponent<ItemData> ().CheckLineCountAction ();
			}

			Transform itemPLnch = HoldResources.thingMakerList.Find ("ItemPotatoLauncher");
			if (itemPLnch != null) {
				itemPLnch.gameObject.GetComponent<ItemData> ().UpdateInfo ();
				itemPLnch.gameObject.GetComponent<ItemData> ().CheckLineCountAction ();
			}

			// Later checks override earlier ones, so the highest tier reached wins. For example,
			// with startCost 10 and cost 25000 the multiplier is 1.1 and the new cost is 27500.
			float multi = 1.15f;

			if (cost >= startCost * 2000) {
				multi = 1.1f;
			}

			if (cost >= startCost * 30000) {
				multi = 1.05f;
			}

			if (cost >= startCost * 100000) {
				multi = 1.02f;
			}

			if (cost >= startCost * 150000) {
				multi = 1.01f;
			}

			cost = Mathf.Round (cost * multi);

			// The planet masher prices are capped by the current planet; the cap takes effect once
			// the multiplied cost exceeds it.
			if (gameObject.name == "ItemPlanetMasher") {
				float maxCost = 0f;
				switch (GameController.currentPlanet) {
				case "planetOne":
					maxCost = 15000f;
					break;
				case "planetTwo":
					maxCost = 100000f;
					break;
				case "planetThree":
					maxCost = 10000000f;
					break;
				case "planetFour":
					maxCost = 25000000f;
					break;
				}

				if (cost > maxCost) {
					cost = maxCost;
				}
			}

			if (gameObject.name == "ItemPlanetMasher2") {
				float maxCost = 0f;
				switch (GameController.currentPlanet) {
				case "planetOne":
					maxCost = 40000000f;
					break;
				case "planetTwo":
					maxCost = 40000000f;
					break;
				case "planetThree":
					maxCost = 40000000f;
					break;
				case "planetFour":
					maxCost = 100000000f;
					break;
				}

				if (cost > maxCost) {
					cost = maxCost;
				}
			}

			IMakeable thingMaker = this.gameObject.GetComponent (typeof(IMakeable)) as IMakeable;
			// MakeThing runs before the description refresh, so the text reflects the state after
			// the purchase.
			thingMaker.MakeThing ();
			thingMaker.UpdateDescription ();

			if (Localise.language != "AR") {
				descriptionSpan.text = description;
			} else {
				descriptionSpan.text = ArabicFixer.Fix (description);
			}

			GameController.holdResources.UpdatePowerGain ();

			UpdateInfo ();

			// Every row is refreshed because condition texts and costs can depend on the counts
			// that just changed.
			foreach (Transform child in HoldResources.thingMakerList) {
				ItemData itm2 = child.gameObject.GetComponent<ItemData> ();
				if (itm2 != null) {
					itm2.UpdateInfo ();
				}
			}

			CheckLineCountAction ();

		} else {
			GameController.soundController.PlaySfx (GameController.soundController.uiDisabled);
		}
		// Affordability is rechecked whether or not the purchase succeeded.
		GameController.holdResources.CheckItemAffordable ();
	}

	public void TriggerEnter(){
		itemHover = true;
	}

	public void TriggerExit(){
		itemHover = false;
	}

	/// <summary>
	/// Any running animation is stopped and the current position and alpha become its start.
	/// Reversing midway therefore continues from where the row is now. Expanding slides cost and
	/// description to x 0 and fades the title out; contracting slides them to the title's x and
	/// fades it in.
	/// </summary>
	public void ShiftLayout(bool expand){
		StopCoroutine ("ShiftItemLayout");

		itemFadeT = 0f;
		itemShiftX = rectCost.anchoredPosition.x;
		itemShiftAlpha = titleSpan.gameObject.GetComponent<CanvasGroup> ().alpha;

		if (expand) {
			highlight.gameObject.GetComponent<Image> ().color = new Color32 (255, 62, 62, 255);
			highlight.alpha = 0.8f;
		}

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

	/// <summary>
	/// Each frame EaseOutExpo eases alpha and x from their start values toward the targets over
	/// itemFadeDuration. The description and buy button take the inverse of the title alpha.
	/// </summary>
	private IEnumerator ShiftItemLayout(bool expand){

		while (itemFadeT < itemFadeDuration) {

			RectTransform titleRect = titleSpan.GetComponent<RectTransform> ();

			float titleAlpha = MathFunctions.EaseOutExpo (itemFadeT, itemShiftAlpha, itemTargetShiftAlpha - itemShiftAlpha, itemFadeDuration);
			float costDescPos = MathFunctions.EaseOutExpo (itemFadeT, itemShiftX, itemTargetShiftX - itemShiftX, itemFadeDuration);

			titleSpan.gameObject.GetComponent<CanvasGroup> ().alpha = titleAlpha;
			if (longDescription) {
				costSpan.gameObject.GetComponent<CanvasGroup> ().alpha = titleAlpha;
			}
			descriptionSpan.gameObject.GetComponent<CanvasGroup> ().alpha = 1f - titleAlpha;
			buyButton.gameObject.GetComponent<CanvasGroup> ().alpha = 1f - titleAlpha;

			// Tablets keep cost and description in place and only fade them.
			if (UIController.deviceStr != "Tablet") {
				descriptionSpan.gameObject.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (costDescPos, descriptionSpan.gameObject.GetComponent<RectTransform> ().anchoredPosition.y);
				rectCost.anchoredPosition = new Vector2 (costDescPos, rectCost.anchoredPosition.y);
			}

			if (UIController.platStr != "Computer" && UIController.platStr != "ComputerSmall") {
				if (UIController.deviceStr != "Tablet") {
					// The count label follows the slide, offset by the title's x and the side
					// padding, on non-computer platforms only.
					rectCount.anchoredPosition = new Vector2 (-GameController.uiController.sidePadding + (costDescPos - titleRect.anchoredPosition.x), rectCount.anchoredPosition.y);
				}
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
				if (UIController.platStr != "Computer" && UIController.platStr != "ComputerSmall") {
					rectCount.anchoredPosition = new Vector2 (-GameController.uiController.sidePadding + (itemTargetShiftX - itemShiftX - titleRect.anchoredPosition.x), rectCount.anchoredPosition.y);
				}
			}

			// Time advances after the frame is applied, so the first frame draws the start values.
			itemFadeT += Time.deltaTime;
			yield return null;
		}
	}

	public void CheckLineCountAction(){
		StartCoroutine ("CheckLineCount");
	}

	/// <summary>
	/// The row is marked long when the laid-out description is taller than three lines of the tiny
	/// type size. Nothing here resets the flag to false.
	/// </summary>
	IEnumerator CheckLineCount(){
		yield return 0;
		if (descriptionSpan.gameObject.GetComponent<RectTransform>().sizeDelta.y > GameController.uiController.typeTiny * 3) {
			Debug.Log (this.gameObject.name + " description too long");
			longDescription = true;
			UpdateLongDescription ();

			// If this row is already expanded, its cost is hidden immediately rather than waiting
			// for the next ShiftLayout.
			if (TapController.selectedItem == this) {
				costSpan.gameObject.GetComponent<CanvasGroup> ().alpha = 0f;
			}
		}
	}

	/// <summary>
	/// Pulls a fresh description from IMakeable and applies the language handling, without touching
	/// the cost or count labels.
	/// </summary>
	public void UpdateLongDescription(){
		IMakeable thingMaker = this.gameObject.GetComponent (typeof(IMakeable)) as IMakeable;
		thingMaker.UpdateDescription ();

		if (Localise.language != "AR") {
			descriptionSpan.text = description;
		} else {
			descriptionSpan.text = ArabicFixer.Fix (description);
		}
	}

}

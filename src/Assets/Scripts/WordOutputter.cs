/*
 * Shows a scrolling list of game messages, text or images, that arrive through a timed queue and
 * are recycled as they scroll out of view. QueueMessage appends to three parallel static queues
 * and starts ManageMessageQueue, which hands one message at a time to PushMessage once the wait
 * set by the previous message has passed. PushMessage records the message in the static history
 * lists and builds a UI object in the ghost list. One frame later UpdateMessageTransform moves it
 * into the visible list, once its height is known, and grows the list height. Update then swaps
 * the top message for top padding when it scrolls far above the content window, and rebuilds the
 * previous message from history when the top comes back into view. EmptyWordOutputter and
 * LoadWordOuputter clear and rebuild the visible list from the history lists.
 */
using ArabicSupport;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The static methods reach this component through GameController.wordOutputter, so QueueMessage
/// needs that reference to point at a live instance.
/// </summary>
public class WordOutputter : MonoBehaviour {
    public ScrollRect wordOutputterScrollRect;
    /// <summary>
    /// Visible list; its sizeDelta.y grows by each new message's height plus the layout spacing,
    /// and by the indicator height on phones.
    /// </summary>
    public RectTransform wordOutputterList;
    /// <summary>
    /// New messages are parented here for one frame so their height can be measured before
    /// UpdateMessageTransform moves them into the visible list.
    /// </summary>
    public RectTransform wordOutputterGhostList;
    public RectTransform wordOutputterContent;
    /// <summary>
    /// Pool of spare text message objects. Text messages are taken from and returned to it, while
    /// image messages are instantiated and destroyed each time.
    /// </summary>
    public Transform emptyMessages;
    /// <summary>
    /// Its top padding grows by the height and spacing of each message removed from the top in
    /// Update, and shrinks again when one is rebuilt, so the messages still shown keep their scroll
    /// position.
    /// </summary>
    public VerticalLayoutGroup listBuffer;
    public AudioSource[] audioOutput;

    /// <summary>
    /// Seconds since the last push. Together with messageWait it starts at 0, so the first queued
    /// message is pushed on the coroutine's first frame.
    /// </summary>
    private float messageQueueTimer;
    /// <summary>
    /// Delay before the next push, taken from the padding of the message pushed last.
    /// </summary>
    private float messageWait;
    /// <summary>
    /// True while ManageMessageQueue runs, so QueueMessage never starts a second copy.
    /// </summary>
    public bool MessagesBeingManaged;
    /// <summary>
    /// The stored enumerator lets ManageMessageQueue stop itself by reference.
    /// </summary>
    public IEnumerator manageMessageQueueCoroutine;
    private int updateListDelay;

    /// <summary>
    /// The three queued lists are parallel: index n in each describes the same message, and they
    /// are always added to and removed from together.
    /// </summary>
    public static List<string[]> queuedMessages = new List<string[]>();
    public static List<float> queuedPadding = new List<float>();
    public static List<string> queuedType = new List<string>();

    public GameObject uiMessagePrefab;
    public GameObject imageMessagePrefab;
    public Sprite imageMessageImage_ENG;
    public Sprite imageMessageImage_FR;
    public Sprite imageMessageImage_DE;
    public Sprite imageMessageImage_SP;
    public Sprite imageMessageImage_BP;
    public Sprite imageMessageImage_RU;
    public Sprite imageMessageImage_AR;
    public Sprite imageMessageImage_TK;
    public Sprite imageMessageImage_TC;
    public Sprite imageMessageImage_SC;
    public Sprite imageMessageImage_KO;
    public Sprite imageMessageImage_JP;

    public Sprite imageMessageImage2_ENG;
    public Sprite imageMessageImage2_FR;
    public Sprite imageMessageImage2_DE;
    public Sprite imageMessageImage2_SP;
    public Sprite imageMessageImage2_BP;
    public Sprite imageMessageImage2_RU;
    public Sprite imageMessageImage2_AR;
    public Sprite imageMessageImage2_TK;
    public Sprite imageMessageImage2_TC;
    public Sprite imageMessageImage2_SC;
    public Sprite imageMessageImage2_KO;
    public Sprite imageMessageImage2_JP;

    public GameObject imageModal;
    public GameObject incomingMessageIndicator;
    public Slider incomingMessageIndicatorSlider;
    public GameObject newMessageIndicator;

    /// <summary>
    /// Set when PushMessage places the new-message indicator for an unseen message. While it is
    /// false, Update moves the indicator to the top whenever it rebuilds a message there.
    /// </summary>
    public static bool markerSet;

    /// <summary>
    /// History of every pushed message, indexed by message index. Each entry holds one string per
    /// language, read with Localise.languageInt, and entry 0 also selects the sprite for image
    /// messages.
    /// </summary>
    public static List<string[]> messageTextList = new List<string[]>();
    public static List<string> messageTypeList = new List<string>();
    /// <summary>
    /// True when the message arrived while the word outputter panel had focus.
    /// </summary>
    public static List<bool> messageSeenList = new List<bool>();
    /// <summary>
    /// Measured height of each message, used to restore top padding when Update rebuilds a message
    /// above the top.
    /// </summary>
    public static List<float> messageHeightList = new List<float>();
    public static List<bool> messageAddedList = new List<bool>();
    /// <summary>
    /// Only its Count is read: it is the index given to the next pushed message, and it rises one
    /// frame after each push.
    /// </summary>
    public static List<bool> messagePseudoList = new List<bool>();

    public GameObject woScroller;
    public GameObject newMessageButton;
    /// <summary>
    /// Direction of the scroller fade: true while alpha falls toward 0.3, false while it rises
    /// toward 1.
    /// </summary>
    private bool pulseOut;

    // Use this for initialization
    void Start() {

        // Only on phones is the new-message indicator kept and given room in the list; on other
        // devices it is hidden.
        if (UIController.deviceStr == "Phone") {
            StartCoroutine("MarkerSize");
        } else {
            newMessageIndicator.SetActive(false);
        }

    }

    /// <summary>
    /// Waits one frame, then adds the indicator's own height to the list height, in the same way
    /// UpdateMessageTransform adds room for each message.
    /// </summary>
    public IEnumerator MarkerSize() {
        yield return 0;
        wordOutputterList.sizeDelta = new Vector2(wordOutputterList.sizeDelta.x, wordOutputterList.sizeDelta.y + newMessageIndicator.GetComponent<RectTransform>().sizeDelta.y);
    }

    public static void QueueMessage(string[] message, string messageType, float padding) {

        // The stored wait comes from the message's text in the current language, e.g. a
        // 90-character message gives 6.5 seconds.
        padding = GameController.wordOutputter.GetWaitTime(message[Localise.languageInt]);

        queuedMessages.Add(message);
        queuedType.Add(messageType);
        queuedPadding.Add(padding);

        // Starts the queue coroutine only if none is running. Messages queued while it runs are
        // picked up by its loop.
        if(!GameController.wordOutputter.MessagesBeingManaged) {
            GameController.wordOutputter.manageMessageQueueCoroutine = GameController.wordOutputter.ManageMessageQueue();
            GameController.wordOutputter.StartCoroutine(GameController.wordOutputter.manageMessageQueueCoroutine);
            GameController.wordOutputter.MessagesBeingManaged = true;
        }

        GameController.wordOutputter.incomingMessageIndicator.SetActive(true);
        if (queuedMessages.Count < 1) {
            GameController.wordOutputter.incomingMessageIndicator.SetActive(false);
        }
    }

    /// <summary>
    /// Each frame it advances the timer and fills the slider with the fraction of the current wait
    /// that has passed. It pushes the head of the queue once the wait is over, then takes the next
    /// wait from the pushed message's padding, so each message stays alone on screen for a time
    /// based on its own length. For example, with A (padding 6.5) and B queued, A is pushed on the
    /// first frame and B about 6.5 seconds later. The loop keeps running after the last push until
    /// that last wait has also passed.
    /// </summary>
    public IEnumerator ManageMessageQueue() {

        while (queuedMessages.Count > 0 || messageQueueTimer < messageWait) {
            messageQueueTimer += Time.deltaTime;
            incomingMessageIndicatorSlider.value = messageQueueTimer / messageWait;
            if (messageQueueTimer >= messageWait && queuedMessages.Count > 0) {
                // PushMessage runs before the head is removed, so inside it the queue still counts
                // the message being pushed.
                PushMessage(queuedMessages[0], queuedType[0]);
                messageQueueTimer = 0;
                messageWait = queuedPadding[0];
                queuedMessages.RemoveAt(0);
                queuedType.RemoveAt(0);
                queuedPadding.RemoveAt(0);
            }

            // Queue empty and wait elapsed: the flag is cleared so the next QueueMessage starts a
            // fresh coroutine.
            if (messageQueueTimer >= messageWait && queuedMessages.Count == 0) {
                MessagesBeingManaged = false;
                StopCoroutine(manageMessageQueueCoroutine);
            }

            yield return null;
        }
        yield break;
    }

    /// <summary>
    /// Appends a message to the history lists and builds its UI object. Text objects come from the
    /// pool, image objects are new, and both go into the ghost list until UpdateMessageTransform
    /// moves them. It also handles the side effects of an arrival: the phone scroller ticker, the
    /// informer, the unseen marker, the sound, and hiding the incoming indicator after the last
    /// queued message.
    /// </summary>
    private void PushMessage(string[] message, string messageType) {

        //Send word outputter message to scroller inform
        if (TapController.panelFocus != "wo" && messageType != "image") {
            string scrollerMessagePreface = GameController.localise.scrollerPreface[Localise.languageInt];
            // Uses the plural preface when the informer count is already above zero; InformerUp is
            // called further down, so the count here does not include this message yet.
            if (GameController.informerControl.informerWordoutputter > 0) {
                scrollerMessagePreface = GameController.localise.scrollerPrefacePlural[Localise.languageInt];
            }
            if (UIController.deviceStr == "Phone") {
                woScroller.SetActive(true);
                // Arabic strings go through ArabicFixer.Fix before display, both here and wherever
                // message text is set in this class.
                if (Localise.language != "AR") {
                    woScroller.transform.GetChild(0).gameObject.GetComponent<Text>().text = scrollerMessagePreface + ": " + message[Localise.languageInt];
                } else {
                    woScroller.transform.GetChild(0).gameObject.GetComponent<Text>().text = ArabicFixer.Fix(scrollerMessagePreface + ": " + message[Localise.languageInt]);
                }
                // Stopping by name before starting keeps a single pulse coroutine running, since
                // both calls use the same string.
                StopCoroutine("ScrollerPulse");
                StartCoroutine("ScrollerPulse");
            }
        }

        messageTextList.Add(message);
        messageTypeList.Add(messageType);

        // Each entry added to messageAddedList is true.
        bool addMarker = true;

        addMarker = true;

        messageAddedList.Add(addMarker);

        GameObject newMessage = null;

        // Reparenting a pooled object to the ghost list also removes it from the pool, so
        // GetChild(0) yields a different object next time. New text objects get the tiny font size
        // only when they are created.
        if (messageType == "text") {

            //check if there's an object in the pool.
            if (emptyMessages.childCount > 0) {
                newMessage = emptyMessages.GetChild(0).gameObject;
            } else {
                newMessage = Instantiate(uiMessagePrefab, emptyMessages);
                newMessage.GetComponent<Text>().fontSize = GameController.uiController.typeTiny;
            }

            newMessage.transform.SetParent(wordOutputterGhostList);
        } else if (messageType == "image") {
            // Image objects are always instantiated, with local scale reset to 1.
            newMessage = Instantiate(imageMessagePrefab, wordOutputterGhostList);
            newMessage.transform.localScale = new Vector3(1, 1, 1);
        }

        MessageData newMessageMessageData = newMessage.GetComponent<MessageData>();

        RectTransform newMessageRectTransform = newMessage.GetComponent<RectTransform>();
        if (messageType == "text") {
            Text newMessageText = newMessageRectTransform.GetComponent<Text>();
            if (Localise.language != "AR") {
                newMessageText.text = message[Localise.languageInt];
            } else {
                newMessageText.text = ArabicFixer.Fix(message[Localise.languageInt]);
            }
        } else if (messageType == "image") {
            Image newMessageImage = newMessageRectTransform.GetComponent<Image>();

            //load in image
            if (message[0] == "11111 11111 11111 11111") {
                switch (Localise.languageInt) {
                    case 0:
                        newMessageImage.sprite = imageMessageImage_ENG;
                        break;
                    case 1:
                        newMessageImage.sprite = imageMessageImage_FR;
                        break;
                    case 2:
                        newMessageImage.sprite = imageMessageImage_DE;
                        break;
                    case 3:
                        newMessageImage.sprite = imageMessageImage_SP;
                        break;
                    case 4:
                        newMessageImage.sprite = imageMessageImage_BP;
                        break;
                    case 5:
                        newMessageImage.sprite = imageMessageImage_RU;
                        break;
                    case 6:
                        newMessageImage.sprite = imageMessageImage_AR;
                        break;
                    case 7:
                        newMessageImage.sprite = imageMessageImage_TK;
                        break;
                    case 8:
                        newMessageImage.sprite = imageMessageImage_TC;
                        break;
                    case 9:
                        newMessageImage.sprite = imageMessageImage_SC;
                        break;
                    case 10:
                        newMessageImage.sprite = imageMessageImage_KO;
                        break;
                    case 11:
                        newMessageImage.sprite = imageMessageImage_JP;
                        break;
                }
            } else if (message[0] == "22222 22222 22222 22222") {
                switch (Localise.languageInt) {
                    case 0:
                        newMessageImage.sprite = imageMessageImage2_ENG;
                        break;
                    case 1:
                        newMessageImage.sprite = imageMessageImage2_FR;
                        break;
                    case 2:
                        newMessageImage.sprite = imageMessageImage2_DE;
                        break;
                    case 3:
                        newMessageImage.sprite = imageMessageImage2_SP;
                        break;
                    case 4:
                        newMessageImage.sprite = imageMessageImage2_BP;
                        break;
                    case 5:
                        newMessageImage.sprite = imageMessageImage2_RU;
                        break;
                    case 6:
                        newMessageImage.sprite = imageMessageImage2_AR;
                        break;
                    case 7:
                        newMessageImage.sprite = imageMessageImage2_TK;
                        break;
                    case 8:
                        newMessageImage.sprite = imageMessageImage2_TC;
                        break;
                    case 9:
                        newMessageImage.sprite = imageMessageImage2_SC;
                        break;
                    case 10:
                        newMessageImage.sprite = imageMessageImage2_KO;
                        break;
                    case 11:
                        newMessageImage.sprite = imageMessageImage2_JP;
                        break;
                }
            }

            //resize to fit
            LayoutElement imageMessageSize = newMessage.GetComponent<LayoutElement>();
            // Height is the content height minus twice the side padding, and width is that height
            // times 0.7142. Example: content 800 high with padding 50 gives height 700 and width
            // 499.94. If that is wider than the content, width is clamped to the content width and
            // height becomes width times 1.4, e.g. 400 wide gives 560 high.
            imageMessageSize.preferredHeight = GameController.uiController.woContent.sizeDelta.y - (GameController.uiController.sidePadding * 2); ;
            imageMessageSize.preferredWidth = (imageMessageSize.preferredHeight / 100) * 71.42f; 

            if (imageMessageSize.preferredWidth > GameController.uiController.woContent.sizeDelta.x) {
                imageMessageSize.preferredWidth = GameController.uiController.woContent.sizeDelta.x;
                imageMessageSize.preferredHeight = imageMessageSize.preferredWidth * 1.4f;
            }

            //setup button
            Button imageButton = newMessage.GetComponent<Button>();
            imageButton.enabled = true;
            // The lambda reads newMessageImage.sprite when clicked, so it opens whatever sprite
            // the image holds at that time.
            imageButton.onClick.AddListener(() => ExpandImage(newMessageImage.sprite));
            imageButton.onClick.AddListener(() => GameController.soundController.PlayClick());
        }

        newMessageMessageData.messageType = messageType;
        // Taken from messagePseudoList.Count, which UpdateMessageTransform raises one frame later.
        // The queue coroutine pushes at most one message per frame, which keeps consecutive
        // messages on distinct indices.
        newMessageMessageData.messageIndex = messagePseudoList.Count;

        // A 0 entry keeps messageHeightList aligned with messageTextList; UpdateMessageTransform
        // writes the measured height into it one frame later.
        messageHeightList.Add(0f);
        StartCoroutine(UpdateMessageTransform(newMessageRectTransform, false, false));

        // A message that arrives while another panel has focus is recorded as unseen and raises
        // the informer.
        if (TapController.panelFocus != "wo") {
            GameController.informerControl.InformerUp("wordoutputter");

            messageSeenList.Add(false);

            // The first unseen message moves the indicator to the end of the list. The new message
            // is still in the ghost list, so it is appended after the indicator next frame and the
            // indicator sits directly above it.
            if (!markerSet) {
                newMessageIndicator.GetComponent<CanvasGroup>().alpha = 1f;
                newMessageIndicator.transform.SetSiblingIndex(wordOutputterList.childCount - 1);
                markerSet = true;
                if (GameController.gameLoading) {
                    StartCoroutine("SetMarkerCor");
                } 
            }
        } else {
            messageSeenList.Add(true);
        }

        //sound effects
        GameController.soundController.PlayWordOutputter();

        // Count is 1 when this is the last queued message, because ManageMessageQueue removes it
        // only after this call returns.
        if (queuedMessages.Count <= 1) {
            incomingMessageIndicator.SetActive(false);
        }

        newMessageMessageData.canvasGroup.alpha = 1;
    }

    /// <summary>
    /// Moves the scroller's alpha between 0.3 and 1 at 1.3 per second, about 0.54 seconds each way,
    /// until the scroller is deactivated.
    /// </summary>
    private IEnumerator ScrollerPulse() {

        while (woScroller.activeSelf) {
            if (pulseOut) {
                woScroller.GetComponent<CanvasGroup>().alpha -= Time.deltaTime * 1.3f;
                if (woScroller.GetComponent<CanvasGroup>().alpha <= 0.3f) {
                    pulseOut = false;
                }
            } else {
                woScroller.GetComponent<CanvasGroup>().alpha += Time.deltaTime * 1.3f;
                if (woScroller.GetComponent<CanvasGroup>().alpha >= 1f) {
                    pulseOut = true;
                }
            }

            yield return null;
        }
    }

    /// <summary>
    /// j is the index of the next child to look at. Reparenting a text message to the pool shifts
    /// the rest down, so j stays put. Destroy takes effect only at the end of the frame, so a
    /// destroyed image or the marker remains a child and j must step past it. The loop runs once
    /// for each child present at the start.
    /// </summary>
    public void EmptyWordOutputter() {
        int currentChildCount = wordOutputterList.childCount;

        //counts to skip marker
        int j = 0;
        for (int i = 0; i < currentChildCount; i++) {
            if (wordOutputterList.GetChild(j).gameObject.name != "Marker") {
                MessageData messageData = wordOutputterList.GetChild(j).gameObject.GetComponent<MessageData>();
                if (messageData.messageType == "image") {
                    Destroy(messageData.gameObject);
                    j++;
                } else {
                    wordOutputterList.GetChild(j).SetParent(emptyMessages, false);
                }
            } else {
                j++;
            }
        }
    }

    /// <summary>
    /// Rebuilds a UI object for every entry in the history lists, in order, with messageIndex equal
    /// to its position. Loading mode in UpdateMessageTransform leaves the height and count lists
    /// untouched, so these objects do not create new history entries. The seen flags and the marker
    /// are not changed here.
    /// </summary>
    public void LoadWordOuputter() {
        int i = 0;
        
        foreach (string[] message in messageTextList) {

            GameObject newMessage = null;

            if (messageTypeList[i] == "text") {

                //check if there's an object in the pool.
                if (emptyMessages.childCount > 0) {
                    newMessage = emptyMessages.GetChild(0).gameObject;
                } else {
                    newMessage = Instantiate(uiMessagePrefab, emptyMessages);
                    newMessage.GetComponent<Text>().fontSize = GameController.uiController.typeTiny;
                }
                newMessage.transform.SetParent(wordOutputterGhostList);
            } else if (messageTypeList[i] == "image") {
                newMessage = Instantiate(imageMessagePrefab, wordOutputterGhostList);
                newMessage.transform.localScale = new Vector3(1, 1, 1);
            }

            MessageData newMessageMessageData = newMessage.GetComponent<MessageData>();

            RectTransform newMessageRectTransform = newMessage.GetComponent<RectTransform>();
            if (messageTypeList[i] == "text") {
                Text newMessageText = newMessageRectTransform.GetComponent<Text>();
                if (Localise.language != "AR") {
                    newMessageText.text = message[Localise.languageInt];
                } else {
                    newMessageText.text = ArabicFixer.Fix(message[Localise.languageInt]);
                }
            } else if (messageTypeList[i] == "image") {
                Image newMessageImage = newMessageRectTransform.GetComponent<Image>();

                //load in image
                if (message[0] == "11111 11111 11111 11111") {
                    switch (Localise.languageInt) {
                        case 0:
                            newMessageImage.sprite = imageMessageImage_ENG;
                            break;
                        case 1:
                            newMessageImage.sprite = imageMessageImage_FR;
                            break;
                        case 2:
                            newMessageImage.sprite = imageMessageImage_DE;
                            break;
                        case 3:
                            newMessageImage.sprite = imageMessageImage_SP;
                            break;
                        case 4:
                            newMessageImage.sprite = imageMessageImage_BP;
                            break;
                        case 5:
                            newMessageImage.sprite = imageMessageImage_RU;
                            break;
                        case 6:
                            newMessageImage.sprite = imageMessageImage_AR;
                            break;
                        case 7:
                            newMessageImage.sprite = imageMessageImage_TK;
                            break;
                        case 8:
                            newMessageImage.sprite = imageMessageImage_TC;
                            break;
                        case 9:
                            newMessageImage.sprite = imageMessageImage_SC;
                            break;
                        case 10:
                            newMessageImage.sprite = imageMessageImage_KO;
                            break;
                        case 11:
                            newMessageImage.sprite = imageMessageImage_JP;
                            break;
                    }
                } else if (message[0] == "22222 22222 22222 22222") {
                    switch (Localise.languageInt) {
                        case 0:
                            newMessageImage.sprite = imageMessageImage2_ENG;
                            break;
                        case 1:
                            newMessageImage.sprite = imageMessageImage2_FR;
                            break;
                        case 2:
                            newMessageImage.sprite = imageMessageImage2_DE;
                            break;
                        case 3:
                            newMessageImage.sprite = imageMessageImage2_SP;
                            break;
                        case 4:
                            newMessageImage.sprite = imageMessageImage2_BP;
                            break;
                        case 5:
                            newMessageImage.sprite = imageMessageImage2_RU;
                            break;
                        case 6:
                            newMessageImage.sprite = imageMessageImage2_AR;
                            break;
                        case 7:
                            newMessageImage.sprite = imageMessageImage2_TK;
                            break;
                        case 8:
                            newMessageImage.sprite = imageMessageImage2_TC;
                            break;
                        case 9:
                            newMessageImage.sprite = imageMessageImage2_SC;
                            break;
                        case 10:
                            newMessageImage.sprite = imageMessageImage2_KO;
                            break;
                        case 11:
                            newMessageImage.sprite = imageMessageImage2_JP;
                            break;
                    }
                }

                //resize to fit
                LayoutElement imageMessageSize = newMessage.GetComponent<LayoutElement>();
                imageMessageSize.preferredHeight = GameController.uiController.woContent.sizeDelta.y - (GameController.uiController.sidePadding * 2); ;
                imageMessageSize.preferredWidth = (imageMessageSize.preferredHeight / 100) * 71.42f;

                if (imageMessageSize.preferredWidth > GameController.uiController.woContent.sizeDelta.x) {
                    imageMessageSize.preferredWidth = GameController.uiController.woContent.sizeDelta.x;
                    imageMessageSize.preferredHeight = imageMessageSize.preferredWidth * 1.4f;
                }

                //setup button
                Button imageButton = newMessage.GetComponent<Button>();
                imageButton.enabled = true;
                imageButton.onClick.AddListener(() => ExpandImage(newMessageImage.sprite));
                imageButton.onClick.AddListener(() => GameController.soundController.PlayClick());
            }

            newMessageMessageData.messageType = messageTypeList[i];
            newMessageMessageData.messageIndex = i;
            // Unlike PushMessage, which sets alpha directly, rebuilt messages fade in.
            newMessageMessageData.FadeIn();

            StartCoroutine(UpdateMessageTransform(newMessageRectTransform, false, true));
            i++;
        }
        // verticalNormalizedPosition 0 is the bottom of the ScrollRect, so the newest messages are
        // shown.
        wordOutputterScrollRect.verticalNormalizedPosition = 0;
        return;
    }

    /// <summary>
    /// Waits one frame so layout has sized the message, then adds its height plus spacing to the
    /// list height, e.g. a 60-high message with spacing 10 adds 70. Outside loading it records the
    /// height at the message's index and counts it in messagePseudoList. A ghost message goes to
    /// the pool and adds the same amount to bottom padding; otherwise it is appended to the visible
    /// list.
    /// </summary>
    private IEnumerator UpdateMessageTransform(RectTransform newMessage, bool ghostMessage, bool loading) {
        yield return 0;

        wordOutputterList.sizeDelta = new Vector2(wordOutputterList.sizeDelta.x, wordOutputterList.sizeDelta.y + newMessage.rect.height + listBuffer.spacing);

        if (!loading) {
            messageHeightList[newMessage.gameObject.GetComponent<MessageData>().messageIndex] = newMessage.rect.height;
            messagePseudoList.Add(true);
        }

        if (ghostMessage) {
            newMessage.gameObject.transform.SetParent(emptyMessages);
            RectOffset newListBufferRectOffset = new RectOffset(listBuffer.padding.left, listBuffer.padding.right, listBuffer.padding.top, listBuffer.padding.bottom);
            newListBufferRectOffset.bottom += Mathf.FloorToInt(newMessage.rect.height + listBuffer.spacing);
            listBuffer.padding = newListBufferRectOffset;
        } else {
            newMessage.gameObject.transform.SetParent(wordOutputterList);
        }

        if (loading) {
            // Scrolls to the bottom now and again after 0.1 seconds, so messages placed in later
            // frames are also revealed.
            wordOutputterScrollRect.verticalNormalizedPosition = 0;

            //may require delay to allow for all messages to be setup.
            Invoke("ScrollToBottom", 0.1f);
        } else {
            // Distance left to the bottom is content height minus the mask height and the
            // content's y position. Example: content 2000, mask 800, position 1150 leaves 50. With
            // a 60-high message and spacing 10 the limit is 170, so the list scrolls down; if the
            // reader is further up, the new-message button appears instead.
            float contentHeight = wordOutputterScrollRect.transform.GetChild(0).gameObject.GetComponent<RectTransform>().sizeDelta.y;
            float maskHeight = wordOutputterScrollRect.gameObject.GetComponent<RectTransform>().sizeDelta.y;

            float contentPositionY = wordOutputterScrollRect.transform.GetChild(0).gameObject.GetComponent<RectTransform>().anchoredPosition.y;

            //when wordOutputter has not been scrolled, scroll down when new message arrives        
            if (contentHeight - (maskHeight + contentPositionY) < newMessage.rect.height + listBuffer.spacing + 100) {
                wordOutputterScrollRect.verticalNormalizedPosition = 0;
            } else {
                newMessageButton.SetActive(true);
            }
        }
    }

    /// <summary>
    /// One frame after the marker is placed during game loading, it moves to second-to-last among
    /// the list's children.
    /// </summary>
    IEnumerator SetMarkerCor() {
        yield return 0;
        newMessageIndicator.transform.SetSiblingIndex(wordOutputterList.childCount - 2);
    }

    /// <summary>
    /// Runs only while the list has more than three children. GetWorldCorners fills bottom-left,
    /// top-left, top-right, bottom-right, so index 1 gives a top edge and index 3 a bottom edge.
    /// The marker is skipped when picking the top message, so it is never recycled.
    /// </summary>
    private void Update() {

        if (wordOutputterList.gameObject.transform.childCount > 3) {

            RectTransform topMessage = wordOutputterList.gameObject.transform.GetChild(0).GetComponent<RectTransform>();

            if (topMessage.gameObject.name == "Marker") {
                topMessage = wordOutputterList.gameObject.transform.GetChild(1).GetComponent<RectTransform>();
            }

            RectTransform bottomMessage = wordOutputterList.gameObject.transform.GetChild(wordOutputterList.gameObject.transform.childCount - 1).GetComponent<RectTransform>();

            if (bottomMessage.gameObject.name == "Marker") {
                bottomMessage = wordOutputterList.gameObject.transform.GetChild(wordOutputterList.gameObject.transform.childCount - 2).GetComponent<RectTransform>();
            }

            Vector3[] wordOutputterContentWorldVectors = new Vector3[4];
            Vector3[] topMessageWorldVectors = new Vector3[4];
            Vector3[] bottomMessageWorldVectors = new Vector3[4];

            wordOutputterContent.GetWorldCorners(wordOutputterContentWorldVectors);
            topMessage.GetWorldCorners(topMessageWorldVectors);
            bottomMessage.GetWorldCorners(bottomMessageWorldVectors);

            //remove messages when existing content window
            if (topMessageWorldVectors[3].y > wordOutputterContentWorldVectors[1].y + 400) { //400 is arbitrary value to make sure the next message has arrived.
                
                MessageData messageData = topMessage.gameObject.GetComponent<MessageData>();

                // Records the height before the object is removed, so that rebuilding this message
                // later can subtract exactly the padding added here.
                messageHeightList[messageData.messageIndex] = topMessage.rect.height;
                RectOffset newListBufferRectOffset = new RectOffset(listBuffer.padding.left, listBuffer.padding.right, listBuffer.padding.top, listBuffer.padding.bottom);
                newListBufferRectOffset.top += Mathf.FloorToInt(topMessage.rect.height + listBuffer.spacing);
                listBuffer.padding = newListBufferRectOffset;

                // Text objects return to the pool, images are destroyed, and Empty is then called
                // on the MessageData in both cases.
                if (messageData.messageType == "text") {
                    topMessage.gameObject.transform.SetParent(emptyMessages);
                } else if (messageData.messageType == "image") {
                    Destroy(topMessage.gameObject);
                }
                messageData.Empty();
            }
            //add messages when window exposes empty content
            if (topMessageWorldVectors[1].y < wordOutputterContentWorldVectors[1].y + 20) {
                
                //The message id of the message that should now be in wo content is
                MessageData topMessageData = topMessage.gameObject.GetComponent<MessageData>();
                
                // Message index 0 is the first message, so nothing above it is rebuilt.
                if (topMessageData.messageIndex > 0) {

                    RectOffset newListBufferRectOffset = new RectOffset(listBuffer.padding.left, listBuffer.padding.right, listBuffer.padding.top, listBuffer.padding.bottom);
                    newListBufferRectOffset.top -= Mathf.FloorToInt(messageHeightList[topMessageData.messageIndex - 1] + listBuffer.spacing);
                    listBuffer.padding = newListBufferRectOffset;

                    GameObject newMessage = null;

                    if (messageTypeList[topMessageData.messageIndex - 1] == "text") {

                        //check if there's an object in the pool.
                        if (emptyMessages.childCount > 0) {
                            newMessage = emptyMessages.GetChild(0).gameObject;
                        } else {
                            newMessage = Instantiate(uiMessagePrefab, emptyMessages);
                            newMessage.GetComponent<Text>().fontSize = GameController.uiController.typeTiny;
                        }

                        newMessage.transform.SetParent(wordOutputterList);
                    } else if (messageTypeList[topMessageData.messageIndex - 1] == "image") {
                        newMessage = Instantiate(imageMessagePrefab, wordOutputterList);
                        newMessage.transform.localScale = new Vector3(1, 1, 1);
                    }

                    // Sibling index 0 places the rebuilt message at the top of the list, above the
                    // current top message.
                    newMessage.transform.SetSiblingIndex(0);
                    //move then remove marker blue line when coming into view
                    if (!markerSet) {
                        Debug.Log("Scrolling messages, remove marker");
                        newMessageIndicator.transform.SetSiblingIndex(0);
                    }

                    MessageData newMessageMessageData = newMessage.GetComponent<MessageData>();

                    RectTransform newMessageRectTransform = newMessage.GetComponent<RectTransform>();
                    if (messageTypeList[topMessageData.messageIndex - 1] == "text") {
                        Text newMessageText = newMessageRectTransform.GetComponent<Text>();
                        if (Localise.language != "AR") {
                            newMessageText.text = messageTextList[topMessageData.messageIndex-1][Localise.languageInt];
                        } else {
                            newMessageText.text = ArabicFixer.Fix(messageTextList[topMessageData.messageIndex - 1][Localise.languageInt]);
                        }
                    } else if (messageTypeList[topMessageData.messageIndex - 1] == "image") {
                        Image newMessageImage = newMessageRectTransform.GetComponent<Image>();

                        //load in image
                        if (messageTextList[topMessageData.messageIndex - 1][0] == "11111 11111 11111 11111") {
                            switch (Localise.languageInt) {
                                case 0:
                                    newMessageImage.sprite = imageMessageImage_ENG;
                                    break;
                                case 1:
                                    newMessageImage.sprite = imageMessageImage_FR;
                                    break;
                                case 2:
                                    newMessageImage.sprite = imageMessageImage_DE;
                                    break;
                                case 3:
                                    newMessageImage.sprite = imageMessageImage_SP;
                                    break;
                                case 4:
                                    newMessageImage.sprite = imageMessageImage_BP;
                                    break;
                                case 5:
                                    newMessageImage.sprite = imageMessageImage_RU;
                                    break;
                                case 6:
                                    newMessageImage.sprite = imageMessageImage_AR;
                                    break;
                                case 7:
                                    newMessageImage.sprite = imageMessageImage_TK;
                                    break;
                                case 8:
                                    newMessageImage.sprite = imageMessageImage_TC;
                                    break;
                                case 9:
                                    newMessageImage.sprite = imageMessageImage_SC;
                                    break;
                                case 10:
                                    newMessageImage.sprite = imageMessageImage_KO;
                                    break;
                                case 11:
                                    newMessageImage.sprite = imageMessageImage_JP;
                                    break;
                            }
                        } else if (messageTextList[topMessageData.messageIndex - 1][0] == "22222 22222 22222 22222") {
                            switch (Localise.languageInt) {
                                case 0:
                                    newMessageImage.sprite = imageMessageImage2_ENG;
                                    break;
                                case 1:
                                    newMessageImage.sprite = imageMessageImage2_FR;
                                    break;
                                case 2:
                                    newMessageImage.sprite = imageMessageImage2_DE;
                                    break;
                                case 3:
                                    newMessageImage.sprite = imageMessageImage2_SP;
                                    break;
                                case 4:
                                    newMessageImage.sprite = imageMessageImage2_BP;
                                    break;
                                case 5:
                                    newMessageImage.sprite = imageMessageImage2_RU;
                                    break;
                                case 6:
                                    newMessageImage.sprite = imageMessageImage2_AR;
                                    break;
                                case 7:
                                    newMessageImage.sprite = imageMessageImage2_TK;
                                    break;
                                case 8:
                                    newMessageImage.sprite = imageMessageImage2_TC;
                                    break;
                                case 9:
                                    newMessageImage.sprite = imageMessageImage2_SC;
                                    break;
                                case 10:
                                    newMessageImage.sprite = imageMessageImage2_KO;
                                    break;
                                case 11:
                                    newMessageImage.sprite = imageMessageImage2_JP;
                                    break;
                            }
                        }

                        //resize to fit
                        LayoutElement imageMessageSize = newMessage.GetComponent<LayoutElement>();
                        imageMessageSize.preferredHeight = GameController.uiController.woContent.sizeDelta.y - (GameController.uiController.sidePadding * 2); ;
                        imageMessageSize.preferredWidth = (imageMessageSize.preferredHeight / 100) * 71.42f;

                        if (imageMessageSize.preferredWidth > GameController.uiController.woContent.sizeDelta.x) {
                            imageMessageSize.preferredWidth = GameController.uiController.woContent.sizeDelta.x;
                            imageMessageSize.preferredHeight = imageMessageSize.preferredWidth * 1.4f;
                        }

                        //setup button
                        Button imageButton = newMessage.GetComponent<Button>();
                        imageButton.enabled = true;
                        imageButton.onClick.AddListener(() => ExpandImage(newMessageImage.sprite));
                        imageButton.onClick.AddListener(() => GameController.soundController.PlayClick());
                    }

                    newMessageMessageData.messageType = messageTypeList[topMessageData.messageIndex - 1];
                    // The rebuilt message gets index one lower, so the next rebuild continues
                    // upward through the history.
                    newMessageMessageData.messageIndex = topMessageData.messageIndex - 1;
                    newMessageMessageData.FadeIn();
                }
            }
        }
    }

    /// <summary>
    /// Opens the modal and shows the sprite in the Image on the modal's first child's first child.
    /// </summary>
    private void ExpandImage(Sprite sprite) {
        imageModal.SetActive(true);
        Image imageModalImage = imageModal.transform.GetChild(0).GetChild(0).GetComponent<Image>();
        imageModalImage.sprite = sprite;
    }

    /// <summary>
    /// Treats every five characters as a word, spaces included, and reads at 180 words per minute,
    /// plus half a second. Example: 90 characters gives 18 words, 18 / 180 * 60 = 6 seconds, plus
    /// 0.5 = 6.5 seconds. An empty string gives 0.5.
    /// </summary>
    public float GetWaitTime(string message) {
        int wordsPerMinute = 180; //keeping it space agnostic
        int divBy = 5;
        float wordCount = (float)message.Length / divBy;
        float bufferAmount = 0.5f;

        //main part of calculation is simply num of chars
        return (wordCount / wordsPerMinute) * 60 + bufferAmount;
    }

    /// <summary>
    /// Called by name through Invoke from UpdateMessageTransform, so renaming it breaks that call.
    /// </summary>
    public void ScrollToBottom() {
        wordOutputterScrollRect.verticalNormalizedPosition = 0;
    }

    /// <summary>
    /// Hides the new-message button once the scroll position times the content height falls below
    /// spacing plus 100, e.g. position 0.05 with height 2000 gives 100, which is under 110 when
    /// spacing is 10.
    /// </summary>
    public void CheckScrollPoint() {
        if (wordOutputterScrollRect.verticalNormalizedPosition * wordOutputterScrollRect.transform.GetChild(0).gameObject.GetComponent<RectTransform>().sizeDelta.y < listBuffer.spacing + 100) {
            newMessageButton.SetActive(false);
        }
    }
}

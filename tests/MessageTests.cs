using System.Collections;
using System.Linq;
using Xunit;
using static PlayerRun;

// Jobs 6 (messages) and 7 (informer badges) from the start, on the player's desktop layout: the three panels stand side by
// side, so the Word Outputter is always in view (WordOutputter.Start hides the new-message marker) and the informer, the
// phone layout's panel buttons and badges, is not shown; the counts are still raised and saved.
public class MessageTests
{
	/// <summary>
	/// Each show prints this line once, so splitting the output on it gives one piece per show.
	/// </summary>
	const string Heading = "Canvas/Word Outputter/WO Mask/Heading:";
	const string Message = "Word Outputter List/UI Message(Clone): ";

	static readonly string[] FirstMessages = {
		"Systems rebooting...",
		"Hull intact. Memory banks mostly scrambled.",
		"Checking power systems...",
		"Hello? Is someone there?",
		"Main power is offline, but the Kinetigen still works.",
		"Press the Kinetigen button, or the space bar, to make some power.",
	};

	static string[] Messages (string shown) => Lines (shown, Message);

	// Job 6, with the pace rule: after the intro credits the first messages come one at a time, in the story's order, each
	// after a wait that grows with the length of the one before (WordOutputter.GetWaitTime, not the caller's padding).
	[Fact]
	public void Job6_FirstMessagesComeOneByOneInOrderAtTheirPace ()
	{
		using var run = new PlayerRun ();
		// The 72 shows, 0.25 s apart, cover 18 s after the 7 s of credits, which is long enough
		// for all six messages.
		string[] shows = Shows (run.Play ("wait 7" + string.Concat (Enumerable.Repeat ("; wait 0.25; show", 72))), Heading);
		Assert.Equal (72, shows.Length);
		int[] count = shows.Select (s => Messages (s).Length).ToArray ();
		// The first sample, just after the credits, has no message yet.
		Assert.Equal (0, count [0]);
		for (int i = 0; i < shows.Length; i++) {
			// Every show must hold a leading run of FirstMessages, so none comes out of order or
			// is skipped.
			Assert.Equal (FirstMessages.Take (count [i]), Messages (shows [i]));
			// Two samples 0.25 s apart may differ by at most one message.
			if (i > 0)
				Assert.InRange (count [i], count [i - 1], count [i - 1] + 1);
		}
		Assert.Equal (FirstMessages.Length, count.Last ());

		// "Systems rebooting..." (20 characters) holds the next one about 1.8 s, the next (43) about 3.2 s
		float Arrival (int n) => System.Array.FindIndex (count, c => c >= n) * 0.25f;
		// Arrival times fall on 0.25 s samples, so the ranges allow a step either side: a wait of
		// about 1.8 s may read as 1.5 to 2.25.
		Assert.InRange (Arrival (2) - Arrival (1), 1.5f, 2.25f);
		Assert.InRange (Arrival (3) - Arrival (2), 3f, 3.5f);
	}

	// Job 7 on the desktop: messages and the first idea raise the counts, which the save keeps, but no badge, marker or
	// scroller line is shown, since every panel is in view.
	[Fact]
	public void Job7_DesktopCountsNewThingsButShowsNoBadges ()
	{
		using var run = new PlayerRun ();
		// Thirty seconds is past all six first messages.
		string shown = run.Play ("wait 30; show; quit");
		Assert.Equal (FirstMessages, Messages (shown));
		Assert.DoesNotContain ("Informer", shown);
		Assert.DoesNotContain ("Indicator", shown);
		Assert.DoesNotContain ("Marker", shown);
		Assert.DoesNotContain ("WO Scroller", shown);

		object save = run.ReadSave ();
		// The count goes up once per message, and the Idea Lister's by one for the first idea.
		Assert.Equal (FirstMessages.Length, Field (save, "informerWordoutputter"));
		Assert.Equal (1, Field (save, "informerIdealister"));
	}

	// Job 7 in a small window, which takes the phone layout (one panel in view, the informer's buttons and badges shown):
	// after the boot-up, the messages that came out of view, the Potato revealed and the first idea raise the counts, the
	// messages' capped at "9+"; viewing the Word Outputter clears its count and scroller line, viewing the Power Spender
	// clears the Thing Maker's (in focus there); the idea's stays for the Idea Lister.
	[Fact]
	public void Job7_SmallWindowBadgesCountCappedAndClearOnViewingThePanel ()
	{
		using var run = new PlayerRun ();
		// The 720x1000 window selects the phone layout. The Kinetigen presses run the boot-up
		// through to the Potato and the first idea.
		string[] shows = Shows (run.Play ("wait 20; " + Keys (9) + "wait 1; " + Keys (25) + "wait 1; " + Keys (49) + "wait 15; " + Keys (15)
			+ "wait 40; show; click Left Center Button; show; click Right Center Button; show; click \"IL Button\"; show", options: "--screen 720x1000"),
			"Canvas/Info View/Ship Status");
		// The four shows are one before any click, then one after each of the three panel clicks.
		Assert.Equal (4, shows.Length);
		// Counts above nine are shown as "9+".
		Assert.Contains ("Informer/Anchor Left/Outline/Mask/WO Count: 9+\n", shows [0]);
		Assert.Contains ("TM Indicator/Count: 1\n", shows [0]);
		Assert.Contains ("IL Indicator/Count: 1\n", shows [0]);
		Assert.Contains ("WO Scroller/Text: ", shows [0]);

		Assert.DoesNotContain ("WO Count", shows [1]);
		Assert.DoesNotContain ("WO Scroller", shows [1]);
		// Here PS Count equals the Thing Maker's plus the Idea Lister's count: 1 + 1 = 2, then 1
		// once the Thing Maker's is cleared, then gone.
		Assert.Contains ("Informer/Anchor Left/Outline/Mask/PS Count: 2\n", shows [1]);

		Assert.DoesNotContain ("TM Indicator", shows [2]);
		Assert.Contains ("Informer/Anchor Left/Outline/Mask/PS Count: 1\n", shows [2]);
		Assert.Contains ("IL Indicator/Count: 1\n", shows [2]);

		Assert.DoesNotContain ("IL Indicator", shows [3]);
		Assert.DoesNotContain ("PS Count", shows [3]);
	}

	// An image message (as the time travel's return queues one) shows the chosen language's image; clicking it opens the
	// image large, clicking that closes it. The save is one the game wrote in French, with the image message added to its
	// message lists as WordOutputter.PushMessage would have.
	[Fact]
	public void ImageMessageOpensLargeInTheChosenLanguageAndCloses ()
	{
		using var run = new PlayerRun ();
		run.Play ("wait 20; quit", "fr_FR.UTF-8");
		object save = run.ReadSave ();
		// Because the save was written under fr_FR, the French image is the one expected.
		Assert.Equal ("FR", Field (save, "language"));
		((IList)Field (save, "messageTextList")).Add (Enumerable.Repeat ("11111 11111 11111 11111", 12).ToArray ());
		((IList)Field (save, "messageTypeList")).Add ("image");
		((IList)Field (save, "messageSeenList")).Add (true);
		((IList)Field (save, "messageHeightList")).Add (0f);
		((IList)Field (save, "messageAddedList")).Add (true);
		((IList)Field (save, "messagePseudoList")).Add (true);
		// Each of the six message lists got one entry, so they keep the same length.
		run.WriteSave (save);

		string[] shows = Shows (run.Play ("wait 1; show; click \"UI Image Message(Clone)\"; show; click \"Image Modal\"; show", "fr_FR.UTF-8"), Heading);
		Assert.Equal (3, shows.Length);
		Assert.Equal (FirstMessages, Messages (shows [0]));
		// The image's name ends in the language code of the save.
		Assert.Contains ("Word Outputter List/UI Image Message(Clone): [imageMessageImage_FR]", shows [0]);
		Assert.DoesNotContain ("Image Modal", shows [0]);
		Assert.Contains ("Canvas/Image Modal/Frame/Image: [imageMessageImage_FR]", shows [1]);
		Assert.DoesNotContain ("Image Modal", shows [2]);
	}
}

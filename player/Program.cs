// The start: plays the Unity player's part. It sets the save folder, builds the scene, runs frames and reads commands
// from standard input, one a line (see README.md). Game scripts are started only the way Unity starts them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
	public static int Main (string[] args)
	{
		// The save folder defaults to .spaceplan in the user's home. "--data DIR" replaces it and
		// "--screen WxH" sets the screen size; a flag given as the last argument has no value and
		// is ignored.
		string data = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.UserProfile), ".spaceplan");
		for (int i = 0; i < args.Length; i++)
			if (args [i] == "--data" && i + 1 < args.Length)
				data = args [++i];
			else if (args [i] == "--screen" && i + 1 < args.Length) {
				// "1280x720" gives width 1280 and height 720. The size is set before the scene is
				// built, so Awake code that reads Screen, such as UIController's, sees it. A value
				// that int.Parse can't read throws and ends the program.
				string[] wh = args [++i].Split ('x');
				UnityEngine.Screen.width = int.Parse (wh [0]);
				UnityEngine.Screen.height = int.Parse (wh [1]);
			}
		Directory.CreateDirectory (data);
		Application.persistentDataPath = data;
		Console.OutputEncoding = new UTF8Encoding (false);

		// The builder has to be set first, because Engine.LoadSceneNow creates the scene only
		// through SceneManager.sceneBuilder and builds nothing when it is null.
		SceneManager.sceneBuilder = SceneBuilder.Build;
		SceneManager.LoadScene (SceneBuilder.SceneName);

		string line;
		// quitRequested is checked before each read, so a script that asks to quit ends the loop
		// even when input is left. Blank lines and lines starting with # are skipped.
		while (!Application.quitRequested && (line = Console.ReadLine ()) != null) {
			line = line.Trim ();
			if (line.Length == 0 || line.StartsWith ("#"))
				continue;
			if (!Run (line))
				break;
			// Output is flushed after every command, so whatever drives the process sees a
			// command's output before sending the next one.
			Console.Out.Flush ();
		}
		Console.Out.Flush ();
		return 0;
	}

	// Runs one command; false when the player stops.
	static bool Run (string line)
	{
		// The command is the word before the first space, and rest is what follows, trimmed:
		// "click \"Start Button\"" gives "click" and "\"Start Button\"". Each command that acts
		// runs at least one frame, so its effects show before the next line.
		int sp = line.IndexOf (' ');
		string cmd = sp < 0 ? line : line.Substring (0, sp);
		string rest = sp < 0 ? "" : line.Substring (sp + 1).Trim ();
		switch (cmd) {
		case "wait":
			// The invariant culture makes "0.5" half a second in every locale. Engine.Run then
			// runs ceil(0.5 × 60) = 30 frames.
			if (!float.TryParse (rest, NumberStyles.Float, CultureInfo.InvariantCulture, out float s))
				return Error ("wait: not a number of seconds: " + rest);
			Engine.Run (s);
			return true;
		case "key":
			if (rest.Length == 0)
				return Error ("key: which key?");
			Input.PressKey (rest);
			Engine.Frame ();
			return true;
		case "type": {
				// For type NAME TEXT, the name may be quoted, but the text after it is typed
				// exactly as given, quotes included. The field is emptied, filled one character at
				// a time, and then onEndEdit gets the whole text.
				string name = Token (ref rest);
				InputField field = Find (name)?.GetComponent<InputField> ();
				if (field == null)
					return Error ("type: no input field " + name);
				Guard (() => {
					field.text = "";
					foreach (char c in rest)
						field.text += c;
					field.onEndEdit.Invoke (field.text);
				});
				Engine.Frame ();
				return true;
			}
		case "click": {
				string name = Unquote (rest);
				Button button = Find (name)?.GetComponent<Button> ();
				// An inactive or non-interactable button is reported like a missing one, and no
				// frame runs on an error.
				if (button == null || !Clickable (button))
					return Error ("click: no active button " + name);
				Guard (button.onClick.Invoke);
				Engine.Frame ();
				return true;
			}
		case "point": {
				string name = Unquote (rest);
				GameObject g = Find (name);
				if (g == null)
					return Error ("point: no object " + name);
				// Each IPointerEnterHandler gets blank event data inside its own Guard, so one
				// failing handler doesn't stop the rest.
				foreach (IPointerEnterHandler h in g.GetComponents<IPointerEnterHandler> ())
					Guard (() => h.OnPointerEnter (new PointerEventData ()));
				Engine.Frame ();
				return true;
			}
		case "send": {
				string name = Token (ref rest);
				string method = Token (ref rest);
				GameObject g = Find (name);
				if (g == null || method.Length == 0)
					return Error ("send: no object " + name);
				// Checked here because Engine.SendMessage silently skips inactive objects. Any
				// argument goes as a string with one pair of outer quotes removed, and
				// Engine.SendMessage converts it to the receiver's parameter type.
				if (!g.activeInHierarchy)
					return Error ("send: " + name + " is not active");
				if (rest.Length > 0)
					g.SendMessage (method, Unquote (rest));
				else
					g.SendMessage (method);
				Engine.Frame ();
				return true;
			}
		case "show":
			// show runs no frame and only prints the current state.
			Show ();
			return true;
		case "quit":
			// ExitGame goes only to the first active object with Options. One last frame runs, and
			// false ends the loop even when no such object exists.
			foreach (GameObject g in Engine.Objects)
				if (g.activeInHierarchy && g.GetComponent<Options> () != null) {
					g.SendMessage ("ExitGame");
					break;
				}
			Engine.Frame ();
			return false;
		default:
			return Error ("unknown command: " + line);
		}
	}

	// As Unity's event system: an exception in a listener is logged and the rest goes on
	static void Guard (Action call)
	{
		try {
			call ();
		} catch (Exception e) {
			Console.Error.WriteLine (e);
		}
	}

	// As a Selectable: active and enabled, and no canvas group above it making it not interactable
	static bool Clickable (Button button)
	{
		if (!button.isActiveAndEnabled)
			return false;
		// Walks from the button up to the root. Any enabled CanvasGroup with interactable false
		// blocks the click, as PowerSpenderToggle.Select sets on the list it hides.
		for (Transform t = button.transform; t != null; t = t.parent)
			foreach (CanvasGroup g in t.GetComponents<CanvasGroup> ())
				if (g.enabled && !g.interactable)
					return false;
		return true;
	}

	/// <summary>
	/// Returns true, so a bad command is only reported and reading goes on.
	/// </summary>
	static bool Error (string message)
	{
		Console.Error.WriteLine (message);
		return true;
	}

	// An active object by name or path A/B/C; else an inactive one.
	static GameObject Find (string path)
	{
		// Engine.Find matches active objects only. The fallback takes the first object in
		// hierarchy order, active or not, whose full path equals the given path or ends with "/"
		// plus it; for example, "Panel/Button" matches "Canvas/Panel/Button".
		GameObject g = Engine.Find (path);
		if (g != null)
			return g;
		foreach (GameObject o in Engine.Objects)
			if (PathOf (o) == path || PathOf (o).EndsWith ("/" + path))
				return o;
		return null;
	}

	static void Show ()
	{
		var audio = new List<string> ();
		// Prints each active object's enabled non-empty Texts, enabled Images with a sprite, and
		// enabled Cameras, in hierarchy order. Newlines become a literal \n so each entry stays on
		// one line.
		foreach (GameObject g in Engine.Objects) {
			if (!g.activeInHierarchy)
				continue;
			foreach (Text t in g.GetComponents<Text> ())
				if (t.enabled && t.text.Length > 0)
					Console.WriteLine (PathOf (g) + ": " + t.text.Replace ("\r", "").Replace ("\n", "\\n"));
			foreach (Image i in g.GetComponents<Image> ())
				if (i.enabled && i.sprite != null)
					Console.WriteLine (PathOf (g) + ": [" + i.sprite.name + "]");
			foreach (Camera c in g.GetComponents<Camera> ())
				if (c.enabled)
					Console.WriteLine ("camera: " + PathOf (g));
			foreach (AudioSource a in g.GetComponents<AudioSource> ())
				if (a.isPlaying)
					audio.Add ("audio: " + PathOf (g) + ": " + a.clip.name + " " + a.volume.ToString ("0.###", CultureInfo.InvariantCulture));
		}
		// Playing audio is printed last as one block, with the volume given to at most three
		// decimals: 0.5 prints "0.5" and 1 prints "1".
		foreach (string a in audio)
			Console.WriteLine (a);
	}

	static string PathOf (GameObject g)
	{
		string p = g.name;
		for (Transform t = g.transform.parent; t != null; t = t.parent)
			p = t.name + "/" + p;
		return p;
	}

	// The first word of s, or a "quoted" run; s keeps the rest.
	static string Token (ref string s)
	{
		s = s.TrimStart ();
		string tok;
		// A quoted token runs to the next quote, or to the end if none closes it. From "\"My
		// Field\" hello" it takes "My Field" and leaves "hello".
		if (s.StartsWith ("\"")) {
			int end = s.IndexOf ('"', 1);
			if (end < 0)
				end = s.Length;
			tok = s.Substring (1, end - 1);
			s = end + 1 < s.Length ? s.Substring (end + 1) : "";
		} else {
			int sp = s.IndexOf (' ');
			tok = sp < 0 ? s : s.Substring (0, sp);
			s = sp < 0 ? "" : s.Substring (sp + 1);
		}
		s = s.TrimStart ();
		return tok;
	}

	/// <summary>
	/// Strips one pair of quotes only when the string both starts and ends with one; a lone quote
	/// character is left as it is.
	/// </summary>
	static string Unquote (string s) => s.Length >= 2 && s.StartsWith ("\"") && s.EndsWith ("\"") ? s.Substring (1, s.Length - 2) : s;
}

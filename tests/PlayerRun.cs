using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

#pragma warning disable SYSLIB0011

// Runs the game from the start: the built player in its own process (fresh statics), commands on its standard input.
public class PlayerRun : IDisposable
{
	/// <summary>
	/// Each run has its own folder, so saves never mix between tests, and Dispose removes it.
	/// </summary>
	public readonly string data = Path.Combine (Path.GetTempPath (), "spaceplan-test-" + Guid.NewGuid ().ToString ("N"));

	public string Play (string commands, string lang = "en_GB.UTF-8", string options = "")
	{
		Directory.CreateDirectory (data);
		var start = new ProcessStartInfo ("dotnet", "\"" + Path.Combine (AppContext.BaseDirectory, "Player.dll") + "\" --data \"" + data + "\" " + options) {
			RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false
		};
		// LANG decides the game's language, as the French test relies on.
		start.Environment ["LANG"] = lang;
		using (var player = Process.Start (start)) {
			// Standard error is read alongside, so a full error pipe cannot stall the player while
			// standard output is read to the end.
			var error = player.StandardError.ReadToEndAsync ();
			// Each "; " becomes a line break, giving one command per line.
			player.StandardInput.Write (commands.Replace ("; ", "\n") + "\n");
			// Closing standard input marks the end of the commands.
			player.StandardInput.Close ();
			string output = player.StandardOutput.ReadToEnd ();
			// The call returns only after the process has exited.
			player.WaitForExit ();
			return output;
		}
	}

	// The save the game wrote in the run's folder (its DataThings), read or written back as tests prepare it
	public string SavePath => Path.Combine (data, "dataThing.dat");

	public object ReadSave ()
	{
		using var file = File.OpenRead (SavePath);
		return new BinaryFormatter ().Deserialize (file);
	}

	public void WriteSave (object save)
	{
		using var file = File.Create (SavePath);
		new BinaryFormatter ().Serialize (file, save);
	}

	// Changes fields of the save the game wrote and writes it back
	public void EditSave (Action<object> change)
	{
		object save = ReadSave ();
		change (save);
		WriteSave (save);
	}

	/// <summary>
	/// Only public fields are reached. A wrong name makes GetField return null, and the call then
	/// throws.
	/// </summary>
	public static object Field (object save, string name) => save.GetType ().GetField (name).GetValue (save);

	public static void SetField (object save, string name, object value) => save.GetType ().GetField (name).SetValue (save, value);

	// n presses of a key, as player commands
	public static string Keys (int n, string key = "space") => string.Concat (Enumerable.Repeat ("key " + key + "; ", n));

	// Each `show` of the output, after the heading it prints once a show
	public static string[] Shows (string output, string heading) => output.Split (heading).Skip (1).ToArray ();

	// Each show's lines: a show starts again at the first object shown
	public static string[] Shows (string output)
	{
		// The path of the first line that is not a camera line, up to and including ": ", is where
		// each later show starts again.
		string line = output.Split ('\n').First (l => !l.StartsWith ("camera: ")), first = line.Substring (0, line.IndexOf (": ") + 2);
		// Splitting strips that path from every piece after the first, so it is put back.
		return output.Split ("\n" + first).Select ((s, i) => (i == 0 ? s : first + s) + "\n").ToArray ();
	}

	// The lines of the output that hold that path, in order: the text after it
	public static string[] Lines (string output, string path)
	{
		// The text kept is what follows the first occurrence of the path on the line, trimmed.
		return output.Split ('\n').Where (l => l.Contains (path)).Select (l => l.Substring (l.IndexOf (path) + path.Length).Trim ()).ToArray ();
	}

	// The power readout of each show in the output, in order, and of one show
	public static int[] Powers (string output) => Lines (output, "Canvas/Power Spender/PS Mask/Power: ").Select (p => int.Parse (p.Replace (",", ""))).ToArray ();

	/// <summary>
	/// This throws when the show has no power readout.
	/// </summary>
	public static int Power (string shown) => Powers (shown) [0];

	public void Dispose ()
	{
		// The folder exists only once Play has run.
		if (Directory.Exists (data))
			Directory.Delete (data, true);
	}
}

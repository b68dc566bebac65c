using System;
using System.Diagnostics;
using System.IO;

// Runs the game from the start: the built player in its own process (fresh statics), commands on its standard input.
public class PlayerRun : IDisposable
{
	public readonly string data = Path.Combine (Path.GetTempPath (), "spaceplan-test-" + Guid.NewGuid ().ToString ("N"));

	public string Play (string commands, string lang = "en_GB.UTF-8", string options = "")
	{
		Directory.CreateDirectory (data);
		var start = new ProcessStartInfo ("dotnet", "\"" + Path.Combine (AppContext.BaseDirectory, "Player.dll") + "\" --data \"" + data + "\" " + options) {
			RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false
		};
		start.Environment ["LANG"] = lang;
		using (var player = Process.Start (start)) {
			var error = player.StandardError.ReadToEndAsync ();
			player.StandardInput.Write (commands.Replace ("; ", "\n") + "\n");
			player.StandardInput.Close ();
			string output = player.StandardOutput.ReadToEnd ();
			player.WaitForExit ();
			return output;
		}
	}

	public void Dispose ()
	{
		if (Directory.Exists (data))
			Directory.Delete (data, true);
	}
}

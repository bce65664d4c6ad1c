// Typed input for the host: one command a line, coordinates in world units as `show` prints them.
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// Parses one typed command per call and turns it into engine input. Every pointer or key change is
/// followed by at least one Engine.Frame, so the game's scripts see each press and release as its
/// own frame.
/// </summary>
public static class Host
{
	/// <summary>
	/// Numbers parse and print with a '.' decimal point on any machine locale, so "1.5" always
	/// reads as 1.5.
	/// </summary>
	static readonly CultureInfo inv = CultureInfo.InvariantCulture;

	/// <summary>
	/// Loads "Play" and runs the frames that build and start it.
	/// </summary>
	public static void Start()
	{
		// LoadLevel only queues the load. The first Frame builds "Play" at its end, and the second
		// runs Start on the new objects.
		Application.LoadLevel("Play");
		Engine.Frame();
		Engine.Frame();
	}

	public static void Do(string line, TextWriter output)
	{
		string[] w = line.Split(new[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return;
		// The first word is the command and the rest are its numbers; "click 1 a" nulls n and gets
		// the help line. Only "key" may carry a word that is not a number, and its slot in n is
		// then 0.
		float[] n = new float[w.Length - 1];
		for (int i = 1; i < w.Length; i++)
			if (!float.TryParse(w[i], NumberStyles.Float, inv, out n[i - 1]) && w[0] != "key") { n = null; break; }
		if (n == null || !Run(w, n, output)) output.WriteLine("? " + line + "  (click X Y | drag X1 Y1 X2 Y2 ... | key Escape | wait SECONDS | show | prefs)");
	}

	/// <summary>
	/// Returns false when the command name or its argument count fits no case, and Do then prints
	/// the help line.
	/// </summary>
	static bool Run(string[] w, float[] n, TextWriter output)
	{
		switch (w[0]) {
		case "click" when n.Length == 2:
			Pointer(n[0], n[1], true);
			Pointer(n[0], n[1], false);
			return true;
		// Each point is one held frame, and the release comes at the last point. For example,
		// "drag 0 0 1 0 2 0" gives three held frames, then a release frame at (2, 0).
		case "drag" when n.Length >= 4 && n.Length % 2 == 0:
			for (int i = 0; i < n.Length; i += 2) Pointer(n[i], n[i + 1], true);
			Pointer(n[n.Length - 2], n[n.Length - 1], false);
			return true;
		case "key" when w.Length == 2 && w[1] == "Escape":
			Engine.SetKey(KeyCode.Escape, true);
			// The key is held for about five frames at 0.02 s each. GetKeyDown is true only in the
			// first of them, because each frame copies the held keys into keysWas.
			Engine.Frames(0.1f);
			Engine.SetKey(KeyCode.Escape, false);
			Engine.Frame();
			return true;
		case "wait" when n.Length == 1:
			Engine.Frames(n[0]);
			return true;
		case "show" when n.Length == 0:
			Show(output);
			return true;
		case "prefs" when n.Length == 0:
			foreach (var kv in PlayerPrefs.All()) output.WriteLine(kv.Key + " = " + kv.Value);
			return true;
		}
		return false;
	}

	static void Pointer(float x, float y, bool held)
	{
		Engine.SetPointer(x, y, held);
		// One frame per pointer change, so MouseEvents sees the press or release edge.
		Engine.Frame();
	}

	static void Show(TextWriter output)
	{
		output.WriteLine("scene " + Application.loadedLevelName);
		foreach (GameObject go in Engine.Objects()) {
			SpriteRenderer r = go.GetComponent<SpriteRenderer>();
			// Only active objects with a SpriteRenderer are listed, so sound objects made without
			// a sprite never appear.
			if (!r || !go.activeInHierarchy) continue;
			Transform t = go.transform;
			output.WriteLine(string.Format(inv, "  {0} at ({1:0.##}, {2:0.##}) scale ({3:0.##}, {4:0.##}) rot {5:0.#} sprite {6} colour {7} {8}",
				go.name, t.position.x, t.position.y, t.lossyScale.x, t.lossyScale.y, t.eulerAngles.z,
				r.sprite ? r.sprite.name : "none", r.color, r.enabled ? "shown" : "hidden"));
		}
	}
}

using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Runs the game as the example does: its scenes, the engine's frames and typed input.
/// </summary>
static class Play
{
	public static readonly StringWriter output = new StringWriter();
	static Dictionary<FieldInfo, object> initial;

	static object Copy(object value) => value is System.Array a ? a.Clone() : value;

	/// <summary>
	/// A fresh start, as a new process: empty world, the game's static fields as initialised, the
	/// given PlayerPrefs, then "Play".
	/// </summary>
	public static void Start(params (string key, int value)[] prefs)
	{
		if (initial == null) {
			Scenes.Register(output);
			initial = new Dictionary<FieldInfo, object>();
			foreach (System.Type t in typeof(LuuStatic).Assembly.GetTypes())
				if (t.Namespace == null || t.Namespace == "Completed")
					foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
						if (!f.IsLiteral && !f.IsInitOnly) initial[f] = Copy(f.GetValue(null));
		}
		Engine.Reset();
		foreach (var field in initial) field.Key.SetValue(null, Copy(field.Value));
		foreach (var (key, value) in prefs) PlayerPrefs.SetInt(key, value);
		Host.Start();
	}

	/// <summary>
	/// A fresh start with the given PlayerPrefs, then the board that Play opens, given time for its
	/// delayed checks and its Help overlay tapped away.
	/// </summary>
	public static void Board(params (string key, int value)[] prefs)
	{
		Start(prefs);
		Do("click 0 1", "wait 1");
		Assert.Equal("Connect", Scene);
		Do("click 6 6");
	}

	public static void Do(params string[] lines)
	{
		foreach (string line in lines) Host.Do(line, output);
	}

	/// <summary>
	/// A drag through board cells "x,y x,y ..." spaced k world units apart.
	/// </summary>
	public static void Draw(string cells, float k = 1.2f)
	{
		Do("drag " + string.Join(" ", cells.Split(' ').Select(c => c.Split(','))
			.Select(c => (int.Parse(c[0]) * k).ToString(CultureInfo.InvariantCulture) + " " + (int.Parse(c[1]) * k).ToString(CultureInfo.InvariantCulture))));
	}

	public static string Scene => Application.loadedLevelName;
	public static GameObject Find(string name) => GameObject.Find(name);
	public static int Count(string name) => Engine.Objects().Count(go => go.name == name);
	public static string Sprite(string name) => Find(name).GetComponent<SpriteRenderer>().sprite.name;
	public static int Pref(string key) => PlayerPrefs.GetInt(key);

	public static List<GameObject> Tiles() => Engine.Objects().Where(go => go.transform.parent && go.transform.parent.name == "Door").ToList();

	/// <summary>
	/// The name of the board tile at a point of the world.
	/// </summary>
	public static string TileAt(float x, float y)
	{
		return Tiles().Single(go => System.Math.Abs(go.transform.position.x - x) < 0.1f && System.Math.Abs(go.transform.position.y - y) < 0.1f).name;
	}

	public static List<T> All<T>() where T : Component
	{
		return Engine.Objects().Where(go => go.activeInHierarchy).Select(go => go.GetComponent<T>()).Where(c => c).ToList();
	}

	/// <summary>
	/// Stage 1 of column 5 drawn one drag a colour, in five moves.
	/// </summary>
	public static void SolveStage1()
	{
		Draw("0,0 1,0 2,0");
		Draw("0,1 0,2 0,3 0,4 1,4 2,4");
		Draw("1,3 1,2 1,1 2,1 2,2 2,3");
		Draw("3,2 3,1 3,0 4,0 4,1 4,2 4,3");
		Draw("3,3 3,4 4,4");
	}
}

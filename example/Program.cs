// Does Unity's part, and no more: builds the scene that src/ needs, calls each script's Start once,
// then runs a frame for each line of standard input and prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

Host host = new Host ();
Console.WriteLine (Screen.width + "x" + Screen.height + (Screen.fullScreen ? " full screen" : " windowed"));
string line;
while ((line = Console.ReadLine ()) != null)
	Console.WriteLine (host.frame (line));

public class Host
{
	List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
	BtnManager btnManager;
	List<Vector2> held = new List<Vector2> ();

	public Host ()
	{
		GameObject main = new GameObject ();
		scripts.Add (main.AddComponent<GameMain> ());
		btnManager = main.AddComponent<BtnManager> ();
		scripts.Add (btnManager);
		scripts.Add (canvas<CanvasOfTitle> ());
		scripts.Add (stage (canvas<CanvasOfStage1> ()));
		scripts.Add (stage (canvas<CanvasOfStage2> ()));
		scripts.Add (stage (canvas<CanvasOfStage3> ()));
		scripts.Add (stage (canvas<CanvasOfStage4> ()));
		call ("Start");
	}

	T canvas<T> () where T : MonoBehaviour, new ()
	{
		GameObject canvasObject = new GameObject ();
		canvasObject.AddComponent<Canvas> ();
		return canvasObject.AddComponent<T> ();
	}

	// Sets the public fields, as Unity's inspector does.
	MonoBehaviour stage (dynamic script)
	{
		script.lightTex = new GameObject ();
		script.lightTex.AddComponent<RectTransform> ();
		script.debugLog = new GameObject ();
		script.debugLog.AddComponent<UnityEngine.UI.Text> ();
		return script;
	}

	// Unity calls Start and Update by name, private as they are.
	void call (string name)
	{
		foreach (MonoBehaviour script in scripts)
			script.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (script, null);
	}

	/// <summary>
	/// Runs one frame: "click N", "esc", "touch X Y [X Y ...]" or an empty line; returns what the screen shows.
	/// </summary>
	public string frame (string line)
	{
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		List<Vector2> now = new List<Vector2> ();
		Input.keysUp.Clear ();
		switch (words.Length > 0 ? words [0] : "") {
		case "click":
			btnManager.startStage (int.Parse (words [1]));
			break;
		case "esc":
			Input.keysUp.Add (KeyCode.Escape);
			break;
		case "touch":
			for (int i = 1; i + 1 < words.Length; i += 2)
				now.Add (new Vector2 (float.Parse (words [i]), float.Parse (words [i + 1])));
			break;
		}
		// A finger not held in the frame before begins; one held before is Stationary, or Moved.
		Input.touches = new Touch[now.Count];
		for (int i = 0; i < now.Count; i++) {
			Input.touches [i].position = now [i];
			Input.touches [i].phase = i >= held.Count ? TouchPhase.Began : now [i].Equals (held [i]) ? TouchPhase.Stationary : TouchPhase.Moved;
		}
		held = now;
		call ("Update");
		return shown ();
	}

	string shown ()
	{
		string text = GameStatus.currentSceneState + " " + GameStatus.currentStage + ":";
		foreach (dynamic script in scripts) {
			Canvas canvas = script.GetComponent<Canvas> ();
			if (canvas == null || !canvas.enabled)
				continue;
			text += " " + script.GetType ().Name;
			if (script is CanvasOfTitle)
				continue;
			Vector3 light = script.lightTex.GetComponent<RectTransform> ().localPosition;
			text += " light (" + light.x + ", " + light.y + ")";
			if (script is CanvasOfStage1)
				text += " text \"" + script.debugLog.GetComponent<UnityEngine.UI.Text> ().text + "\"";
		}
		return text;
	}
}

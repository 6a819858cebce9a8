/*
 * Shows this canvas only while stage 1 is being played, and each frame moves the light texture to
 * the first map's lightPos when the bulb is on. It also writes a debug line built from the current
 * touches.
 */
using UnityEngine;

public class CanvasOfStage1 : MonoBehaviour
{

	Canvas ca;
	public GameObject lightTex;
	RectTransform lightTexRT;
	public GameObject debugLog;
	UnityEngine.UI.Text debugLogText;

	// Use this for initialization
	void Start ()
	{
		ca = GetComponent<Canvas> ();
		lightTexRT = lightTex.GetComponent<RectTransform> ();
		debugLogText = debugLog.GetComponent<UnityEngine.UI.Text> ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (GameStatus.currentSceneState == SceneState.playing && GameStatus.currentStage == 1) {
			ca.enabled = true;
			if (GameStatus.bulbIsOn) {
				lightTexRT.localPosition = MapBank.mapList [0].lightPos;
			} else {
				// When the bulb is off the texture is parked at x 9999 rather than hidden.
				lightTexRT.localPosition = new Vector3 (9999, 0);
			}
			try {
				// With fewer than two touches the indexing throws, so the catch falls back to the
				// first touch's coordinates; with no touch at all, the text keeps its old value.
				debugLogText.text = Vector2.Distance (GameActionStatus.touchedPosition [0], MapBank.mapList [0].solution [0]) + ";" + Vector2.Distance (GameActionStatus.touchedPosition [1], MapBank.mapList [0].solution [1]) + ";" + GameStatus.bulbIsOn;
			} catch {
				try {
					debugLogText.text = GameActionStatus.touchedPosition [0].x + "," + GameActionStatus.touchedPosition [0].y + ";" + GameStatus.bulbIsOn;
				} catch {

				}
			}
		} else {
			ca.enabled = false;
		}
	}
}

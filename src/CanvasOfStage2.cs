/*
 * Enables this canvas only while stage 2 is playing, and each frame moves the light texture to map
 * index 1's lightPos or away.
 */
using UnityEngine;

public class CanvasOfStage2 : MonoBehaviour
{

	Canvas ca;
	public GameObject lightTex;
	RectTransform lightTexRT;
	public GameObject debugLog;

	// Use this for initialization
	void Start ()
	{
		ca = GetComponent<Canvas> ();
		lightTexRT = lightTex.GetComponent<RectTransform> ();

	}
	
	// Update is called once per frame
	void Update ()
	{
		if (GameStatus.currentSceneState == SceneState.playing && GameStatus.currentStage == 2) {
			ca.enabled = true;
			if (GameStatus.bulbIsOn) {
				lightTexRT.localPosition = MapBank.mapList [1].lightPos;
			} else {
				// Parks the texture at x 9999 while the bulb is off.
				lightTexRT.localPosition = new Vector3 (9999, 0);
			}


		} else {
			ca.enabled = false;
		}
	}
}

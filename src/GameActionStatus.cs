/*
 * Turns each frame's touches into centre-relative points, then sets GameStatus.bulbIsOn by
 * comparing them with the current stage's solution points. Escape or a top-right touch returns to
 * the title instead.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameActionStatus
{
	static public List<Vector2> touchedPosition = new List<Vector2> ();
	public const float touchDelta = 100f;

	static public void checkSolution ()
	{
		switch (GameStatus.currentStage) {

		case 1:
			// Any other touch count leaves bulbIsOn as it was.
			if (touchedPosition.Count == 2) {
				// Either touch may match either solution point. Each distance must be under
				// touchDelta (100): a touch at (-50,-94) is 62 from solution [0].
				if ((Vector2.Distance (touchedPosition [0], MapBank.mapList [0].solution [0]) < touchDelta && Vector2.Distance (touchedPosition [1], MapBank.mapList [0].solution [1]) < touchDelta) || (Vector2.Distance (touchedPosition [0], MapBank.mapList [0].solution [1]) < touchDelta && Vector2.Distance (touchedPosition [1], MapBank.mapList [0].solution [0]) < touchDelta)) {
					GameStatus.bulbIsOn = true;
				} else {
					GameStatus.bulbIsOn = false;
				}
			}

		
			break;
		case 2:


			break;
		case 3:

		
			break;
		case 4:



			break;
		}
	}

	static public void checkPlayerControl ()
	{
		if (Input.GetKeyUp (KeyCode.Escape)) {
			GameStatus.currentSceneState = SceneState.title;
			return;
		}
		// The list is rebuilt every frame, and only touches that moved or stayed still are added.
		touchedPosition.Clear ();
		if (Input.touchCount >= 1) {
			for (int i = 1; i <= Input.touchCount; i++) {
				if (Input.touches [i - 1].phase == TouchPhase.Moved || Input.touches [i - 1].phase == TouchPhase.Stationary) {
					// A touch past x 1200 and y 640 ends the scan and leaves playing, so no later
					// touch is recorded.
					if (Input.touches [i - 1].position.x > 1200) {
						if (Input.touches [i - 1].position.y > 640) {
							GameStatus.currentSceneState = SceneState.title;
							break;
						}
					}

					// Subtracting 640 and 360 measures from the centre of the 1280x720 screen that
					// GameMain sets, which is the frame the solution points use.
					touchedPosition.Add (new Vector2 (Input.touches [i - 1].position.x - 640, Input.touches [i - 1].position.y - 360));
				}
			}
		}
		if (GameStatus.currentSceneState == SceneState.playing)
			checkSolution ();
	}

	static public bool posIsInPoint (Vector2 pos1, Vector2 pos2)
	{
		return Vector2.Distance (pos1, pos2) < touchDelta;
	}
}

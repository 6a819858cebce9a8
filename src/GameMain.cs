using UnityEngine;

public class GameMain : MonoBehaviour
{



	void Start ()
	{
		// The touch offsets in GameActionStatus assume this 1280x720 size.
		Screen.SetResolution (1280, 720, true);
		MapBank.init ();
	}
	
	

	// Update is called once per frame
	void Update ()
	{
		if (GameStatus.currentSceneState == SceneState.playing) {
			GameActionStatus.checkPlayerControl ();
		}
	}
}

using UnityEngine;

public class CanvasOfTitle : MonoBehaviour
{
	Canvas ca;

	// Use this for initialization
	void Start ()
	{
		ca = GetComponent<Canvas> ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		// This is recomputed every frame, so any switch to title shows it at once.
		ca.enabled = GameStatus.currentSceneState == SceneState.title;
	}
}

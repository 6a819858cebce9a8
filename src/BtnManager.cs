using UnityEngine;

public class BtnManager : MonoBehaviour
{

	// Update is called once per frame
	void Update ()
	{

	}

	/// <summary>
	/// Stage ids start at 1; stage 1 reads MapBank.mapList [0].
	/// </summary>
	public void startStage (int id)
	{
		GameStatus.startStage (id);
	}
}

/*
 * Stores each stage's map in mapList, indexed by stage number minus one. A map holds its touch
 * solution points and its light position.
 */
using UnityEngine;
using System.Collections.Generic;

public struct Cord2
{
	public int x, y;
	public Cord2 (int _x, int _y)
	{
		x = _x;
		y = _y;
	}
}

public struct enemyInfo
{
	public int lanGameVersion, rank;
	public enemyInfo (int _lanGameVersion, int _rank)
	{
		lanGameVersion = _lanGameVersion;
		rank = _rank;
	}
}

public class Map
{
	public Vector2[] solution = new Vector2[4];
	public Vector2[] smokeSolution = new Vector2[4];
	public Vector2 lightPos ;
}

public class MapBank
{

	static public List<Map> mapList = new List<Map> ();
	public MapBank ()
	{
		
	}

	/// <summary>
	/// Fills only index 0, giving stage 1 two solution points and a light position; each further
	/// call appends another map.
	/// </summary>
	static public void init ()
	{
		//stage 1
		mapList.Add (new Map ());
		mapList [0].solution [0] = new Vector2 (-112, -94);
		mapList [0].solution [1] = new Vector2 (152, -92) ;
		mapList [0].lightPos = new Vector2 (0f, 237f) ;
	

	}

}

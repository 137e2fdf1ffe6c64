/*
 * Serializable save record: shared current instance, save flag and last level played.
 */
using System;


[System.Serializable]
public class Game
{
	public static Game current;
	public bool hasSave;
	public string levelDesign;	//last level played
	
	public Game () {
	}

}

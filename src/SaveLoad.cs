/*
 * Saves games with BinaryFormatter under Application.persistentDataPath. One file holds a single
 * current Game and another holds the whole savedGames list. Save appends Game.current and rewrites
 * the full list. Each Load method replaces its static field only when its file exists, and
 * otherwise leaves the field unchanged.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

public static class SaveLoad {
	
	public static List<Game> savedGames = new List<Game>();
	public static Game savedGame;
	
	public static void SaveCurrent() {		
		savedGame = Game.current;
		BinaryFormatter bf = new BinaryFormatter();
		FileStream file = File.Create(Application.persistentDataPath + "/savedGame.gd");
		bf.Serialize(file, SaveLoad.savedGame);
		file.Close();
	}
	public static void LoadCurrent() {
		if(File.Exists(Application.persistentDataPath + "/savedGame.gd")) {
			BinaryFormatter bf = new BinaryFormatter();
			using FileStream file =File.Open(Application.persistentDataPath + "/savedGame.gd", FileMode.Open);
			SaveLoad.savedGame = (Game)bf.Deserialize(file);
			file.Close();
		}
	}
	
	public static void Save() {
		savedGames.Add(Game.current);
		BinaryFormatter bf = new BinaryFormatter();
		FileStream file = File.Create(Application.persistentDataPath + "/savedGames.gd");
		// The entire list is written each time, so the file matches savedGames in memory after
		// every Save.
		bf.Serialize(file, SaveLoad.savedGames);
		file.Close();
	}
	public static void Load() {
		if(File.Exists(Application.persistentDataPath + "/savedGames.gd")) {
			BinaryFormatter bf = new BinaryFormatter();
			using FileStream file =File.Open(Application.persistentDataPath + "/savedGames.gd", FileMode.Open);
			SaveLoad.savedGames = (List<Game>)bf.Deserialize(file);
			file.Close();
		}
	}
}

using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

public class SaveLoadSystem : MonoBehaviour {
	
	public GameObject CubeContainer;
	
	public class CubeInfo{
		public string prefabName;//represents which cube was used
		public Vector2 position; //represents last known Position
		public CubeInfo(){} //XML needs empty constructor for serializers
		public CubeInfo(Transform cube){
			prefabName = cube.name.Replace("(Clone)", string.Empty);
			position = cube.position;
		}
	}

	public class BuildingInfo{
		public List<CubeInfo>cubeList;
		
		public BuildingInfo()	{
		}

		public BuildingInfo(GameObject rootObject){
			cubeList = new List<CubeInfo>();
			foreach(Transform child in rootObject.transform){
				cubeList.Add(new CubeInfo(child));
			}// for each child
		}

		public void reload(GameObject rootObject){
			foreach(CubeInfo cube in cubeList){// for each CubeInfo
				//Instantiate cube at its saved position
				GameObject inBuild = Instantiate(Resources.Load(cube.prefabName), cube.position, Quaternion.identity) as GameObject;
				inBuild.transform.parent = rootObject.transform;//cube has parent
			}// for each CubeInfo
		}
	}

	void Save(GameObject rootObject, string filename){
		BuildingInfo buildingData = new BuildingInfo(rootObject);
		//tell it to serialize
		XmlSerializer serializer = new XmlSerializer(typeof(BuildingInfo));
		//create a steam to wrtie to this file
		TextWriter textWriter = new StreamWriter(filename);
		//tell it to actually do work
		serializer.Serialize(textWriter, buildingData);
		//close the file handles
		textWriter.Close(); //close the file
	} //save

	void Load(GameObject rootObject, string filename){
		//tell it what datatype you want to load
		XmlSerializer serializer = new XmlSerializer(typeof(BuildingInfo));
		//create a stream to read from the file
		using TextReader textReader = new StreamReader(filename);
		XmlReaderSettings settings = new XmlReaderSettings();
		settings.XmlResolver = null;
		XmlReader xmlReader = XmlReader.Create(textReader, settings);
		//tell it to deserialize, and cast the results to buildtinginfo
		BuildingInfo buildingData = serializer.Deserialize(xmlReader) as BuildingInfo;
		//re-create the building inside the root
		buildingData.reload(rootObject);
		//close the file handles
		textReader.Close();
	} //load
	
}

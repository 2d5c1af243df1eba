/*
 * Keeps the StartLevel object across scene loads and sets the shared static level type to 1.
 */
using UnityEngine;

[System.Serializable]
public class StartLevelType : MonoBehaviour {
	[System.NonSerialized]
	public static int intStartLevelType;
	
	void Start () {
		DontDestroyOnLoad(GameObject.Find("StartLevel"));
		intStartLevelType = 1;
	}
}

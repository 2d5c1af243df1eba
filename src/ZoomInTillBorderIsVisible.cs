/*
 * Lowers the object named Camera each frame while this object's renderer is visible.
 */
using UnityEngine;

[System.Serializable]
public class ZoomInTillBorderIsVisible : MonoBehaviour {
	

	// Update is called once per frame
	void Update () {
		if(renderer.isVisible == true){
			Vector3 position = GameObject.Find("Camera").transform.position;
			// The camera drops one unit per frame until the renderer is no longer visible to any
			// camera.
			position.y = position.y - 1;
			GameObject.Find("Camera").transform.position = position;
		}
	}
}

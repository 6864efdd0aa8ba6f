/*
 * On start, moves the object to the bottom-left corner (anchorSide 1) or the bottom-right corner
 * (anchorSide 2) of the screen, 8 units in front of the main camera.
 */
using UnityEngine;

[System.Serializable]
public partial class ScreenCornerPlacer : MonoBehaviour {
	public int anchorSide;
	private Camera targetCamera;

	public virtual void Start() {
		targetCamera = GameObject.FindGameObjectWithTag("MainCamera").camera;
		// Any other anchorSide value leaves the position unchanged.
		if (anchorSide == 1)
			transform.position = targetCamera.ScreenToWorldPoint(new Vector3(0, 0, 8));
		else if (anchorSide == 2)
			transform.position = targetCamera.ScreenToWorldPoint(new Vector3(Screen.width, 0, 8));
	}
}

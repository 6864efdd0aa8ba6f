/*
 * Every frame, copies the object's X and Y Euler angles, in degrees from 0 to 360, into public
 * fields.
 */
using UnityEngine;

[System.Serializable]
public partial class rotation : MonoBehaviour {
	public float rotationx;
	public float rotationy;

	public virtual void Update() {
		rotationx = transform.eulerAngles.x;
		rotationy = transform.eulerAngles.y;
	}
}

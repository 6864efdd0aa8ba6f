/*
 * Spins the object about its own Y axis at rotationSpeed degrees per second, independent of frame
 * rate.
 */
using UnityEngine;

[System.Serializable]
public partial class AutoRote : MonoBehaviour {
	public float rotationSpeed;

	public AutoRote() => rotationSpeed = 175;

	public virtual void Update() => gameObject.transform.Rotate(0, rotationSpeed * Time.deltaTime, 0);
}

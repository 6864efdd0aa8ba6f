/*
 * Draws theTexture over the whole screen and fades it from opaque to clear over delay seconds. It
 * then destroys its object eight seconds after StartTime.
 */
using UnityEngine;

[System.Serializable]
public partial class FadeOutSplash : MonoBehaviour {
	public float delay;
	public float StartTime;
	public Texture theTexture;

	public FadeOutSplash() => delay = 1f;

	public virtual void OnLevelWasLoaded() {
	}

	/// <summary>
	/// A StartTime set in the Inspector becomes a delay added to the start time, so a value of 2
	/// starts the fade two seconds late.
	/// </summary>
	public virtual void Start() => StartTime = Time.time + StartTime;

	public virtual void Update() {
		if (Time.time - StartTime >= 8)
			Object.Destroy(gameObject);
	}

	public virtual void OnGUI() {
		GUI.color = Color.white;
		GUI.depth = -11;
		// Lerp clamps its factor, so alpha stays 1 before StartTime and 0 once delay has passed;
		// with delay 1, half a second in gives alpha 0.5.
		float alpha = Mathf.Lerp(1.0f, 0, (Time.time - StartTime) / delay);
		Color thisColor = GUI.color;
		thisColor.a = alpha;
		GUI.color = thisColor;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), theTexture);
	}
}

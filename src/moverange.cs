using UnityEngine;

[System.Serializable]
public partial class moverange : MonoBehaviour {
	public float speedX;
	public float speedY;
	public float speedZ;
	public float limitX;
	public float limitY;
	public float limitZ;
	public float tiaozheng;
	private bool bOpenMenu;
	private bool bOpenMenu2;
	private bool xbOpenMenu;
	private bool xbOpenMenu2;
	private bool zbOpenMenu;
	private bool zbOpenMenu2;

	public virtual void Start() {
		bOpenMenu = true;
		bOpenMenu2 = false;
		xbOpenMenu = true;
		xbOpenMenu2 = false;
		zbOpenMenu = false;
		zbOpenMenu2 = true;
	}

	/// <summary>
	/// Per axis, one flag of each pair is true; crossing a limit swaps them to reverse direction.
	/// </summary>
	public virtual void Update() {
		// Speed is per frame, not scaled by deltaTime, so motion depends on frame rate.
		if (bOpenMenu)
			transform.Translate(0, speedY / 11, 0);
		if (bOpenMenu2)
			transform.Translate(0, -speedY / 11, 0);
		if (!(transform.localPosition.y <= limitY)) {
			bOpenMenu = false;
			bOpenMenu2 = true;
		}
		if (!(transform.localPosition.y >= -limitY)) {
			bOpenMenu = true;
			bOpenMenu2 = false;
		}

		if (xbOpenMenu)
			transform.Translate(speedX / 11, 0, 0);
		if (xbOpenMenu2)
			transform.Translate(-speedX / 11, 0, 0);
		if (!(transform.localPosition.x <= limitX)) {
			xbOpenMenu = false;
			xbOpenMenu2 = true;
		}
		if (!(transform.localPosition.x >= -limitX)) {
			xbOpenMenu = true;
			xbOpenMenu2 = false;
		}

		// Z starts moving negative, unlike X and Y.
		if (zbOpenMenu)
			transform.Translate(0, 0, speedZ / 11);
		if (zbOpenMenu2)
			transform.Translate(0, 0, -speedZ / 11);
		// tiaozheng shifts the Z range the limits are checked against.
		if (!((transform.localPosition.z + tiaozheng) <= limitZ)) {
			zbOpenMenu = false;
			zbOpenMenu2 = true;
		}
		if (!((transform.localPosition.z + tiaozheng) >= -limitZ)) {
			zbOpenMenu = true;
			zbOpenMenu2 = false;
		}
	}
}

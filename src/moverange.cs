/*
 * Moves the object back and forth along each of its axes on its own, turning round once its local
 * position passes plus or minus that axis's limit. Each frame, each axis steps a fixed speed/11
 * without scaling by frame time, so speedY 1.1 with limitY 2 moves 0.1 per frame between -2 and 2.
 */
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
	private bool movingUp;
	private bool movingDown;
	private bool movingRight;
	private bool movingLeft;
	private bool movingForward;
	private bool movingBack;

	/// <summary>
	/// Each pair of flags is always set together and opposite, so only one direction per axis moves
	/// the object.
	/// </summary>
	public virtual void Start() {
		movingUp = true;
		movingDown = false;
		movingRight = true;
		movingLeft = false;
		movingForward = false;
		movingBack = true;
	}

	public virtual void Update() {
		if (movingUp)
			transform.Translate(0, speedY / 11, 0);
		if (movingDown)
			transform.Translate(0, -speedY / 11, 0);
		// The limit checks run after the move, so the object can pass a limit by up to one step
		// before it turns back.
		if (!(transform.localPosition.y <= limitY)) {
			movingUp = false;
			movingDown = true;
		}
		if (!(transform.localPosition.y >= -limitY)) {
			movingUp = true;
			movingDown = false;
		}

		if (movingRight)
			transform.Translate(speedX / 11, 0, 0);
		if (movingLeft)
			transform.Translate(-speedX / 11, 0, 0);
		if (!(transform.localPosition.x <= limitX)) {
			movingRight = false;
			movingLeft = true;
		}
		if (!(transform.localPosition.x >= -limitX)) {
			movingRight = true;
			movingLeft = false;
		}

		if (movingForward)
			transform.Translate(0, 0, speedZ / 11);
		if (movingBack)
			transform.Translate(0, 0, -speedZ / 11);
		// tiaozheng is added before the comparison, which shifts the Z range to run from -limitZ -
		// tiaozheng to limitZ - tiaozheng.
		if (!((transform.localPosition.z + tiaozheng) <= limitZ)) {
			movingForward = false;
			movingBack = true;
		}
		if (!((transform.localPosition.z + tiaozheng) >= -limitZ)) {
			movingForward = true;
			movingBack = false;
		}
	}
}

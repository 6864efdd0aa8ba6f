/*
 * Drives the behaviours by calling Start, Update and OnGUI directly, with the static Time fields
 * set before each call. All tests share the stub's static scene, Time and GUI values, which are
 * never reset, so objects from earlier tests stay in the scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ScriptTests {
	[Fact]
	public void AutoRoteTurnsByDeltaTimeAndRotationReadsTheAngle() {
		GameObject cube = new GameObject();
		AutoRote spin = cube.AddComponent<AutoRote>();
		rotation angles = cube.AddComponent<rotation>();
		// Here y moves by -10 per step, and the stub wraps 0 - 10 to 350, then to 340.
		Time.deltaTime = 2;
		spin.Update();
		angles.Update();
		Assert.Equal(350, angles.rotationy);
		spin.Update();
		angles.Update();
		Assert.Equal(340, angles.rotationy);
	}

	[Fact]
	public void FadeOutSplashFadesOverDelayAndIsRemovedAtEightSeconds() {
		FadeOutSplash splash = new GameObject().AddComponent<FadeOutSplash>();
		splash.StartTime = 2;
		Time.time = 10;
		splash.Start();
		Assert.Equal(12, splash.StartTime);
		Time.time = 12.5f;
		splash.OnGUI();
		Assert.Equal(0.5f, GUI.color.a);
		Time.time = 19.99f;
		splash.Update();
		Assert.Contains(splash.gameObject, GameObject.scene);
		// Removal comes eight seconds after StartTime 12, which is 2 + 10, and the stub's Destroy
		// acts at once.
		Time.time = 20;
		splash.Update();
		Assert.DoesNotContain(splash.gameObject, GameObject.scene);
	}

	[Fact]
	public void ScreenCornerPlacerPinsToTheChosenBottomCorner() {
		new GameObject { tag = "MainCamera" }.AddComponent<Camera>();
		ScreenCornerPlacer[] placers = new ScreenCornerPlacer[3];
		for (int side = 0; side < 3; side++) {
			placers[side] = new GameObject().AddComponent<ScreenCornerPlacer>();
			placers[side].anchorSide = side;
			placers[side].transform.position = new Vector3(5, 5, 5);
			placers[side].Start();
		}
		Assert.Equal(new Vector3(5, 5, 5), placers[0].transform.position);
		Vector3 left = placers[1].transform.position, right = placers[2].transform.position;
		// With the camera at the origin and z 8, the half height is 8 × tan 30° ≈ 4.6188 and the
		// half width is that × 1920/1080 ≈ 8.2112, so these are the bottom-left and bottom-right
		// corners.
		Assert.Equal(-8.2112f, left.x, 0.001f);
		Assert.Equal(8.2112f, right.x, 0.001f);
		Assert.Equal(-4.6188f, left.y, 0.001f);
		Assert.Equal(left.y, right.y);
		Assert.Equal(8, left.z);
		Assert.Equal(8, right.z);
	}

	[Fact]
	public void MoverangeTurnsBackPastEachLimit() {
		moverange mover = new GameObject().AddComponent<moverange>();
		mover.speedX = mover.speedY = mover.speedZ = 11;
		mover.limitX = mover.limitY = mover.limitZ = 2;
		mover.tiaozheng = 1;
		mover.Start();
		Vector3[] path = Enumerable.Range(0, 10).Select(_ => { mover.Update(); return mover.transform.position; }).ToArray();
		// x and y turn back at ±3, one step past limit 2; z starts downward and turns at -4.
		float[] turns = { 1, 2, 3, 2, 1, 0, -1, -2, -3, -2 };
		Assert.Equal(turns, path.Select(p => p.x));
		Assert.Equal(turns, path.Select(p => p.y));
		Assert.Equal(new float[] { -1, -2, -3, -4, -3, -2, -1, 0, 1, 2 }, path.Select(p => p.z));
	}
}

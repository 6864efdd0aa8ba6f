// Does the engine's part: sets up the scene, sends Start once, then Update and OnGUI at 60 frames a second.
using UnityEngine;

new GameObject { tag = "MainCamera" }.AddComponent<Camera>();
GameObject cube = new GameObject();
cube.AddComponent<AutoRote>();
// rotation shares the cube with AutoRote, so the rotationy printed below follows the cube's
// turning.
rotation angles = cube.AddComponent<rotation>();
moverange mover = new GameObject().AddComponent<moverange>();
mover.speedX = mover.speedY = mover.speedZ = 1;
mover.limitX = mover.limitY = mover.limitZ = 2;
ScreenCornerPlacer corner = new GameObject().AddComponent<ScreenCornerPlacer>();
// In the tests, side 1 pins to the bottom-left corner, side 2 to the bottom-right, and side 0
// leaves the position alone.
corner.anchorSide = 2;
FadeOutSplash splash = new GameObject().AddComponent<FadeOutSplash>();
splash.theTexture = new Texture();

Send("Start");
Time.deltaTime = 1 / 60f;
for (int frame = 1; frame <= 9 * 60; frame++) {
	Time.time = frame / 60f;
	Send("Update");
	Send("OnGUI");
	// Prints twice a second.
	if (frame % 30 == 0)
		System.Console.WriteLine($"{Time.time:0.0}s cube {angles.rotationy:0.0} mover {mover.transform.position} corner {corner.transform.position} splash {(GameObject.scene.Contains(splash.gameObject) ? GUI.color.a : "gone")}");
}

static void Send(string message) {
	// ToArray copies the scene first, because Destroy removes objects from the list during a
	// message, which would break a live foreach.
	foreach (GameObject gameObject in GameObject.scene.ToArray())
		foreach (Component component in gameObject.components)
			component.GetType().GetMethod(message)?.Invoke(component, null);
}

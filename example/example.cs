// The host's part: runs the scripts frame by frame.
#:property Nullable=disable
#:property PublishAot=false
using UnityEngine;

// Builds a loading screen, a window and a mover, starts a Title load and the move, then steps
// frames, printing the scene, the window flag and the position.
new GameObject().AddComponent<LoadingScreen>();
var window = new GameObject().AddComponent<Window>();
var mover = new GameObject().AddComponent<MovingObject>();
mover.FinishPosition = new Vector3(2, 1, 0);
mover.Speed = 0.5f;
ScenesController.LoadSceneAsync(Scenes.Title);
mover.StartCoroutine(mover.Move());
// There is no frame cap, so the loop ends only when the mover's object turns inactive.
for (int frame = 1; mover.gameObject.activeSelf; frame++)
{
    Engine.Frame();
    if (frame == 8) window.Destroy();
    Console.WriteLine($"{frame}: {ScenesController.GetActiveSceneName()} {Game.AnyWindowActive} {mover.gameObject.transform.localPosition}");
}

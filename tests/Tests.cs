/*
 * Drives the scripts through the stub engine in three tests: scene loads must report the
 * previously active scene, a mover going 3 units at speed 0.1 must finish in about 81 frames, and
 * the window flag must follow which windows are still open.
 */
using UnityEngine;

[TestClass]
public class ScriptTests
{
    [TestMethod]
    public void LoadScenes()
    {
        new GameObject().AddComponent<LoadingScreen>();
        ScenesController.LoadScene(Scenes.Title);
        ScenesController.LoadSceneAsync(Scenes.Home);
        Assert.AreEqual(Scenes.Title, ScenesController.LastActiveScene);
        ScenesController.LoadScene(Scenes.Gameplay);
        Assert.AreEqual(Scenes.Home, ScenesController.LastActiveScene);
    }

    [TestMethod]
    public void MoveThenGo()
    {
        var mover = new GameObject().AddComponent<MovingObject>();
        mover.FinishPosition = new Vector3(3, 0, 0);
        mover.Speed = 0.1f;
        mover.StartCoroutine(mover.Move());
        int frames = 0;
        while (mover.gameObject.activeSelf && frames++ < 90) Engine.Frame();
        Assert.AreEqual(81, frames, 1);
    }

    [TestMethod]
    public void Windows()
    {
        var open = new GameObject().AddComponent<Window>();
        new GameObject().AddComponent<Window>().Destroy();
        Engine.Frame();
        Assert.IsTrue(Game.AnyWindowActive);
        open.Destroy();
        Engine.Frame();
        Assert.IsFalse(Game.AnyWindowActive);
    }
}

/*
 * Drives the example scene's scripts through their public calls and checks the stub state each
 * call leaves: outline painting for both scene shapes, the camera's show-and-return sequence, and
 * UI clip speed and pausing.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class Tests
{
    [Theory, InlineData(true), InlineData(false)]
    public void PaintsThenErasesEveryOutline(bool ownOutline)
    {
        Example scene = new Example(ownOutline);
        scene.paint.InitOutlines();
        // childOutlines is private, so it is read by reflection and cast to dynamic to reach
        // Count, which must match outlines: 2 with ownOutline true, 1 with false.
        Assert.Equal(scene.outlines.Length, ((dynamic)typeof(PaintOutline).GetField("childOutlines", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scene.paint)).Count);
        scene.paint.PaintAllOutlines();
        Assert.All(scene.outlines, outline => Assert.True(outline.painted));
        scene.paint.EraseAllOutlines();
        Assert.All(scene.outlines, outline => Assert.False(outline.painted));
    }

    [Fact]
    public void BringsACameraInAndSendsItBack()
    {
        RenderCameraAnimator render = new Example(true).render;
        Animator camera = render.cameraAnimators[0];
        render.PlayForward(0);
        Assert.Equal((true, "Play"), (camera.gameObject.activeSelf, camera.state));
        render.PlayReverse(0);
        Assert.Equal((true, "ReversePlay"), (render.isReverse, camera.state));
        render.CameraActiveFalse(0);
        Assert.False(camera.gameObject.activeSelf);
        render.PlayForward(0);
        // A second PlayForward after deactivation must switch the camera back on and clear
        // isReverse, while state stays ReversePlay.
        Assert.Equal((true, false, "ReversePlay"), (camera.gameObject.activeSelf, render.isReverse, camera.state));
    }

    [Fact]
    public void PlaysAClipSetsItsSpeedAndPauses()
    {
        UIAnimationAttribute ui = new Example(true).ui;
        ui.PlayAnimation("Open");
        ui.SetAnimationSpeed(2f);
        ui.PauseAnimator();
        // Pausing is expected to set speed to zero while the AnimationSpeed parameter stays at 2.
        Assert.Equal(("Open", 2f, 0f), (ui.animator.state, ui.animator.GetFloat("AnimationSpeed"), ui.animator.speed));
        ui.PlayAnimator();
        Assert.Equal(1f, ui.animator.speed);
    }
}

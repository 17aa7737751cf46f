// Does the engine's part: builds a scene, starts the scripts, calls them.
using System;
using System.Reflection;
using UnityEngine;
using cakeslice;

public class Example
{
    public PaintOutline paint;
    public Outline[] outlines;
    public RenderCameraAnimator render;
    public UIAnimationAttribute ui;
    Animator camera;

    /// <summary>
    /// With ownOutline true the PaintOutline object carries an Outline of its own besides the child
    /// one, so outlines holds two entries, its own first; with false it holds only the child's.
    /// </summary>
    public Example(bool ownOutline)
    {
        paint = new GameObject().AddComponent<PaintOutline>();
        if (ownOutline)
            paint.gameObject.AddComponent<Outline>();
        new GameObject().AddComponent<Outline>().transform.SetParent(paint.transform);
        // Start is non-public, so it is found and called by reflection in place of the engine's
        // startup call; it runs only after both Outline objects are attached.
        paint.GetType().GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(paint, null);
        outlines = paint.transform.GetComponentsInChildren<Outline>();
        camera = new GameObject().AddComponent<Animator>();
        // The camera starts inactive in state Idle, so the printed lines show when the render
        // calls switch it on and change its state.
        camera.gameObject.SetActive(false);
        camera.Play("Idle");
        render = new GameObject().AddComponent<RenderCameraAnimator>();
        render.cameraAnimators = new[] { camera };
        ui = new GameObject().AddComponent<UIAnimationAttribute>();
        ui.animator = ui.gameObject.AddComponent<Animator>();
    }

    public static void Main() => new Example(true).Run();

    void Run()
    {
        // Runs one call, then prints the state it left behind; it reads outlines[0] and
        // outlines[1], so it needs the two-outline scene that Main builds.
        void Send(string call, Action action)
        {
            action();
            Console.WriteLine($"{call}: painted {outlines[0].painted} {outlines[1].painted}; camera {camera.gameObject.activeSelf} {camera.state}; UI {ui.animator.state} {ui.animator.speed} {ui.animator.GetFloat("AnimationSpeed")}");
        }
        Send("PaintAllOutlines", paint.PaintAllOutlines);
        Send("EraseAllOutlines", paint.EraseAllOutlines);
        Send("PlayForward", () => render.PlayForward(0));
        Send("PlayReverse", () => render.PlayReverse(0));
        Send("CameraActiveFalse", () => render.CameraActiveFalse(0));
        Send("PlayAnimation", () => ui.PlayAnimation("Open"));
        Send("SetAnimationSpeed", () => ui.SetAnimationSpeed(2f));
        Send("PauseAnimator", ui.PauseAnimator);
        Send("PlayAnimator", ui.PlayAnimator);
    }
}

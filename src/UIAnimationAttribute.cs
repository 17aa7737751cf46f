/*
 * Controls one Animator: speed 0 freezes it, speed 1 resumes it, and states are played by name.
 */
using UnityEngine;

public class UIAnimationAttribute : MonoBehaviour
{
    public Animator animator;
    public void PauseAnimator()
    {
        this.animator.speed = 0f;
    }
    public void PlayAnimator()
    {
        this.animator.speed = 1f;
    }
    public void SetAnimationSpeed(float speed)
    {
        // Resets playback time, then passes the value to the AnimationSpeed parameter.
        this.animator.playbackTime = 0f;
        this.animator.SetFloat("AnimationSpeed", speed);
    }
    public void PlayAnimation( string animationName)
    {
        this.animator.Play(animationName);
    }
}

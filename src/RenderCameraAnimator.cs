/*
 * Switches camera animators, chosen by index into cameraAnimators, between forward and reverse
 * playback; isReverse records the last direction.
 */
using UnityEngine;

public class RenderCameraAnimator : MonoBehaviour
{
    public Animator[] cameraAnimators;
    public bool isReverse;
    public void PlayForward(int index)
    {
        this.isReverse = false;
        this.cameraAnimators[index].gameObject.SetActive(true);
        // The Play state starts only when layer 0 is in Idle, so a call during playback leaves it
        // running.
        if (this.cameraAnimators[index].GetCurrentAnimatorStateInfo(0).IsName("Idle"))
            this.cameraAnimators[index].Play("Play");
    }
    public void CameraActiveFalse(int index)
    {
        this.cameraAnimators[index].gameObject.SetActive(false);
    }
    public void PlayReverse(int index)
    {
        this.isReverse = true;
        this.cameraAnimators[index].Play("ReversePlay");
    }
    // Update is called once per frame
    public void Update()
    {

    }
}

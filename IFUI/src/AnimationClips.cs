/*
 * Component that holds an inspector-assigned array of animation clips.
 */
using UnityEngine;

public class AnimationClips: MonoBehaviour
{
    public AnimationClip[] clips;
}

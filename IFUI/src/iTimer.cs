using System;
using System.Collections;
using UnityEngine;

/// <summary>Delayed calls: Delay runs the callback once after the given seconds, on the frame loop (a coroutine on a hidden GameObject).</summary>
public class iTimer : MonoBehaviour
{
    static iTimer sRunner;

    public static void Delay(float seconds, Action<object> callback, object arg = null)
    {
        if (sRunner == null)
            sRunner = new GameObject("iTimer").AddComponent<iTimer>();
        sRunner.StartCoroutine(Run(seconds, callback, arg));
    }

    static IEnumerator Run(float seconds, Action<object> callback, object arg)
    {
        yield return new WaitForSeconds(seconds);
        callback(arg);
    }
}

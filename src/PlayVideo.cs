/*
 * Plays a named movie full screen on a throwaway GameObject. The static Play creates the object
 * and sets the name and the end callback before Start launches the coroutine. The coroutine
 * invokes the callback one end-of-frame after starting playback, then destroys the object.
 */
using UnityEngine;
using System.Collections;
using System;

public class PlayVideo : MonoBehaviour
{
    Action onPlayEnd;
    string videoName;
    void Start()
    {
        StartCoroutine(Play());
    }

    IEnumerator Play()
    {
        Debug.LogFormat("PlayMovie.Start : " + System.DateTime.Now.ToString("HH:mm:ss"));
        Handheld.PlayFullScreenMovie(videoName, Color.black, FullScreenMovieControlMode.Hidden, FullScreenMovieScalingMode.AspectFit);

        yield return new WaitForEndOfFrame();

        Debug.LogFormat("PlayMovie.End : " + System.DateTime.Now.ToString("HH:mm:ss"));
        if (onPlayEnd != null)
            onPlayEnd();
        Destroy(gameObject);
    }

    public static void Play(string name, Action act)
    {
        GameObject g = new GameObject();
        PlayVideo p = g.AddComponent<PlayVideo>();
        p.videoName = name;
        p.onPlayEnd = act;
    }
}

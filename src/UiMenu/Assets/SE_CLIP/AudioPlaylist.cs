/*
 * Plays ten inspector-assigned clips in order on this object's AudioSource and then starts again
 * from the first, without end. Start runs as a coroutine: each step sets the clip, plays it, and
 * waits as long as that clip lasts before going to the next.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Unity adds an AudioSource when this component is added, so the GetComponent call in Start finds
/// one.
/// </summary>
[RequireComponent(typeof(AudioSource))]
public class AudioPlaylist : MonoBehaviour
{
    public AudioClip ac1;
    public AudioClip ac2;
    public AudioClip ac3;
    public AudioClip ac4;
    public AudioClip ac5;
    public AudioClip ac6;
    public AudioClip ac7;
    public AudioClip ac8;
    public AudioClip ac9;
    public AudioClip ac10;
    // Start is called before the first frame update
    IEnumerator Start()
    {
        var audio = GetComponent<AudioSource>();
        while (true)
        {
            audio.clip = ac1;
            audio.Play();
            // WaitForSeconds counts scaled game time. For example, a 3-second clip with a time
            // scale of 0.5 waits 6 real seconds before the next clip starts.
            yield return new WaitForSeconds(audio.clip.length);
            audio.clip = ac2;
            audio.Play();
            yield return new WaitForSeconds(audio.clip.length);
            audio.clip = ac3;
            audio.Play();
            yield return new WaitForSeconds(audio.clip.length);
            audio.clip = ac4;
            audio.Play();
            yield return new WaitForSeconds(audio.clip.length);
            audio.clip = ac5;
            audio.Play();
            yield return new WaitForSeconds(audio.clip.length);
            audio.clip = ac6;
            audio.Play();
            yield return new WaitForSeconds(audio.clip.length);
            audio.clip = ac7;
            audio.Play();
            yield return new WaitForSeconds(audio.clip.length);
            audio.clip = ac8;
            audio.Play();
            yield return new WaitForSeconds(audio.clip.length);
            audio.clip = ac9;
            audio.Play();
            yield return new WaitForSeconds(audio.clip.length);
            audio.clip = ac10;
            audio.Play();
            yield return new WaitForSeconds(audio.clip.length);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}

/*
 * Plays the attached sound at a random pitch between -3 and 3, then destroys the object 0.4
 * seconds after Start.
 */
using System;

using UnityEngine;

public class explosionDestroy : MonoBehaviour {

    int explosionPitch;

    AudioSource explosionSound;

    void Start () {
        explosionSound = GetComponent<AudioSource> ();

        explosionSound.pitch = UnityEngine.Random.Range (-3f, 3f);
        GetComponent<AudioSource> ().Play();

        Invoke ("EndExplosion", 0.4f);
    }

    void Update () {
    }

    void EndExplosion () {
        Destroy (gameObject);
    }
}

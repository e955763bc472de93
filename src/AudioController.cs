/*
 * Singleton that plays its buttonClick clip once through an AudioSource, which it needs on the
 * same GameObject.
 */
using UnityEngine;
public class AudioController : MonoBehaviour
{
    public static AudioController instance;

    public AudioClip buttonClick;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    public void PlayUIButtonClick()
    {
        GetComponent<AudioSource>().PlayOneShot(buttonClick);
    }
}

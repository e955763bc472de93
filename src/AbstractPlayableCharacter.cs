/*
 * Base class for the player; the first instance to wake becomes the shared instance, and later
 * ones leave it unchanged.
 */
using UnityEngine;
public abstract class AbstractPlayableCharacter : MonoBehaviour
{
    public static AbstractPlayableCharacter instance;

    public Vector3 Position => transform.position;

    protected virtual void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }
}

/*
 * Plays a slowdown effect at the playable character: it is hidden on Awake, moved to the character
 * each time it is enabled, and hidden when its animation finishes.
 */
using UnityEngine;
public class CharacterSlowdownAnimation : MonoBehaviour
{
    public static CharacterSlowdownAnimation instance;

    void Awake()
    {
        Singleton();

        Hide();
    }

    void Singleton()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    void Hide()
    {
        gameObject.SetActive(false);
    }

    void OnEnable()
    {
        transform.position = AbstractPlayableCharacter.instance.Position;
    }

    /// <summary>
    /// Re-enabling the object runs OnEnable again, which moves it to the character's current
    /// position.
    /// </summary>
    public void OnAnimationFinished()
    {
        Hide();
    }
}

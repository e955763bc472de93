/*
 * Singleton that spawns a copy of the coins-for-video popup template on each call and keeps no
 * reference to it.
 */
using UnityEngine;
public class Modules : MonoBehaviour
{
    public static Modules instance;

    public GameObject coinsForVideoPopup;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    public void InstantiateCoinsForVideoPopup()
    {
        Instantiate(coinsForVideoPopup);
    }
}

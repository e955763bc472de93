/*
 * Singleton that reports the no-ads purchase: it gives true only when the "noAds" preference is
 * exactly 1, and an unset key reads as 0.
 */
using UnityEngine;
public class AdsManager : MonoBehaviour
{
    public static AdsManager instance;

    public const string NoAdsKey = "noAds";

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
    }

    public bool IsNoAdsPurchased()
    {
        return PlayerPrefs.GetInt(NoAdsKey) == 1;
    }
}

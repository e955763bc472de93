/*
 * Singleton that buys the no-ads product. When Store.Purchase("no_ads") succeeds, it stores 1
 * under AdsManager.NoAdsKey, which IsNoAdsPurchased reads; a failed purchase changes nothing.
 */
using UnityEngine;

namespace CylaLin
{
    public class BillingManager : MonoBehaviour
    {
        public static BillingManager instance;

        void Awake()
        {
            if (instance == null)
            {
                instance = this;
            }
        }

        public void PurchaseNoAds()
        {
            if (Store.Purchase("no_ads"))
            {
                PlayerPrefs.SetInt(AdsManager.NoAdsKey, 1);
            }
        }
    }
}

/*
 * Popup component holding a callback and a flag that it never uses itself.
 */
using UnityEngine;
public class NoAdsOfferPopup : MonoBehaviour
{
    public System.Action OnDestroy;
    public bool ShouldNotifyAdsManagerOnClosed;
}

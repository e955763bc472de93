/*
 * Adjusts the ads section of the settings menu around the no-ads purchase. At Start, if AdsManager
 * reports the purchase, the no-ads button is hidden and the restore and GDPR buttons move up to
 * close the gap. Remove-ads clicks go to the billing manager only while ISubSettings has control
 * enabled. A no-ads offer popup locks the whole settings menu until the popup's OnDestroy callback
 * unlocks it.
 */
using UnityEngine;
using CylaLin.Components;

namespace SettingsMenu
{
    public class AdsSettings : MonoBehaviour, ISubSettings
    {
        public GameObject NoAdsOfferPerfab;

        public GameObject buttonNoAds;
        public GameObject buttonRestore;
        public GameObject buttonGDPR;

        /// <summary>
        /// Only gates OnRemoveAdsButton; the other handlers ignore it.
        /// </summary>
        private bool isEnabled = true;


        //******************************************
        #region ISubSettings Methods
        public void DisableControl()
        {
            isEnabled = false;
        }


        public void EnableControl()
        {
            isEnabled = true;
        }
        #endregion //ISubSettings Methods


        //******************************************
        #region MonoBehaviour Methods

        void Start()
        {
            if (AdsManager.instance != null)
            {
                // Collapses the layout at startup the same way a later purchase callback would;
                // nothing happens if AdsManager.instance is null.
                if (AdsManager.instance.IsNoAdsPurchased())
                {
                    OnNoAdsPurchased();
                }
            }
        }
        #endregion //MonoBehaviour Methods


        //******************************************
        #region OnClick Events

        public void OnNoAdsPurchased()
        {
            buttonNoAds.SetActive(false);

            //reposition remaining buttons
            Vector2 restorePosition = new Vector2(0, -95);
            Vector2 gdprPosition = new Vector2(0, -270);

            buttonRestore.GetComponent<RectTransform>().anchoredPosition = restorePosition;
            // Set together with the anchored position so the swing component and the RectTransform
            // agree on the button's new place.
            buttonRestore.GetComponent<CanvasProceduralSwing>().InitialPosition = restorePosition;

            buttonGDPR.GetComponent<RectTransform>().anchoredPosition = gdprPosition;
        }


        public void OnRemoveAdsButton()
        {
            if (isEnabled)
            {
                PlayButtonSound();

                // The click sound has already played even if no billing manager exists and no
                // purchase starts.
                if (CylaLin.BillingManager.instance != null)
                {
                    CylaLin.BillingManager.instance.PurchaseNoAds();
                }
            }
        }
        #endregion //OnClick Events


        //******************************************
        #region Private Methods

        private void OnAdsOfferClosed()
        {
            EnableSettingsMenuControl();
        }


        private void InstantiateNoAdsOffer()
        {
            DisableSettingsMenuControl();
            
            GameObject obj = Instantiate(NoAdsOfferPerfab);
            NoAdsOfferPopup noAds = obj.GetComponent<NoAdsOfferPopup>();
            // Closing the popup runs OnAdsOfferClosed, undoing the menu lock applied just above.
            noAds.OnDestroy = OnAdsOfferClosed;
            noAds.ShouldNotifyAdsManagerOnClosed = false;
        }
        private void EnableSettingsMenuControl()
        {
            SettingsMenu.instance.SetControlEnabled(true);
        }
        private void DisableSettingsMenuControl()
        {
            SettingsMenu.instance.SetControlEnabled(false);
        }

        private void PlayButtonSound()
        {
            if (AudioController.instance != null)
            {
                AudioController.instance.PlayUIButtonClick();
            }
        }
        #endregion //Private Methods
    }
}

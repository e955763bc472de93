/*
 * Singleton menu that forwards one enabled flag to every sub-settings panel, calling EnableControl
 * or DisableControl on each.
 */
using UnityEngine;

namespace SettingsMenu
{
    public class SettingsMenu : MonoBehaviour
    {
        public static SettingsMenu instance;

        public GameObject[] subSettings;

        void Awake()
        {
            if (instance == null)
            {
                instance = this;
            }
        }

        public void SetControlEnabled(bool enabled)
        {
            // Each panel needs an ISubSettings component; otherwise GetComponent gives null and
            // the call throws. An empty array does nothing.
            foreach (GameObject panel in subSettings)
            {
                if (enabled)
                {
                    panel.GetComponent<ISubSettings>().EnableControl();
                }
                else
                {
                    panel.GetComponent<ISubSettings>().DisableControl();
                }
            }
        }
    }
}

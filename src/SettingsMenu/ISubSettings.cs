/*
 * Contract that SettingsMenu calls on each sub-settings panel to turn its controls off or on.
 */
namespace SettingsMenu
{
    public interface ISubSettings
    {
        void DisableControl();
        void EnableControl();
    }
}

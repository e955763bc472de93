/*
 * Event asset: OnEvent calls every Raised subscriber and does nothing when none are attached.
 */
using UnityEngine;

namespace CylaLin.GameEvents
{
    public class GameEvent : ScriptableObject
    {
        public event System.Action Raised;

        public void OnEvent()
        {
            Raised?.Invoke();
        }
    }
}

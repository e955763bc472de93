using UnityEngine;
using CylaLin.GameEvents;

// gameevent to trigger ads show, if video sucsess, call your GameEvent 

public class RewardedVideoButton : MonoBehaviour
{
    public GameEvent onButtonEvent; //Link you GameEvent here 
    private bool _enabled = true;
    // Detect if button pressed
    public void OnButton()
    {
        if (_enabled)
        {
            if (AudioController.instance != null)
                //Sound of button
                AudioController.instance.PlayUIButtonClick();

            onButtonEvent.OnEvent();  //trigger game event    
            // Cleared after raising the event so more taps can't request a second video. Only
            // OnVideoClosed sets it back; OnVideoEnd destroys the button instead.
            _enabled = false;
        }

    }

    public void OnVideoEnd()
    {
        //pop GUI 
        Modules.instance.InstantiateCoinsForVideoPopup();
        // The popup shows even without CoinsStorage, but the 100 coins are added and saved only
        // when it exists.
        if (CoinsStorage.instance != null)
        {
            //add coins after video sucsess 
            CoinsStorage.instance.AddCoins(100);
            CoinsStorage.instance.Save();
        }
        //delete from parrent game object
        Destroy(gameObject);

    }

    public void OnVideoClosed()
    {
        // enable back button after video close
        _enabled = true;
    }
}

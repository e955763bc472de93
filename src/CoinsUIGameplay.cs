/*
 * Shows the stored coin count in a gameplay text label through one shared instance; callers use
 * UpdateUI to refresh the label and play the add animation, or SilentUpdate to refresh it alone.
 */
using UnityEngine;
using UnityEngine.UI;
public class CoinsUIGameplay : MonoBehaviour
{
    public static CoinsUIGameplay instance;

    [SerializeField]
    public Animator animatorComponent;

    [SerializeField]
    public Text coinsText;

    void Awake()
    {
        if(instance == null)
        {
            instance = this;
        }
        else
        {
            // A second copy is destroyed at once, so the static instance keeps pointing at the
            // first.
            DestroyImmediate(gameObject);
        }
    }

    void Start()
    {
        // The first fill skips the add animation.
        UpdateUI(false);
    }

    public void UpdateUI(bool shouldAnimate = true)
    {
        SilentUpdate();

        if(shouldAnimate)
        {
            animatorComponent.SetTrigger("add");
        }
    }

    public void SilentUpdate()
    {
        if(CoinsStorage.instance != null)
        {
            coinsText.text = CoinsStorage.instance.GetCoins().ToString();
        }
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}

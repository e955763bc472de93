/*
 * All tests run against one scene that the static constructor builds once, so state such as coins,
 * panels and event subscribers carries over from test to test. Coins are set to 7 before Load, so
 * CoinsStorage reads 7 when it wakes.
 */
using SettingsMenu;
using UnityEngine;
using Xunit;

public class GameTests
{
    static GameTests()
    {
        PlayerPrefs.SetInt("coins", 7);
        Program.Load();
    }

    [Fact]
    public void Slowdown()
    {
        GameObject effect = CharacterSlowdownAnimation.instance.gameObject;
        // The loop runs for x = 1 and 2. The effect must be inactive again after each
        // OnAnimationFinished, and activating it must place it at the character's x.
        for (int x = 1; x < 3; x++)
        {
            Assert.False(effect.activeSelf);
            AbstractPlayableCharacter.instance.transform.position = new(x, 0, 0);
            effect.SetActive(true);
            Assert.Equal(x, effect.transform.position.x);
            CharacterSlowdownAnimation.instance.OnAnimationFinished();
        }
    }

    [Fact]
    public void CoinCounter()
    {
        CoinsUIGameplay counter = CoinsUIGameplay.instance;
        Assert.Equal("7", counter.coinsText.text);
        Assert.Empty(counter.animatorComponent.triggers);
        counter.UpdateUI();
        Assert.Single(counter.animatorComponent.triggers, "add");
        new GameObject("Copy").AddComponent<CoinsUIGameplay>();
        Assert.Null(GameObject.Find("Copy"));
    }

    [Fact]
    public void RewardedVideo()
    {
        RewardedVideoButton button = Program.videoButton;
        int requests = 0;
        button.onButtonEvent.Raised += () => requests++;
        // The second press, made before the video closes, is not counted; after OnVideoClosed a
        // press requests again, which gives 2.
        button.OnButton();
        button.OnButton();
        button.OnVideoClosed();
        button.OnButton();
        Assert.Equal(2, requests);
        button.OnVideoEnd();
        // The test expects 107, which is 100 more than the 7 set before Load and is already saved
        // to preferences.
        Assert.Equal(107, PlayerPrefs.GetInt("coins"));
        Assert.NotNull(GameObject.Find("Popup(Clone)"));
        Assert.Null(GameObject.Find("VideoButton"));
    }

    [Fact]
    public void RemoveAds()
    {
        AdsSettings panel = GameObject.Find("AdsSettings").GetComponent<AdsSettings>();
        panel.OnRemoveAdsButton();
        Store.MarkPaid("no_ads");
        SettingsMenu.SettingsMenu.instance.SetControlEnabled(false);
        panel.OnRemoveAdsButton();
        Assert.False(AdsManager.instance.IsNoAdsPurchased());
        SettingsMenu.SettingsMenu.instance.SetControlEnabled(true);
        panel.OnRemoveAdsButton();
        Assert.Equal(-95, Program.AdsPanel().buttonRestore.GetComponent<RectTransform>().anchoredPosition.y);
    }
}

/*
 * Builds the demo scene and runs one pass through it. Load gives each manager its own GameObject.
 * The stub's AddComponent runs Awake at once, so each static instance is set before the next line
 * runs. Objects whose fields must be filled before they wake stay inactive until those fields are
 * set. Main moves the character, plays the slowdown effect, runs a rewarded video and presses
 * remove-ads, printing each result; the tests call only Load.
 */
using System;
using SettingsMenu;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static RewardedVideoButton videoButton;

    public static void Load()
    {
        GameObject audio = new();
        audio.AddComponent<AudioSource>();
        // The stub AudioSource prints the clip's name, so a button click prints "Sound: click".
        audio.AddComponent<AudioController>().buttonClick = new() { name = "click" };
        new GameObject().AddComponent<CoinsStorage>();
        new GameObject().AddComponent<AdsManager>();
        new GameObject().AddComponent<CylaLin.BillingManager>();
        // Cloning this template through Modules makes an object named "Popup(Clone)", which the
        // RewardedVideo test looks for.
        new GameObject().AddComponent<Modules>().coinsForVideoPopup = new("Popup");
        new GameObject().AddComponent<PlayableCharacter>();
        new GameObject().AddComponent<CharacterSlowdownAnimation>();
        GameObject coinsUI = new();
        // The object stays inactive while it is wired, so the stub holds back CoinsUIGameplay's
        // wake-up messages until its Text and Animator are assigned.
        coinsUI.SetActive(false);
        CoinsUIGameplay counter = coinsUI.AddComponent<CoinsUIGameplay>();
        counter.coinsText = coinsUI.AddComponent<Text>();
        counter.animatorComponent = coinsUI.AddComponent<Animator>();
        coinsUI.SetActive(true);
        videoButton = new GameObject("VideoButton").AddComponent<RewardedVideoButton>();
        videoButton.onButtonEvent = new();
        new GameObject().AddComponent<SettingsMenu.SettingsMenu>().subSettings = new[] { AdsPanel().gameObject };
    }

    public static AdsSettings AdsPanel()
    {
        GameObject panel = new("AdsSettings");
        // The panel is also kept inactive until its three buttons are assigned, so AdsSettings
        // wakes with them already set.
        panel.SetActive(false);
        AdsSettings ads = panel.AddComponent<AdsSettings>();
        ads.buttonNoAds = new();
        ads.buttonRestore = new();
        // This is a second transform: GetComponent<RectTransform> finds it, while
        // gameObject.transform stays the plain Transform.
        ads.buttonRestore.AddComponent<RectTransform>();
        ads.buttonRestore.AddComponent<CylaLin.Components.CanvasProceduralSwing>();
        ads.buttonGDPR = new();
        ads.buttonGDPR.AddComponent<RectTransform>();
        panel.SetActive(true);
        return ads;
    }

    public static void Main()
    {
        Load();
        AbstractPlayableCharacter.instance.transform.position = new(3, 1, 0);
        CharacterSlowdownAnimation.instance.gameObject.SetActive(true);
        Console.WriteLine("Slowdown at " + CharacterSlowdownAnimation.instance.transform.position);
        CharacterSlowdownAnimation.instance.OnAnimationFinished();
        videoButton.onButtonEvent.Raised += () => Console.WriteLine("Ad network: video requested");
        videoButton.OnButton();
        videoButton.OnVideoEnd();
        CoinsUIGameplay.instance.UpdateUI();
        Console.WriteLine("Coins: " + CoinsUIGameplay.instance.coinsText.text);
        GameObject.Find("AdsSettings").GetComponent<AdsSettings>().OnRemoveAdsButton();
        Console.WriteLine("No ads bought: " + AdsManager.instance.IsNoAdsPurchased());
    }
}

/*
 * Runs a main menu: it signs in to Google Play Games, shows the saved sound setting, shows a
 * bottom banner and preloads a full-screen ad, and handles the button clicks. The sound choice is
 * kept in PlayerPrefs under "SOUND", with "ON" as the default, and each click sound checks it.
 * Exiting, by button or by the Escape key, shows the interstitial if it has loaded and otherwise
 * quits.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public class MenuClickScript : MonoBehaviour {
    public Button new_button;
    public AudioSource audioSource;
    public static string BANNER_ID = "ca-app-pub-0000000000000000/0000000000";
    public static string FULL_SCREEN_ID = "ca-app-pub-0000000000000000/1111111111";
    /// <summary>
    /// Static, so RequestBanner can destroy the ads from an earlier load of this scene before it
    /// makes new ones.
    /// </summary>
    public static BannerView bannerView;
    public static InterstitialAd interstitial;

    private bool IsConnectToGoogleService;
    private static System.Action<bool> fb;
    public static AdRequest adr = new AdRequest.Builder().Build();

    private void Awake()
    {
        GooglePlayGames.PlayGamesPlatform.Activate();

        // 서비스에 기본 인증을 합니다
        Social.localUser.Authenticate((bool success) => {
        });
    }

    public bool ConnectToGoogleService()
    {
        if (!IsConnectToGoogleService)
        {
            Social.localUser.Authenticate((bool success) => {
                // 인증성공여부 확인
                IsConnectToGoogleService = success;
            });
        }
        // The sign-in callback may run later, so this can still return the old value, which is
        // false on a first attempt.
        return IsConnectToGoogleService;
    }

    // Use this for initialization
    void Start() {
        string str;
       

        if (PlayerPrefs.GetString("SOUND", "ON").Equals("ON")) {
            str = "SOUND:ON";
           

        }
        else
        {
            str = "SOUND:OFF";

        }
        GameObject.Find("sound_text").GetComponent<Text>().text=str;

        RequestBanner();
    }

    private void RequestBanner()
    {
        bannerView?.Destroy();
        interstitial?.Destroy();
        bannerView = new BannerView(BANNER_ID, AdSize.SmartBanner, AdPosition.Bottom);
        interstitial = new InterstitialAd(FULL_SCREEN_ID);
        // Load the interstitial with the request.
        bannerView.LoadAd(adr);
        interstitial.LoadAd(adr);
        bannerView.Show();
    }

    public void onNewClick() {
        PlayTouch();
        // Scene index 1 in the build settings.
        SceneManager.LoadScene(1);
    }

 
    public void onSoundClick(Text t)
    {
     

        if (PlayerPrefs.GetString("SOUND","ON").Equals("ON"))
        {
            PlayerPrefs.SetString("SOUND","OFF");
            t.text = "SOUND:OFF";
      
        }
        else
        {
            PlayerPrefs.SetString("SOUND", "ON");
            t.text = "SOUND:ON";
         
     

        }
        // This runs after the new value is saved, so turning sound on plays the click and turning
        // it off stays silent.
        PlayTouch();
    }

    // Results
    public void onTopScoreClick()
    {
        if (Social.localUser.authenticated)
        {
            Social.ShowLeaderboardUI();
        }
        else
        {
            // This only tries to sign in; the leaderboard opens on a later click once sign-in has
            // succeeded.
            ConnectToGoogleService();
        }
    }

	public void onExitClick()
    {
        PlayTouch();
        // When the ad is shown, the app does not quit here.
        if (interstitial.IsLoaded())
            interstitial.Show();
        else
            Application.Quit();
    }

    private void PlayTouch() {
        if (PlayerPrefs.GetString("SOUND", "ON").Equals("ON")) {
            audioSource.Play();
        }
        }

    // Update is called once per frame
    public void Update () {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (interstitial.IsLoaded())
                interstitial.Show();
            else
                Application.Quit();
        }
	}
}

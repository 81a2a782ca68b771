/*
 * Loads an Audience Network banner (height 50) and shows it at the bottom of the screen.
 * InitializeAd builds the view with the platform's ad id, sets the callbacks and starts loading.
 * The load callback marks the banner loaded and shows it. An unloaded ShowBanner or a click goes
 * through ResetBanner, which disposes the view and starts over.
 */
using AudienceNetwork;
using UnityEngine;

public class FbBannerByXR : MonoBehaviour
{
    /// <summary>
    /// Only the first instance to wake sets this; later instances leave it unchanged.
    /// </summary>
    public static FbBannerByXR Instance;
    private AdView bannerAd;
    private bool isLoaded;
    public string androidAdId;
    public string IosAdId;
    void Awake()
    {
        if (Instance == null)
        {


            Instance = this;
        }
        DontDestroyOnLoad(this);
    }
    public void InitializeAd()
    {
        isLoaded = false;
        // Any platform other than Android, including the editor, uses the iOS id.
        if (Application.platform == RuntimePlatform.Android)
        {
            
            bannerAd = new AudienceNetwork.AdView(androidAdId, AdSize.BANNER_HEIGHT_50);
        }
        else
        {
            bannerAd = new AudienceNetwork.AdView(IosAdId, AdSize.BANNER_HEIGHT_50);
        }

        bannerAd.Register(gameObject);

        // Set delegates to get notified on changes or when the user interacts with the ad.
        bannerAd.AdViewDidLoad = () =>
        {
            XRHandler.LogFBEvent("FB Banner Loaded");
        
            Debug.Log("Banner loaded.");
            // Set before ShowBanner so that call shows the ad instead of resetting it again.
            isLoaded = true;
            ShowBanner();
        };

       bannerAd.AdViewDidFailWithError = (error) => {
                                              Debug.Log("Banner failed to load with error: " + error);
                                              // Retries after 30 seconds through
                                              // XRHandler.ShowBanner, not by reloading here.
                                              Invoke("ReloadBanner",30f);
                                          };

       bannerAd.AdViewWillLogImpression = () =>
                                          {
                                              Debug.Log("Banner logged impression.");
                                          };
        bannerAd.AdViewDidClick = () => {
            XRHandler.LogFBEvent("FB Banner Click");
            ResetBanner();
        };
        bannerAd.LoadAd();
    }

    void ReloadBanner()
    {
        XRHandler.ShowBanner();
    }

 public void ShowBanner()
    {
        if (isLoaded)
        {
            bannerAd.Show(AdPosition.BOTTOM);
            XRHandler.LogFBEvent("FB Banner Shown");
        }

        else
        {
            // No loaded ad yet: rebuild and load; the load callback then shows it.
            ResetBanner();
        }
    }
    void ResetBanner()
    {
      
        isLoaded = false;
        if (bannerAd != null)
        {
            bannerAd.Dispose();
        }
        InitializeAd();
    }

}

using GoogleMobileAds.Api;
using UnityEngine;


public class AdManager : MonoBehaviour
{
    public static BannerView bannerView;

    void Awake()
    {
        // Kept across scene loads so the static bannerView outlives the scene that created it.
        DontDestroyOnLoad(this.gameObject);
        ShowBanner();
    }

    public static void ShowBanner()
    {
        string id = "ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID"; //Banner id

        // A second AdManager, from a scene loaded again, releases the banner it replaces.
        if (bannerView != null)
            bannerView.Destroy();
        bannerView = new BannerView(id, AdSize.Banner, AdPosition.Top); //Show add at top of screen
        AdRequest request = new AdRequest.Builder().Build();

        bannerView.LoadAd(request);

        // The banner loads hidden; GameController.Start shows it and OnDestroy hides it.
        bannerView.Hide();
    }
}

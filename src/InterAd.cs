using GoogleMobileAds.Api;
using UnityEngine;

public class InterAd : MonoBehaviour
{
    private static InterstitialAd interstitial;


    public void Start()
    {
        // The interstitial from the previous scene was never shown: release it before replacing it.
        if (interstitial != null)
            interstitial.Destroy();
        RequestInterstitial();
    }

    /// <summary>
    /// Each call replaces the static interstitial with a new one and starts loading it.
    /// </summary>
    public static void RequestInterstitial()
    {
        string id = "ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID"; //Interstitial Ad

        interstitial = new InterstitialAd(id);


        AdRequest request = new AdRequest.Builder().Build();

        // Load the interstitial with the request.
        interstitial.LoadAd(request);
    }

    /// <summary>
    /// A fresh ad is requested after every call, whether or not one was shown.
    /// </summary>
    public static void ShowInterAd()
    {
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
        RequestInterstitial();
    }

}

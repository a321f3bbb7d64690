using GoogleMobileAds.Api;
using UnityEngine;

public class RewardVideo : MonoBehaviour
{
    private RewardBasedVideoAd rewardBasedVideo;

    void Awake()
    {
        // The ad is one shared instance; the handler is removed again in OnDestroy, so a scene
        // reload doesn't give two lives for one video.
        rewardBasedVideo = RewardBasedVideoAd.Instance;
        rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;
        RequestRewardBasedVideo();
    }

    void Update()
    {
        // GameController.ShowVideo sets the flag when the extra-life button is pressed.
        if (GameController.showRewardVideo)
        {
            GameController.showRewardVideo = false;
            if (rewardBasedVideo.IsLoaded())
            {
                rewardBasedVideo.Show();
            }
            RequestRewardBasedVideo();
        }
    }

    private void RequestRewardBasedVideo()
    {
        string id = "ca-app-pub-XXXXXXXXXXXXXXXX/REWARDED_VIDEO_AD_UNIT_ID"; //Rewarded video id

        AdRequest request = new AdRequest.Builder().Build();

        rewardBasedVideo.LoadAd(request, id);
    }

    // One extra life for each video watched to the end.
    private void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        GameController.Extralife();
    }

    private void OnDestroy()
    {
        rewardBasedVideo.OnAdRewarded -= HandleRewardBasedVideoRewarded;
    }
}

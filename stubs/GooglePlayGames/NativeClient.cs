// Stand-in for the Google Play Games plugin's device client (GooglePlayGames.Native.NativeClient and
// GooglePlayGames.Android.AndroidClient): no Play Games service is reached; the device's player
// signs in, and each leaderboard's best score is kept while signed in.
using System;
using System.Collections.Generic;
using GooglePlayGames.Android;
using GooglePlayGames.BasicApi;
using GooglePlayGames.OurUtils;
using UnityEngine;

namespace GooglePlayGames.Native
{
    public class NativeClient : IPlayGamesClient
    {
        readonly AndroidClient device;
        readonly Dictionary<string, long> best = new Dictionary<string, long>();
        bool signedIn;

        public NativeClient(PlayGamesClientConfiguration configuration, AndroidClient device)
        {
            this.device = device;
        }

        public void Authenticate(Action<bool> callback)
        {
            signedIn = true;
            Logger.d("Signed in as " + device.account);
            callback(true);
        }

        public void SignOut()
        {
            signedIn = false;
            Logger.d("Signed out");
        }

        public void SubmitScore(string board, long score, Action<bool> callback)
        {
            if (signedIn)
                best[board] = Math.Max(score, best.GetValueOrDefault(board));
            callback(signedIn);
        }

        public void ShowLeaderboardUI()
        {
            if (!signedIn)
                Logger.d("Not signed in: no leaderboard");
            else
                foreach (KeyValuePair<string, long> board in best)
                    Debug.Log("Leaderboard " + board.Key + ": " + device.account + " " + board.Value);
        }
    }
}

namespace GooglePlayGames.Android
{
    /// <summary>The device: its signed-in account.</summary>
    public class AndroidClient
    {
        internal readonly string account = Environment.UserName;
    }
}

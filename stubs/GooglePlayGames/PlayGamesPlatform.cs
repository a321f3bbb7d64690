// Stand-in for the Google Play Games plugin's platform (GooglePlayGames.PlayGamesPlatform): the
// Social API's platform, which gets its client from the project's PlayGamesClientFactory when
// first used.
using System;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        static PlayGamesPlatform instance;
        readonly PlayGamesClientConfiguration configuration;
        IPlayGamesClient client;

        PlayGamesPlatform(PlayGamesClientConfiguration configuration)
        {
            this.configuration = configuration;
        }

        public static bool DebugLogEnabled { get; set; }

        public static PlayGamesPlatform Instance
        {
            get
            {
                if (instance == null)
                    InitializeInstance(new PlayGamesClientConfiguration.Builder().Build());
                return instance;
            }
        }

        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            instance = new PlayGamesPlatform(configuration);
        }

        /// <summary>Makes this platform the one that Social calls.</summary>
        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        IPlayGamesClient Client => client ??= PlayGamesClientFactory.GetPlatformPlayGamesClient(configuration);

        /// <summary>
        /// In this stub the platform is its own local user; the plugin's localUser is a separate
        /// PlayGamesLocalUser object.
        /// </summary>
        public ILocalUser localUser => this;

        public void Authenticate(Action<bool> callback)
        {
            Client.Authenticate(callback);
        }

        public void SignOut()
        {
            Client.SignOut();
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            Client.SubmitScore(board, score, callback);
        }

        public void ShowLeaderboardUI()
        {
            Client.ShowLeaderboardUI();
        }
    }
}

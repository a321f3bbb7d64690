// Stand-in for the Google Play Games plugin's basic API (GooglePlayGames.BasicApi): the client
// configuration, the client interface and the editor's DummyClient, with which sign-in fails.
using System;
using GooglePlayGames.OurUtils;

namespace GooglePlayGames.BasicApi
{
    public struct PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build()
            {
                return new PlayGamesClientConfiguration();
            }
        }
    }

    public interface IPlayGamesClient
    {
        void Authenticate(Action<bool> callback);

        void SignOut();

        void SubmitScore(string board, long score, Action<bool> callback);

        void ShowLeaderboardUI();
    }

    /// <summary>The editor's client: there is no player to sign in.</summary>
    public class DummyClient : IPlayGamesClient
    {
        public void Authenticate(Action<bool> callback)
        {
            Logger.d("DummyClient: no player in the editor");
            callback(false);
        }

        public void SignOut()
        {
        }

        public void SubmitScore(string board, long score, Action<bool> callback)
        {
            callback(false);
        }

        public void ShowLeaderboardUI()
        {
            Logger.d("DummyClient: no leaderboard in the editor");
        }
    }
}

namespace GooglePlayGames.OurUtils
{
    public class Logger
    {
        /// <summary>Prints while PlayGamesPlatform.DebugLogEnabled is set.</summary>
        public static void d(string message)
        {
            if (PlayGamesPlatform.DebugLogEnabled)
                UnityEngine.Debug.Log("[Play Games] " + message);
        }
    }
}

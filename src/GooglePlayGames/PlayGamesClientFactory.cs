namespace GooglePlayGames
{
    using GooglePlayGames.Android;
    using GooglePlayGames.BasicApi;
    using GooglePlayGames.Native;
    using GooglePlayGames.OurUtils;
    using UnityEngine;

    /// <summary>
    ///     Provides platform specific game clients.
    /// </summary>
    internal class PlayGamesClientFactory
    {
        /// <summary>
        ///     Returns an implementation of <see cref="IPlayGamesClient" /> for the current platform.
        /// </summary>
        /// <returns>Platform specific play games client.</returns>
        /// <param name="config">Client configuration.</param>
        internal static IPlayGamesClient GetPlatformPlayGamesClient(PlayGamesClientConfiguration config)
        {
            // Application.isEditor is checked first, so the editor always gets a DummyClient and
            // never reaches the native client below.
            if (Application.isEditor)
            {
                // In the editor, platform checks will be disabled to let you test a bit.
                // We'll assume the developer wants to fake logging into Google Play Games.
                OurUtils.Logger.d("Creating IPlayGamesClient in editor, using DummyClient.");
                return new DummyClient();
            }

            OurUtils.Logger.d("Creating Android IPlayGamesClient Client");
            // Every non-editor player gets the native client wrapping an AndroidClient; no other
            // platform check is made here.
            return new NativeClient(config, new AndroidClient());
        }
    }
}

// A stand-in for Unity Ads: not the ad service. No ad network is reached: after Initialize an ad is
// ready and ends Finished, unless the host has set another Outcome, or null for no ad ready.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        static bool initialized;

        // How the next ads end, set by the host; null: no ad is ready.
        public static ShowResult? Outcome = ShowResult.Finished;

        internal static void Reset()
        {
            initialized = false;
            Outcome = ShowResult.Finished;
        }

        public static void Initialize(string gameId, bool testMode) => initialized = true;

        public static bool IsReady(string placementId) => initialized && Outcome != null;

        public static void Show(string placementId) => Show(placementId, null);

        public static void Show(string placementId, ShowOptions showOptions)
        {
            bool ready = IsReady(placementId);
            Console.WriteLine("ad " + placementId + ": " + (ready ? Outcome.ToString().ToLowerInvariant() : "not ready"));
            showOptions?.resultCallback?.Invoke(ready ? Outcome.Value : ShowResult.Failed);
        }
    }
}

// Stand-in for Steamworks.NET (namespace Steamworks): "not running Steam". SteamAPI.Init fails,
// no DLC or app is owned (a purchase check stays in force), and achievements that scripts set are
// only recorded here, reported nowhere.
using System.Collections.Generic;

namespace Steamworks
{
    public struct AppId_t
    {
        public AppId_t(uint value)
        {
        }
    }

    public static class SteamAPI
    {
        // Steam is not running here, so initialisation fails.
        public static bool Init() { return false; }
    }

    public static class SteamApps
    {
        // No DLC is owned.
        public static bool BIsDlcInstalled(AppId_t appID) { return false; }
    }

    public static class SteamUserStats
    {
        private static readonly HashSet<string> achieved = new HashSet<string>();

        // A reset of the engine stand-in is a fresh run: the record starts empty.
        static SteamUserStats() { UnityEngine.Host.Runtime.AfterReset += achieved.Clear; }

        // Recorded here only; nothing is sent anywhere.
        public static bool SetAchievement(string pchName)
        {
            if (pchName == null) return false;
            achieved.Add(pchName);
            return true;
        }

        public static bool GetAchievement(string pchName, out bool pbAchieved)
        {
            pbAchieved = pchName != null && achieved.Contains(pchName);
            return pchName != null;
        }

        // Nothing is uploaded: there is no Steam to store the stats with.
        public static bool StoreStats() { return false; }
    }
}

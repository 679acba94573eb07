using UnityEngine;
using Steamworks;

/// <summary>
/// The game's link to Steam, on the STEAM_MANAGER object: starts the Steam API and answers whether
/// a DLC is owned. With Steam not running, or the DLC not installed, the answer is false.
/// </summary>
public class SteamManager : MonoBehaviour
{
    public bool Initialized { get; private set; }

    void Awake()
    {
        Initialized = SteamAPI.Init();
    }

    /// <summary>True only when Steam is running and reports the DLC with this app id installed.</summary>
    public bool GetDlcState(uint appId)
    {
        if (!Initialized)
            return false;
        return SteamApps.BIsDlcInstalled(new AppId_t(appId));
    }

    /// <summary>
    /// Reached by SendMessage("UnlockAchievement", name) from the scripts that see a goal met: sets
    /// the achievement and stores the stats.
    /// </summary>
    public void UnlockAchievement(string name)
    {
        SteamUserStats.SetAchievement(name);
        SteamUserStats.StoreStats();
    }
}

// Stand-in for Steamworks.NET's SteamAPI and the Steam interfaces the game calls: Steam is never running, so every query answers "not available".
using System;

namespace Steamworks
{
    public static class SteamAPI
    {
        /// <summary>
        /// Init always returns false in this stub, unlike Steamworks.NET, where it returns true
        /// once the Steam client is running and the API has started, so any code gated on it does
        /// not run here.
        /// </summary>
        public static bool Init()
        {
            return false;
        }

        public static bool IsSteamRunning()
        {
            return false;
        }

        public static bool RestartAppIfNecessary(AppId_t unOwnAppID)
        {
            return false;
        }

        /// <summary>
        /// RunCallbacks does nothing here, whereas Steamworks.NET dispatches queued callbacks and
        /// call results to their registered handlers.
        /// </summary>
        public static void RunCallbacks()
        {
        }

        public static void Shutdown()
        {
        }
    }

    public static class SteamUser
    {
        /// <summary>
        /// GetSteamID gives CSteamID.Nil here, not the logged-on user's ID as in Steamworks.NET.
        /// </summary>
        public static CSteamID GetSteamID()
        {
            return CSteamID.Nil;
        }

        public static bool BLoggedOn()
        {
            return false;
        }
    }

    public static class SteamFriends
    {
        public static string GetPersonaName()
        {
            return string.Empty;
        }
    }

    public static class SteamUtils
    {
        public static AppId_t GetAppID()
        {
            return AppId_t.Invalid;
        }
    }

    public static class SteamApps
    {
        public static bool BIsDlcInstalled(AppId_t appID)
        {
            return false;
        }

        public static bool BIsSubscribedApp(AppId_t appID)
        {
            return false;
        }

        public static string GetCurrentGameLanguage()
        {
            return string.Empty;
        }
    }

    public static class SteamUserStats
    {
        public static bool RequestCurrentStats()
        {
            return false;
        }

        public static bool StoreStats()
        {
            return false;
        }

        public static bool GetAchievement(string pchName, out bool pbAchieved)
        {
            pbAchieved = false;
            return false;
        }

        public static bool SetAchievement(string pchName)
        {
            return false;
        }

        public static bool ClearAchievement(string pchName)
        {
            return false;
        }

        public static string GetAchievementDisplayAttribute(string pchName, string pchKey)
        {
            return string.Empty;
        }

        public static bool GetStat(string pchName, out int pData)
        {
            pData = 0;
            return false;
        }

        public static bool GetStat(string pchName, out float pData)
        {
            pData = 0f;
            return false;
        }

        public static bool SetStat(string pchName, int nData)
        {
            return false;
        }

        public static bool SetStat(string pchName, float fData)
        {
            return false;
        }

        public static bool ResetAllStats(bool bAchievementsToo)
        {
            return false;
        }
    }

    public static class SteamRemoteStorage
    {
        public static bool FileExists(string pchFile)
        {
            return false;
        }

        public static int GetFileSize(string pchFile)
        {
            return 0;
        }

        public static int GetFileCount()
        {
            return 0;
        }

        public static string GetFileNameAndSize(int iFile, out int pnFileSizeInBytes)
        {
            pnFileSizeInBytes = 0;
            return string.Empty;
        }

        public static bool FileDelete(string pchFile)
        {
            return false;
        }

        public static SteamAPICall_t FileReadAsync(string pchFile, uint nOffset, uint cubToRead)
        {
            return SteamAPICall_t.Invalid;
        }

        public static bool FileReadAsyncComplete(SteamAPICall_t hReadCall, byte[] pvBuffer, uint cubToRead)
        {
            return false;
        }

        public static SteamAPICall_t FileWriteAsync(string pchFile, byte[] pvData, uint cubData)
        {
            return SteamAPICall_t.Invalid;
        }

        public static bool FileWrite(string pchFile, byte[] pvData, int cubData)
        {
            return false;
        }

        public static int FileRead(string pchFile, byte[] pvData, int cubDataToRead)
        {
            return 0;
        }

        public static bool IsCloudEnabledForApp()
        {
            return false;
        }

        public static bool IsCloudEnabledForAccount()
        {
            return false;
        }
    }

    public static class SteamMatchmaking
    {
        public static int GetNumLobbyMembers(CSteamID steamIDLobby)
        {
            return 0;
        }
    }
}

// Stand-in for Steamworks.NET's Callback<T>/CallResult<T> and the callback structs the game uses; Steam never runs here, so no handler is ever called.
using System;

namespace Steamworks
{
    public sealed class Callback<T> : IDisposable where T : struct
    {
        public delegate void DispatchDelegate(T param);

        private DispatchDelegate func;

        private Callback(DispatchDelegate func)
        {
            this.func = func;
        }

        /// <summary>
        /// Create only stores the delegate in this stub, unlike Steamworks.NET, which registers it
        /// with the callback dispatcher, so the handler is never called.
        /// </summary>
        public static Callback<T> Create(DispatchDelegate func)
        {
            return new Callback<T>(func);
        }

        public void Unregister()
        {
            this.func = null;
        }

        public void Dispose()
        {
            this.func = null;
        }
    }

    public sealed class CallResult<T> : IDisposable where T : struct
    {
        public delegate void APIDispatchDelegate(T param, bool bIOFailure);

        private APIDispatchDelegate func;
        private SteamAPICall_t handle = SteamAPICall_t.Invalid;

        private CallResult(APIDispatchDelegate func)
        {
            this.func = func;
        }

        public static CallResult<T> Create(APIDispatchDelegate func = null)
        {
            return new CallResult<T>(func);
        }

        /// <summary>
        /// Set only records the handle here; Steamworks.NET also registers to invoke the delegate
        /// when that call completes.
        /// </summary>
        public void Set(SteamAPICall_t hAPICall, APIDispatchDelegate func = null)
        {
            if (func != null)
            {
                this.func = func;
            }
            this.handle = hAPICall;
        }

        public bool IsActive()
        {
            return this.handle != SteamAPICall_t.Invalid;
        }

        public void Cancel()
        {
            this.handle = SteamAPICall_t.Invalid;
        }

        public void Dispose()
        {
            this.Cancel();
            this.func = null;
        }
    }

    public struct UserStatsReceived_t
    {
        public ulong m_nGameID;
        public EResult m_eResult;
        public CSteamID m_steamIDUser;
    }

    public struct UserStatsStored_t
    {
        public ulong m_nGameID;
        public EResult m_eResult;
    }

    public struct UserAchievementStored_t
    {
        public ulong m_nGameID;
        public bool m_bGroupAchievement;
        public string m_rgchAchievementName;
        public uint m_nCurProgress;
        public uint m_nMaxProgress;
    }

    public struct RemoteStorageFileReadAsyncComplete_t
    {
        public SteamAPICall_t m_hFileReadAsync;
        public EResult m_eResult;
        public uint m_nOffset;
        public uint m_cubRead;
    }

    public struct RemoteStorageFileWriteAsyncComplete_t
    {
        public EResult m_eResult;
    }
}

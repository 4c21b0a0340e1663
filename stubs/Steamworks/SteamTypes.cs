// Stand-in for Steamworks.NET's id structs and EResult (CSteamID, CGameID, AppId_t, SteamAPICall_t).
using System;

namespace Steamworks
{
    public enum EResult
    {
        k_EResultOK = 1,
        k_EResultFail = 2,
        k_EResultNoConnection = 3,
        k_EResultInvalidParam = 8,
        k_EResultFileNotFound = 9,
        k_EResultBusy = 10,
        k_EResultAccessDenied = 15,
        k_EResultTimeout = 16
    }

    public struct CSteamID : IEquatable<CSteamID>
    {
        public static readonly CSteamID Nil = new CSteamID(0);

        public ulong m_SteamID;

        public CSteamID(ulong id)
        {
            this.m_SteamID = id;
        }

        /// <summary>
        /// IsValid only tests for a nonzero ID in this stub, whereas Steamworks.NET's CSteamID also
        /// checks the account type, universe and instance bits encoded in the value, so some IDs
        /// that pass here would fail there.
        /// </summary>
        public bool IsValid()
        {
            return this.m_SteamID != 0;
        }

        public static explicit operator ulong(CSteamID id)
        {
            return id.m_SteamID;
        }

        public static explicit operator CSteamID(ulong value)
        {
            return new CSteamID(value);
        }

        public static bool operator ==(CSteamID a, CSteamID b)
        {
            return a.m_SteamID == b.m_SteamID;
        }

        public static bool operator !=(CSteamID a, CSteamID b)
        {
            return a.m_SteamID != b.m_SteamID;
        }

        public bool Equals(CSteamID other)
        {
            return this.m_SteamID == other.m_SteamID;
        }

        public override bool Equals(object obj)
        {
            return obj is CSteamID && this.Equals((CSteamID)obj);
        }

        public override int GetHashCode()
        {
            return this.m_SteamID.GetHashCode();
        }

        public override string ToString()
        {
            return this.m_SteamID.ToString();
        }
    }

    public struct AppId_t : IEquatable<AppId_t>
    {
        public static readonly AppId_t Invalid = new AppId_t(0);

        public uint m_AppId;

        public AppId_t(uint value)
        {
            this.m_AppId = value;
        }

        public static explicit operator AppId_t(uint value)
        {
            return new AppId_t(value);
        }

        public static explicit operator uint(AppId_t id)
        {
            return id.m_AppId;
        }

        public static bool operator ==(AppId_t a, AppId_t b)
        {
            return a.m_AppId == b.m_AppId;
        }

        public static bool operator !=(AppId_t a, AppId_t b)
        {
            return a.m_AppId != b.m_AppId;
        }

        public bool Equals(AppId_t other)
        {
            return this.m_AppId == other.m_AppId;
        }

        public override bool Equals(object obj)
        {
            return obj is AppId_t && this.Equals((AppId_t)obj);
        }

        public override int GetHashCode()
        {
            return this.m_AppId.GetHashCode();
        }

        public override string ToString()
        {
            return this.m_AppId.ToString();
        }
    }

    public struct CGameID : IEquatable<CGameID>
    {
        public ulong m_GameID;

        public CGameID(ulong id)
        {
            this.m_GameID = id;
        }

        public CGameID(AppId_t appId)
        {
            this.m_GameID = appId.m_AppId;
        }

        public static explicit operator ulong(CGameID id)
        {
            return id.m_GameID;
        }

        public static explicit operator CGameID(ulong value)
        {
            return new CGameID(value);
        }

        public bool Equals(CGameID other)
        {
            return this.m_GameID == other.m_GameID;
        }

        public override bool Equals(object obj)
        {
            return obj is CGameID && this.Equals((CGameID)obj);
        }

        public override int GetHashCode()
        {
            return this.m_GameID.GetHashCode();
        }

        public override string ToString()
        {
            return this.m_GameID.ToString();
        }
    }

    public struct SteamAPICall_t : IEquatable<SteamAPICall_t>
    {
        public static readonly SteamAPICall_t Invalid = new SteamAPICall_t(0);

        public ulong m_SteamAPICall;

        public SteamAPICall_t(ulong value)
        {
            this.m_SteamAPICall = value;
        }

        public static explicit operator SteamAPICall_t(ulong value)
        {
            return new SteamAPICall_t(value);
        }

        public static explicit operator ulong(SteamAPICall_t call)
        {
            return call.m_SteamAPICall;
        }

        public static bool operator ==(SteamAPICall_t a, SteamAPICall_t b)
        {
            return a.m_SteamAPICall == b.m_SteamAPICall;
        }

        public static bool operator !=(SteamAPICall_t a, SteamAPICall_t b)
        {
            return a.m_SteamAPICall != b.m_SteamAPICall;
        }

        public bool Equals(SteamAPICall_t other)
        {
            return this.m_SteamAPICall == other.m_SteamAPICall;
        }

        public override bool Equals(object obj)
        {
            return obj is SteamAPICall_t && this.Equals((SteamAPICall_t)obj);
        }

        public override int GetHashCode()
        {
            return this.m_SteamAPICall.GetHashCode();
        }
    }

    public struct SteamAPIReadAsyncHandle_t
    {
        public ulong m_SteamAPICall;
    }
}

// Stand-in for the Wwise SDK's enums (AKRESULT, AkCallbackType, AkPreparationType, AkCurveInterpolation, AkActionOnEventType).
using System;

/// <summary>
/// This holds only some of the SDK's AKRESULT codes; the SDK defines many more, including ones
/// between these values.
/// </summary>
public enum AKRESULT
{
    AK_NotImplemented = 0,
    AK_Success = 1,
    AK_Fail = 2,
    AK_PartialSuccess = 3,
    AK_NotCompatible = 4,
    AK_AlreadyConnected = 5,
    AK_InvalidFile = 7,
    AK_IDNotFound = 15,
    AK_InvalidID = 14,
    AK_InvalidParameter = 31,
    AK_BankAlreadyLoaded = 54
}

[Flags]
public enum AkCallbackType
{
    AK_EndOfEvent = 0x0001,
    AK_EndOfDynamicSequenceItem = 0x0002,
    AK_Marker = 0x0004,
    AK_Duration = 0x0008,
    AK_SpeakerVolumeMatrix = 0x0010,
    AK_Starvation = 0x0020,
    AK_MusicPlaylistSelect = 0x0040,
    AK_MusicPlayStarted = 0x0080,
    AK_MusicSyncBeat = 0x0100,
    AK_MusicSyncBar = 0x0200,
    AK_MusicSyncEntry = 0x0400,
    AK_MusicSyncExit = 0x0800,
    AK_MusicSyncGrid = 0x1000,
    AK_MusicSyncUserCue = 0x2000,
    AK_MusicSyncPoint = 0x4000,
    AK_MusicSyncAll = 0x7f00,
    AK_MIDIEvent = 0x10000,
    AK_CallbackBits = 0xfffff,
    AK_EnableGetSourcePlayPosition = 0x100000,
    AK_EnableGetMusicPlayPosition = 0x200000,
    AK_EnableGetSourceStreamBuffering = 0x400000,
    AK_Monitoring = 0x20000000,
    AK_AudioSourceChange = 0x23000000,
    AK_Bank = 0x40000000,
    AK_AudioInterruption = 0x22000000
}

public enum AkPreparationType
{
    Preparation_Load = 0,
    Preparation_Unload = 1,
    Preparation_LoadAndDecode = 2
}

public enum AkCurveInterpolation
{
    AkCurveInterpolation_Log3 = 0,
    AkCurveInterpolation_Sine = 1,
    AkCurveInterpolation_Log1 = 2,
    AkCurveInterpolation_InvSCurve = 3,
    AkCurveInterpolation_Linear = 4,
    AkCurveInterpolation_SCurve = 5,
    AkCurveInterpolation_Exp1 = 6,
    AkCurveInterpolation_SineRecip = 7,
    AkCurveInterpolation_Exp3 = 8,
    AkCurveInterpolation_LastFadeCurve = 8,
    AkCurveInterpolation_Constant = 9
}

public enum AkActionOnEventType
{
    AkActionOnEventType_Stop = 0,
    AkActionOnEventType_Pause = 1,
    AkActionOnEventType_Resume = 2,
    AkActionOnEventType_Break = 3,
    AkActionOnEventType_ReleaseEnvelope = 4
}

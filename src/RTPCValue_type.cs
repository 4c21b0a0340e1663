/// <summary>
/// These numbers cross into the native sound engine, so they must stay exactly as declared. Default
/// is 0, so an unset value lets the engine choose.
/// </summary>
public enum RTPCValue_type
		{
		    RTPCValue_Default = 0,        					// The core system will choose the appropriate value 
		    RTPCValue_Global = 1,        					// Global RTPC value 
		    RTPCValue_GameObject = 2,        				// Game Object specific RTPC value 
		    RTPCValue_PlayingID = 3,        				// Playing ID specific RTPC value 
		    RTPCValue_Unavailable = 4						// RTPC exists, but specified value is not valid (out of range, etc.) in requested is container. Typically, this is used in Profiler, when unavailable RTPC value is requested for display. 
		};

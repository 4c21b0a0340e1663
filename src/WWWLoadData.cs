using UnityEngine;
using BattleTech;
using BattleTech.UI;
using System.Net.Sockets;


public class WWWLoadData : RawDataLoadRequest 
{
	private WWW www = null;

	public WWWLoadData() 
	{
    
	}

	public override void Init(string id, string path) 
	{
		base.Init(id, path);
		www = new WWW(path);
	}

	public override bool Update() 
	{
		// A failed request also reports done, so callers must check IsError.
		return (www != null && www.isDone);
	}

	public override bool IsError(out string message) 
	{
		if (www == null) {
			message = "No WWW initalized";
			return true;
		}

		message = www.error;
		return (!string.IsNullOrEmpty(message));
	}

  public override byte[] GetBytes()
  {
    return (www == null) ? null : www.bytes;
  }
}

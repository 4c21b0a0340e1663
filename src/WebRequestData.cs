using UnityEngine.Networking;
using UnityEngine;
using BattleTech;
using BattleTech.UI;
using System.Net.Sockets;


public class WebRequestData : RawDataLoadRequest
{
  private AsyncOperation op = null;

  private UnityWebRequest webRequest;

  private DownloadHandlerBuffer downloadHandler;

  public WebRequestData() 
	{
    
	}

	public override void Init(string id, string path) 
	{
		base.Init(id, path);

    downloadHandler = new DownloadHandlerBuffer();
    // A GET with a buffer download handler and no upload handler. Send starts the request
    // immediately.
    webRequest = new UnityWebRequest(path, UnityWebRequest.kHttpVerbGET, downloadHandler, null);
    op = webRequest.Send();
  }

	public override bool Update() 
	{
		// Done once the request has finished, whatever the body holds. A request that fails still
		// reports done, so pollers must check IsError as well.
		return op != null && op.isDone &&
      webRequest != null && webRequest.isDone &&
      downloadHandler != null;
	}

  public override byte[] GetBytes()
  {
   
    return (downloadHandler != null) ? downloadHandler.data : null;
  }


  public override bool IsError(out string message) 
	{
		if (webRequest == null) {
			message = "No WebRequest initialized";
			return true;
		}

		message = webRequest.error;
		// isError is set for system-level failures. An HTTP error status does not set it.
		return webRequest.isError;
	}

}

// Stand-in for the engine's UnityWebRequestAsyncOperation (UnityEngine.Networking): done when its request has finished.
namespace UnityEngine.Networking
{
    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequestAsyncOperation(UnityWebRequest request)
        {
            this.webRequest = request;
        }

        public UnityWebRequest webRequest { get; internal set; }

        /// <summary>Polled from the frame loop: the first poll after the request finished completes the operation there.</summary>
        public override bool isDone
        {
            get
            {
                if (!base.isDone && this.webRequest != null && this.webRequest.isDone)
                {
                    this.StandInComplete();
                }
                return base.isDone;
            }
        }
    }
}

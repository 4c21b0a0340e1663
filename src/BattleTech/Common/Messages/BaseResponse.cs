using System.Collections.Generic;

namespace BattleTech.Common.Messages
{
    public enum ResponseCode
    {
        Unknown,
        Succeed,
        Fail
    }

    /// <summary>
    /// Base of the service replies that carry a result code and error texts.
    /// </summary>
    public class BaseResponse
    {
        public BaseResponse()
        {
            this.Errors = new List<string>();
        }

        public ResponseCode ResponseCode { get; set; }

        public List<string> Errors { get; set; }

        public bool Success
        {
            get { return this.ResponseCode == ResponseCode.Succeed; }
            set { this.ResponseCode = value ? ResponseCode.Succeed : ResponseCode.Fail; }
        }
    }
}

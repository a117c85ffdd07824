// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;
using System.Runtime.Serialization;

namespace Apache.NMS
{
    /// <summary>The base of every NMS exception: an Exception with an optional provider error code.</summary>
    [Serializable]
    public class NMSException : Exception
    {
        private const string ErrorCodeKey = "NMSException.ErrorCode";

        public NMSException()
        {
        }

        public NMSException(string message) : base(message)
        {
        }

        public NMSException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public NMSException(string message, string errorCode) : this(message, errorCode, null)
        {
        }

        public NMSException(string message, string errorCode, Exception innerException) : base(message, innerException)
        {
            ErrorCode = errorCode;
        }

        protected NMSException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            ErrorCode = info.GetString(ErrorCodeKey);
        }

        public string ErrorCode { get; }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(ErrorCodeKey, ErrorCode);
        }
    }
}

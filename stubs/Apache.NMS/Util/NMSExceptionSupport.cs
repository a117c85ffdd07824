// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;

namespace Apache.NMS.Util
{
    /// <summary>Wraps any exception into the NMS exception that an NMS caller expects.</summary>
    public class NMSExceptionSupport
    {
        private NMSExceptionSupport()
        {
        }

        /// <summary>cause itself if it is an NMSException already, else an NMSException wrapping it.</summary>
        public static NMSException Create(Exception cause)
        {
            return cause as NMSException ?? Create(cause.Message, cause);
        }

        public static NMSException Create(string message, Exception cause)
        {
            return Create(message, null, cause);
        }

        public static NMSException Create(string message, string errorCode, Exception cause)
        {
            return new NMSException(message ?? cause.Message, errorCode, cause);
        }

        public static MessageEOFException CreateMessageEOFException(Exception cause)
        {
            return new MessageEOFException(cause.Message, cause);
        }

        public static MessageFormatException CreateMessageFormatException(Exception cause)
        {
            return new MessageFormatException(cause.Message, cause);
        }
    }
}

// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;
using System.Runtime.Serialization;

namespace Apache.NMS
{
    // Each of these only names a kind of failure: the constructors pass everything on to NMSException.
    [Serializable]
    public class IllegalStateException : NMSException
    {
        public IllegalStateException()
        {
        }

        public IllegalStateException(string message) : base(message)
        {
        }

        public IllegalStateException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public IllegalStateException(string message, string errorCode) : base(message, errorCode)
        {
        }

        public IllegalStateException(string message, string errorCode, Exception innerException) : base(message, errorCode, innerException)
        {
        }

        protected IllegalStateException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class InvalidClientIDException : NMSException
    {
        public InvalidClientIDException()
        {
        }

        public InvalidClientIDException(string message) : base(message)
        {
        }

        public InvalidClientIDException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public InvalidClientIDException(string message, string errorCode) : base(message, errorCode)
        {
        }

        public InvalidClientIDException(string message, string errorCode, Exception innerException) : base(message, errorCode, innerException)
        {
        }

        protected InvalidClientIDException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class InvalidDestinationException : NMSException
    {
        public InvalidDestinationException()
        {
        }

        public InvalidDestinationException(string message) : base(message)
        {
        }

        public InvalidDestinationException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public InvalidDestinationException(string message, string errorCode) : base(message, errorCode)
        {
        }

        public InvalidDestinationException(string message, string errorCode, Exception innerException) : base(message, errorCode, innerException)
        {
        }

        protected InvalidDestinationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class InvalidSelectorException : NMSException
    {
        public InvalidSelectorException()
        {
        }

        public InvalidSelectorException(string message) : base(message)
        {
        }

        public InvalidSelectorException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public InvalidSelectorException(string message, string errorCode) : base(message, errorCode)
        {
        }

        public InvalidSelectorException(string message, string errorCode, Exception innerException) : base(message, errorCode, innerException)
        {
        }

        protected InvalidSelectorException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class MessageEOFException : NMSException
    {
        public MessageEOFException()
        {
        }

        public MessageEOFException(string message) : base(message)
        {
        }

        public MessageEOFException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public MessageEOFException(string message, string errorCode) : base(message, errorCode)
        {
        }

        public MessageEOFException(string message, string errorCode, Exception innerException) : base(message, errorCode, innerException)
        {
        }

        protected MessageEOFException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class MessageFormatException : NMSException
    {
        public MessageFormatException()
        {
        }

        public MessageFormatException(string message) : base(message)
        {
        }

        public MessageFormatException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public MessageFormatException(string message, string errorCode) : base(message, errorCode)
        {
        }

        public MessageFormatException(string message, string errorCode, Exception innerException) : base(message, errorCode, innerException)
        {
        }

        protected MessageFormatException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class MessageNotReadableException : NMSException
    {
        public MessageNotReadableException()
        {
        }

        public MessageNotReadableException(string message) : base(message)
        {
        }

        public MessageNotReadableException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public MessageNotReadableException(string message, string errorCode) : base(message, errorCode)
        {
        }

        public MessageNotReadableException(string message, string errorCode, Exception innerException) : base(message, errorCode, innerException)
        {
        }

        protected MessageNotReadableException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class MessageNotWriteableException : NMSException
    {
        public MessageNotWriteableException()
        {
        }

        public MessageNotWriteableException(string message) : base(message)
        {
        }

        public MessageNotWriteableException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public MessageNotWriteableException(string message, string errorCode) : base(message, errorCode)
        {
        }

        public MessageNotWriteableException(string message, string errorCode, Exception innerException) : base(message, errorCode, innerException)
        {
        }

        protected MessageNotWriteableException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class NMSConnectionException : NMSException
    {
        public NMSConnectionException()
        {
        }

        public NMSConnectionException(string message) : base(message)
        {
        }

        public NMSConnectionException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public NMSConnectionException(string message, string errorCode) : base(message, errorCode)
        {
        }

        public NMSConnectionException(string message, string errorCode, Exception innerException) : base(message, errorCode, innerException)
        {
        }

        protected NMSConnectionException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    public class TransactionRolledBackException : NMSException
    {
        public TransactionRolledBackException()
        {
        }

        public TransactionRolledBackException(string message) : base(message)
        {
        }

        public TransactionRolledBackException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public TransactionRolledBackException(string message, string errorCode) : base(message, errorCode)
        {
        }

        public TransactionRolledBackException(string message, string errorCode, Exception innerException) : base(message, errorCode, innerException)
        {
        }

        protected TransactionRolledBackException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

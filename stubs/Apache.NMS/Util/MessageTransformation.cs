// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
namespace Apache.NMS.Util
{
    /// <summary>
    /// Turns a message of another provider into one of this provider: a message of the same kind made by the
    /// Do... methods, with the body, the NMS headers and the properties copied over.
    /// </summary>
    public abstract class MessageTransformation
    {
        protected MessageTransformation()
        {
        }

        public T TransformMessage<T>(IMessage message)
        {
            IMessage result;
            if (message is IBytesMessage bytesMessage)
            {
                IBytesMessage copy = DoCreateBytesMessage();
                copy.Content = bytesMessage.Content;
                result = copy;
            }
            else if (message is IMapMessage mapMessage)
            {
                IMapMessage copy = DoCreateMapMessage();
                CopyMap(mapMessage.Body, copy.Body);
                result = copy;
            }
            else if (message is IObjectMessage objectMessage)
            {
                IObjectMessage copy = DoCreateObjectMessage();
                copy.Body = objectMessage.Body;
                result = copy;
            }
            else if (message is IStreamMessage streamMessage)
            {
                IStreamMessage copy = DoCreateStreamMessage();
                CopyStream(streamMessage, copy);
                result = copy;
            }
            else if (message is ITextMessage textMessage)
            {
                ITextMessage copy = DoCreateTextMessage();
                copy.Text = textMessage.Text;
                result = copy;
            }
            else
            {
                result = DoCreateMessage();
            }
            CopyProperties(message, result);
            DoPostProcessMessage(result);
            return (T)result;
        }

        /// <summary>Copies the NMS headers and properties, the destinations passing through DoTransformDestination.</summary>
        public virtual void CopyProperties(IMessage fromMessage, IMessage toMessage)
        {
            CopyNMSMessageProperties(fromMessage, toMessage);
            toMessage.NMSDestination = DoTransformDestination(fromMessage.NMSDestination);
            toMessage.NMSReplyTo = DoTransformDestination(fromMessage.NMSReplyTo);
        }

        public static void CopyNMSMessageProperties(IMessage fromMessage, IMessage toMessage)
        {
            toMessage.NMSCorrelationID = fromMessage.NMSCorrelationID;
            toMessage.NMSDestination = fromMessage.NMSDestination;
            toMessage.NMSDeliveryMode = fromMessage.NMSDeliveryMode;
            toMessage.NMSMessageId = fromMessage.NMSMessageId;
            toMessage.NMSPriority = fromMessage.NMSPriority;
            toMessage.NMSRedelivered = fromMessage.NMSRedelivered;
            toMessage.NMSReplyTo = fromMessage.NMSReplyTo;
            toMessage.NMSTimestamp = fromMessage.NMSTimestamp;
            toMessage.NMSTimeToLive = fromMessage.NMSTimeToLive;
            toMessage.NMSType = fromMessage.NMSType;
            CopyMap(fromMessage.Properties, toMessage.Properties);
        }

        protected abstract IBytesMessage DoCreateBytesMessage();

        protected abstract IMapMessage DoCreateMapMessage();

        protected abstract IMessage DoCreateMessage();

        protected abstract IObjectMessage DoCreateObjectMessage();

        protected abstract IStreamMessage DoCreateStreamMessage();

        protected abstract ITextMessage DoCreateTextMessage();

        protected abstract void DoPostProcessMessage(IMessage message);

        protected abstract IDestination DoTransformDestination(IDestination destination);

        private static void CopyMap(IPrimitiveMap from, IPrimitiveMap to)
        {
            foreach (string key in from.Keys)
            {
                to[key] = from[key];
            }
        }

        /// <summary>Reads the source stream message from its start to its end (a null value or MessageEOFException), writing each value to the copy.</summary>
        private static void CopyStream(IStreamMessage from, IStreamMessage to)
        {
            from.Reset();
            try
            {
                object value;
                while ((value = from.ReadObject()) != null)
                {
                    to.WriteObject(value);
                }
            }
            catch (MessageEOFException)
            {
            }
            from.Reset();
        }
    }
}

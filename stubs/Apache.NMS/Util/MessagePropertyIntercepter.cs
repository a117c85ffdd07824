// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
namespace Apache.NMS.Util
{
    /// <summary>
    /// The property map of a message as its users see it: the string headers NMSCorrelationID, NMSMessageId
    /// and NMSType read and write the message itself, other names its properties. Byte arrays are refused.
    /// </summary>
    public class MessagePropertyIntercepter : PrimitiveMapInterceptor
    {
        private readonly IMessage message;

        public MessagePropertyIntercepter(IMessage message, IPrimitiveMap properties) : this(message, properties, false)
        {
        }

        public MessagePropertyIntercepter(IMessage message, IPrimitiveMap properties, bool readOnly) : base(message, properties, readOnly, false)
        {
            this.message = message;
        }

        protected override object GetObjectProperty(string name)
        {
            switch (name)
            {
                case "NMSCorrelationID":
                    return message.NMSCorrelationID;
                case "NMSMessageId":
                    return message.NMSMessageId;
                case "NMSType":
                    return message.NMSType;
                default:
                    return base.GetObjectProperty(name);
            }
        }

        protected override void SetObjectProperty(string name, object value)
        {
            switch (name)
            {
                case "NMSCorrelationID":
                    message.NMSCorrelationID = HeaderValue(value);
                    break;
                case "NMSMessageId":
                    message.NMSMessageId = HeaderValue(value);
                    break;
                case "NMSType":
                    message.NMSType = HeaderValue(value);
                    break;
                default:
                    base.SetObjectProperty(name, value);
                    break;
            }
        }

        /// <summary>The value for a string header, once the map is known to be writable.</summary>
        private string HeaderValue(object value)
        {
            FailIfReadOnly();
            PrimitiveMap.CheckType(value, typeof(string));
            return (string)value;
        }
    }
}

// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;
using System.Reflection;

namespace Apache.NMS.Util
{
    /// <summary>Conversions: an acknowledgement mode from its name, and an object to and from an XML text message.</summary>
    public class NMSConvert
    {
        /// <summary>The mode named by ackText, in any letter case.</summary>
        public static AcknowledgementMode ToAcknowledgementMode(string ackText)
        {
            return Enum.Parse<AcknowledgementMode>(ackText, true);
        }

        /// <summary>A text message from producer that carries obj as XML, its type's name in NMSType.</summary>
        public static ITextMessage ToXmlMessage(IMessageProducer producer, object obj)
        {
            return SerializeObjToMessage(producer.CreateTextMessage(), obj);
        }

        /// <summary>A text message from session that carries obj as XML, its type's name in NMSType.</summary>
        public static ITextMessage ToXmlMessage(ISession session, object obj)
        {
            return SerializeObjToMessage(session.CreateTextMessage(), obj);
        }

        /// <summary>The object that ToXmlMessage put into message.</summary>
        public static object FromXmlMessage(IMessage message)
        {
            return DeserializeObjFromMessage(message);
        }

        private static object DeserializeObjFromMessage(IMessage message)
        {
            ITextMessage textMessage = (ITextMessage)message;
            return XmlUtil.Deserialize(GetRuntimeType(textMessage.NMSType), textMessage.Text);
        }

        /// <summary>The type of that full name in any loaded assembly, or null.</summary>
        private static Type GetRuntimeType(string typeName)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(typeName);
                if (type != null)
                {
                    return type;
                }
            }
            return null;
        }

        private static ITextMessage SerializeObjToMessage(ITextMessage message, object obj)
        {
            message.NMSType = obj.GetType().FullName;
            message.Text = XmlUtil.Serialize(obj);
            return message;
        }
    }
}

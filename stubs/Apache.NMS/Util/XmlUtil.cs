// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;
using System.IO;
using System.Xml.Serialization;

namespace Apache.NMS.Util
{
    /// <summary>Turns an object into XML text and back, for NMSConvert.</summary>
    public class XmlUtil
    {
        internal static string Serialize(object obj)
        {
            StringWriter writer = new StringWriter();
            new XmlSerializer(obj.GetType()).Serialize(writer, obj);
            return writer.ToString();
        }

        internal static object Deserialize(Type objType, string text)
        {
            return new XmlSerializer(objType).Deserialize(new StringReader(text));
        }
    }
}

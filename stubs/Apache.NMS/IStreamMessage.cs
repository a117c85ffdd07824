// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;

namespace Apache.NMS
{
    public interface IStreamMessage : IMessage
    {
        bool ReadBoolean();
        byte ReadByte();
        int ReadBytes(byte[] value);
        char ReadChar();
        short ReadInt16();
        int ReadInt32();
        long ReadInt64();
        float ReadSingle();
        double ReadDouble();
        string ReadString();
        object ReadObject();
        void WriteBoolean(bool value);
        void WriteByte(byte value);
        void WriteBytes(byte[] value);
        void WriteBytes(byte[] value, int offset, int length);
        void WriteChar(char value);
        void WriteInt16(short value);
        void WriteInt32(int value);
        void WriteInt64(long value);
        void WriteSingle(float value);
        void WriteDouble(double value);
        void WriteString(string value);
        void WriteObject(object value);
        void Reset();
    }
}

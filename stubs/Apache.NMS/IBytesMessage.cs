// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;

namespace Apache.NMS
{
    public interface IBytesMessage : IMessage
    {
        byte[] Content { get; set; }
        long BodyLength { get; }
        byte ReadByte();
        void WriteByte(byte value);
        bool ReadBoolean();
        void WriteBoolean(bool value);
        char ReadChar();
        void WriteChar(char value);
        short ReadInt16();
        void WriteInt16(short value);
        int ReadInt32();
        void WriteInt32(int value);
        long ReadInt64();
        void WriteInt64(long value);
        float ReadSingle();
        void WriteSingle(float value);
        double ReadDouble();
        void WriteDouble(double value);
        int ReadBytes(byte[] value);
        int ReadBytes(byte[] value, int length);
        void WriteBytes(byte[] value);
        void WriteBytes(byte[] value, int offset, int length);
        string ReadString();
        void WriteString(string value);
        void WriteObject(object value);
        void Reset();
    }
}

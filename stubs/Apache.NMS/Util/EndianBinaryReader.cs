// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;
using System.IO;
using System.Text;

namespace Apache.NMS.Util
{
    /// <summary>A BinaryReader that reads back what EndianBinaryWriter writes: big-endian numbers, big-endian UTF-16 chars.</summary>
    public class EndianBinaryReader : BinaryReader
    {
        public EndianBinaryReader(Stream input) : base(input, Encoding.BigEndianUnicode)
        {
        }

        public override char ReadChar()
        {
            return (char)EndianSupport.SwitchEndian(base.ReadUInt16());
        }

        /// <summary>Reads up to count chars; fewer at the end of the stream.</summary>
        public override char[] ReadChars(int count)
        {
            char[] chars = new char[count];
            Array.Resize(ref chars, ReadCharsInto(chars, 0, count));
            return chars;
        }

        public override int Read(char[] buffer, int index, int count)
        {
            return ReadCharsInto(buffer, index, count);
        }

        public override string ReadString()
        {
            int length = EndianSupport.SwitchEndian(base.ReadInt32());
            char[] chars = new char[length];
            if (ReadCharsInto(chars, 0, length) < length)
            {
                throw new EndOfStreamException();
            }
            return new string(chars);
        }

        public override short ReadInt16()
        {
            return EndianSupport.SwitchEndian(base.ReadInt16());
        }

        public override ushort ReadUInt16()
        {
            return EndianSupport.SwitchEndian(base.ReadUInt16());
        }

        public override int ReadInt32()
        {
            return EndianSupport.SwitchEndian(base.ReadInt32());
        }

        public override uint ReadUInt32()
        {
            return EndianSupport.SwitchEndian(base.ReadUInt32());
        }

        public override long ReadInt64()
        {
            return EndianSupport.SwitchEndian(base.ReadInt64());
        }

        public override ulong ReadUInt64()
        {
            return EndianSupport.SwitchEndian(base.ReadUInt64());
        }

        public override float ReadSingle()
        {
            return BitConverter.Int32BitsToSingle(EndianSupport.SwitchEndian(base.ReadInt32()));
        }

        public override double ReadDouble()
        {
            return BitConverter.Int64BitsToDouble(EndianSupport.SwitchEndian(base.ReadInt64()));
        }

        /// <summary>Reads big-endian UTF-16 code units into buffer and returns how many whole chars it read.</summary>
        private int ReadCharsInto(char[] buffer, int index, int count)
        {
            byte[] bytes = base.ReadBytes(count * 2);
            int read = bytes.Length / 2;
            for (int i = 0; i < read; i++)
            {
                buffer[index + i] = (char)(bytes[2 * i] << 8 | bytes[2 * i + 1]);
            }
            return read;
        }
    }
}

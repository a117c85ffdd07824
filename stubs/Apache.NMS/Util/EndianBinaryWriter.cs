// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;
using System.IO;
using System.Text;

namespace Apache.NMS.Util
{
    /// <summary>
    /// A BinaryWriter that writes numbers big-endian, each char as a big-endian UTF-16 code unit, and a
    /// string as its char count (a big-endian int) followed by its chars. EndianBinaryReader reads them back.
    /// </summary>
    public class EndianBinaryWriter : BinaryWriter
    {
        public EndianBinaryWriter(Stream output) : base(output, Encoding.BigEndianUnicode)
        {
        }

        public override void Write(char ch)
        {
            base.Write(EndianSupport.SwitchEndian((ushort)ch));
        }

        public override void Write(char[] chars)
        {
            WriteChars(chars, 0, chars.Length);
        }

        public override void Write(char[] chars, int index, int count)
        {
            WriteChars(chars, index, count);
        }

        public override void Write(string text)
        {
            base.Write(EndianSupport.SwitchEndian(text.Length));
            WriteChars(text.ToCharArray(), 0, text.Length);
        }

        public override void Write(short value)
        {
            base.Write(EndianSupport.SwitchEndian(value));
        }

        public override void Write(ushort value)
        {
            base.Write(EndianSupport.SwitchEndian(value));
        }

        public override void Write(int value)
        {
            base.Write(EndianSupport.SwitchEndian(value));
        }

        public override void Write(uint value)
        {
            base.Write(EndianSupport.SwitchEndian(value));
        }

        public override void Write(long value)
        {
            base.Write(EndianSupport.SwitchEndian(value));
        }

        public override void Write(ulong value)
        {
            base.Write(EndianSupport.SwitchEndian(value));
        }

        public override void Write(float value)
        {
            base.Write(EndianSupport.SwitchEndian(BitConverter.SingleToInt32Bits(value)));
        }

        public override void Write(double value)
        {
            base.Write(EndianSupport.SwitchEndian(BitConverter.DoubleToInt64Bits(value)));
        }

        private void WriteChars(char[] chars, int index, int count)
        {
            for (int i = index; i < index + count; i++)
            {
                base.Write(EndianSupport.SwitchEndian((ushort)chars[i]));
            }
        }
    }
}

// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System.Buffers.Binary;

namespace Apache.NMS.Util
{
    /// <summary>
    /// Reverses the byte order of a number. BinaryReader and BinaryWriter always use little-endian order,
    /// so a value swapped on its way through them is read or written big-endian on any machine.
    /// </summary>
    public class EndianSupport
    {
        internal static short SwitchEndian(short x)
        {
            return BinaryPrimitives.ReverseEndianness(x);
        }

        internal static ushort SwitchEndian(ushort x)
        {
            return BinaryPrimitives.ReverseEndianness(x);
        }

        internal static int SwitchEndian(int x)
        {
            return BinaryPrimitives.ReverseEndianness(x);
        }

        internal static uint SwitchEndian(uint x)
        {
            return BinaryPrimitives.ReverseEndianness(x);
        }

        internal static long SwitchEndian(long x)
        {
            return BinaryPrimitives.ReverseEndianness(x);
        }

        internal static ulong SwitchEndian(ulong x)
        {
            return BinaryPrimitives.ReverseEndianness(x);
        }
    }
}

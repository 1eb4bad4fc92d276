/*
 * Computes a 16-bit CRC over a byte array with a 256-entry table built once in the static
 * constructor from the reflected polynomial 0xA001. The CRC starts at 0 and has no final XOR, and
 * CrashManager uses it to fingerprint program files.
 */
namespace AV
{
    public static class Crc16
    {
        const ushort polynomial = 0xA001;
        static readonly ushort[] table = new ushort[256];

        public static ushort ComputeChecksum(byte[] bytes)
        {
            ushort crc = 0;

            for (int i = 0; i < bytes.Length; ++i)
            {
                // The running CRC's low byte mixed with the next input byte picks the table entry,
                // while the high byte shifts down; an empty array returns 0.
                byte index = (byte)(crc ^ bytes[i]);
                crc = (ushort)((crc >> 8) ^ table[index]);
            }

            return crc;
        }

        static Crc16()
        {
            for (ushort i = 0; i < table.Length; ++i)
            {
                ushort value = 0;
                ushort temp = i;

                for (byte j = 0; j < 8; ++j)
                {
                    // Entry i is the result of feeding i's eight bits through the polynomial one
                    // at a time, so each lookup does eight steps.
                    if (((value ^ temp) & 0x0001) != 0)
                    {
                        value = (ushort)((value >> 1) ^ polynomial);
                    }
                    else
                    {
                        value >>= 1;
                    }

                    temp >>= 1;
                }

                table[i] = value;
            }
        }
    }
}

using System;
using System.IO;

namespace DorriNex
{
    /// <summary>
    /// Builds Intel HEX records for Bootloader.CreateBootloadingHexFile, one IntelHexStructure at a
    /// time, and writes each as a ":LLAAAATT&lt;data&gt;CC" line whose bytes sum to zero, the check
    /// Bootloader.ParseRecord makes.
    /// </summary>
    public class IntelHex
    {
        private IntelHexStructure record = new IntelHexStructure();

        /// <summary>
        /// No cipher is defined for the image, so encryption is not applied to the data; the A0
        /// record of the file already tells the target the encryption setting.
        /// </summary>
        public void NewRecord(int type, int address, byte[] data, int length, int encryption)
        {
            record.type = type;
            record.address = address;
            record.dataLen = length;
            if (length > 0)
            {
                Array.Copy(data, record.dataClear, length);
                Array.Copy(data, record.data, length);
            }
            record.checksum = Checksum();
        }

        public void Write(StreamWriter outFile)
        {
            string line = ":" + record.dataLen.ToString("X2") + record.address.ToString("X4") + record.type.ToString("X2");
            for (int i = 0; i < record.dataLen; i++)
            {
                line += record.data[i].ToString("X2");
            }
            outFile.WriteLine(line + record.checksum.ToString("X2"));
        }

        private byte Checksum()
        {
            int sum = record.dataLen + (record.address >> 8) + record.address + record.type;
            for (int i = 0; i < record.dataLen; i++)
            {
                sum += record.data[i];
            }
            return (byte)(-sum);
        }
    }
}

// PICkitS.cs - stand-in for the PICkit Serial Analyzer library (PICkitS.dll). It is not the
// vendor library: it has only the members DorriNex calls (src/DorriNex/AlroTo.cs), with the
// signatures used there, and it reaches the same simulated supply units as the GalmeBex
// stand-in by calling that library (stubs/GalmeBexLib, libGalmeBexLib.so) through P/Invoke.
//
// I2C master behaviour as AlroTo expects it:
//   Read with count <= 2 fills data[0..count-1]; with count > 2 it is an SMBus block read and
//   fills data[0] with the block byte count and the payload from data[1] on (AlroTo moves it
//   down). Write_Using_PEC takes count <= 2 bytes from data[0..], or with count > 2 a block
//   whose data[0] is the byte count and the payload data[1..count-1] (as AlroTo builds it),
//   and gives back the SMBus PEC (CRC-8, polynomial 0x07) of the whole write frame.
//   An address nobody answers makes both return false at once.
using System;
using System.Runtime.InteropServices;

namespace PICkitS
{
    internal static class Native
    {
        [DllImport("GalmeBexLib.dll")]
        internal static extern IntPtr XP_CreateHandle(UInt32 Flags, UInt32 ApiVersion);

        [DllImport("GalmeBexLib.dll")]
        internal static extern UInt32 XP_FindDevice(IntPtr hXpHandle, UInt32 Flags, UInt32 DeviceId, UInt32 PositionIndex);

        [DllImport("GalmeBexLib.dll")]
        internal static extern UInt32 XP_ReleaseHandle(IntPtr hXpHandle);

        [DllImport("GalmeBexLib.dll")]
        internal static extern UInt32 XP_ProcessDevice(IntPtr hXpHandle, UInt32 Port, UInt32 Protocol, UInt32 Flags,
            UInt32 Address, UInt32 Register, UInt32 iSize, byte[] iBuffer, UInt32 oSize, byte[] oBuffer, ref UInt32 pulRead);

        internal const UInt32 PROTOCOL_PMBUS = 1;

        // The analyzer's bus: a handle of its own on the simulated I2C bus (port 0).
        internal static IntPtr Bus = IntPtr.Zero;

        internal static bool Transfer(byte addr, byte cmd, byte[] wr, byte[] rd, out UInt32 got)
        {
            got = 0;
            if (Bus == IntPtr.Zero)
                return false;
            UInt32 w = (UInt32)(wr?.Length ?? 0), r = (UInt32)(rd?.Length ?? 0);
            return XP_ProcessDevice(Bus, 0, PROTOCOL_PMBUS, 0, addr, cmd, w, w == 0 ? null : wr, r, r == 0 ? null : rd, ref got) == 0;
        }
    }

    public static class Device
    {
        public static bool Initialize_PICkitSerial()
        {
            if (Native.Bus != IntPtr.Zero)
                return true;
            IntPtr h = Native.XP_CreateHandle(0, 256);
            if (h == IntPtr.Zero)
                return false;
            if (Native.XP_FindDevice(h, 0, 1, 0) != 0)
            {
                Native.XP_ReleaseHandle(h);
                return false;
            }
            Native.Bus = h;
            return true;
        }

        public static void Cleanup()
        {
            if (Native.Bus != IntPtr.Zero)
                Native.XP_ReleaseHandle(Native.Bus);
            Native.Bus = IntPtr.Zero;
        }

        // The analyzer keeps no error state of its own here, so these have nothing to clear.
        public static void Clear_Comm_Errors() { }

        public static void Clear_Status_Errors() { }

        public static void Reset_Control_Block() { }
    }

    public static class I2CM
    {
        private static int readWaitTime = 200;

        public static bool Configure_PICkitSerial_For_I2CMaster()
        {
            return Native.Bus != IntPtr.Zero;
        }

        public static int Get_Read_Wait_Time()
        {
            return readWaitTime;
        }

        public static void Set_Read_Wait_Time(int time)
        {
            readWaitTime = time;
        }

        public static bool Read(byte addr, byte cmd, byte count, ref byte[] data, ref string echo)
        {
            if (data == null || count == 0)
                return false;
            byte[] got = new byte[count];
            if (!Native.Transfer(addr, cmd, null, got, out UInt32 n))
            {
                echo = $"R {addr:X2} {cmd:X2}: NAK";
                return false;
            }
            int at = 0;
            if (count > 2)
                data[at++] = (byte)n;
            for (int i = 0; i < count && at < data.Length; i++)
                data[at++] = got[i];
            echo = $"R {addr:X2} {cmd:X2}: {BitConverter.ToString(data, 0, at)}";
            return true;
        }

        public static bool Write_Using_PEC(byte addr, byte cmd, byte count, ref byte[] data, ref byte pec, ref string echo)
        {
            if (data == null || data.Length < count)
                return false;
            int skip = count > 2 ? 1 : 0;
            byte[] payload = new byte[count - skip];
            Array.Copy(data, skip, payload, 0, payload.Length);
            byte crc = Crc8(0, (byte)(addr & 0xFE));
            crc = Crc8(crc, cmd);
            for (int i = 0; i < count; i++)
                crc = Crc8(crc, data[i]);
            if (!Native.Transfer(addr, cmd, payload, null, out _))
            {
                echo = $"W {addr:X2} {cmd:X2}: NAK";
                return false;
            }
            pec = crc;
            echo = $"W {addr:X2} {cmd:X2} {BitConverter.ToString(data, 0, count)} PEC {crc:X2}";
            return true;
        }

        private static byte Crc8(byte crc, byte b)
        {
            crc ^= b;
            for (int k = 0; k < 8; k++)
                crc = (byte)((crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1);
            return crc;
        }
    }
}

/*
 * Declares P/Invoke bindings into GalmeBexLib.dll for device handles and lookup, raw device reads,
 * writes and scans, per-port I2C, CAN and UART setup, serial port I/O, PMBus linear number
 * conversion, CRCs and I2C timing. Every XP_ function except XP_CreateHandle takes an nint
 * hXpHandle as its first argument, and the nint returned by XP_CreateHandle is the only
 * handle-producing call declared. Output goes into caller-allocated byte arrays and ref UInt32
 * parameters. A byte[] of a blittable type is pinned and passed as a pointer, so native code fills
 * the caller's array in place.
 */
using System;
using System.Runtime.InteropServices;

namespace DorriNex
{
    /// <summary>
    /// These are bindings to GalmeBexLib.dll. The DLL is loaded on first call, so a missing file
    /// only surfaces then, as DllNotFoundException.
    /// </summary>
    class GalmeBexLibrary
    {
        //Usb management

        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 GetDevicePath(UInt32 PositionIndex, ref Guid InterfaceGuid, byte[] Devicepath, UInt32 DevicePathSize, byte[] InstanceId, UInt32 InstanceIdSize);

        /// <summary>
        /// Returns an nint of the same type that every other XP_ function receives as hXpHandle.
        /// </summary>
        [DllImport("GalmeBexLib.dll")]
        public static extern nint XP_CreateHandle(UInt32 Flags, UInt32 ApiVersion);

        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_ReleaseHandle(nint hXpHandle);

        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_CloseDevice(nint hXpHandle);

        /// <summary>
        /// Flags, DeviceId and PositionIndex are passed through unchanged; no managed code checks
        /// them.
        /// </summary>
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_FindDevice(nint hXpHandle, UInt32 Flags, UInt32 DeviceId, UInt32 PositionIndex);

        /// <summary>
        /// Size is passed separately from pcBuffer, and nothing here compares it with
        /// pcBuffer.Length, so callers must keep the two consistent. pulRead is by reference, so
        /// the native side can write a count back into the caller's variable.
        /// </summary>
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_DeviceInformation(nint hXpHandle, UInt32 Flags, UInt32 Size, byte[] pcBuffer, ref UInt32 pulRead);

        /// <summary>
        /// Same buffer and count pattern as XP_DeviceInformation, with port, protocol, address and
        /// register selecting the target.
        /// </summary>
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_ReadDevice(nint hXpHandle, UInt32 PortNb, UInt32 Protocol, UInt32 Flags, UInt32 Address, UInt32 Register, UInt32 Size, Byte[] pcBuffer, ref UInt32 pulRead);

        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_WriteDevice(nint hXpHandle, UInt32 PortNb, UInt32 Protocol, UInt32 Flags, UInt32 Address, UInt32 Register, UInt32 Size, Byte[] pcBuffer);

        /// <summary>
        /// Unlike XP_ReadDevice, there is no Register argument, only the address and the buffer
        /// size.
        /// </summary>
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_ScanDevice(nint hXpHandle, UInt32 PortNb, UInt32 Protocol, UInt32 Flags, UInt32 Address, UInt32 Size, Byte[] pcBuffer, ref UInt32 pulRead);

        // I2C configuration
        [DllImport("GalmeBexLib.dll", EntryPoint = "XP_SetConfigI2c")]
        public static extern UInt32 XP_SetConfigI2C(nint hXpHandle, UInt32 Port, UInt32 Protocol, UInt32 I2cClock, UInt32 I2cFlags, UInt32 I2cPullUp);

        /// <summary>
        /// EntryPoint binds these C# names to the exports spelled with a lowercase c. Native export
        /// lookup is case-sensitive, so removing EntryPoint would raise EntryPointNotFoundException
        /// on the first call.
        /// </summary>
        [DllImport("GalmeBexLib.dll", EntryPoint = "XP_GetConfigI2c")]
        public static extern UInt32 XP_GetConfigI2C(nint hXpHandle, UInt32 Port, UInt32 Protocol, ref UInt32 I2cClock, ref UInt32 I2cFlags, ref UInt32 I2cPullUp);

        // CAN configuration
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_SetConfigCAN(nint hXpHandle, UInt32 Port, UInt32 Protocol, UInt32 Clock, UInt32 Flags);

        /// <summary>
        /// Takes the same values as XP_SetConfigCAN, but by reference, so the native side writes
        /// the current settings into the caller's variables.
        /// </summary>
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_GetConfigCAN(nint hXpHandle, UInt32 Port, UInt32 Protocol, ref UInt32 Clock, ref UInt32 Flags);

        // UART configuration
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_SetConfigUART(nint hXpHandle, UInt32 Port, UInt32 Protocol, UInt32 Clock, UInt32 StopBits, UInt32 Parity, UInt32 BitCount, UInt32 Flags);

        /// <summary>
        /// The ref parameters mirror XP_SetConfigUART in the same order.
        /// </summary>
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_GetConfigUART(nint hXpHandle, UInt32 Port, UInt32 Protocol, ref UInt32 Clock, ref UInt32 StopBits, ref UInt32 Parity, ref UInt32 BitCount, ref UInt32 Flags);

        // Smart command execution
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_ProcessDevice(nint hXpHandle, UInt32 Port, UInt32 Protocol, UInt32 Flags, UInt32 Address, UInt32 Register, UInt32 iSize, Byte[] iBuffer, UInt32 oSize, Byte[] oBuffer, ref UInt32 pulRead);

        // I2C
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XpWriteI2c(nint hUsb, UInt32 Type, UInt32 Adr, UInt32 Offset, UInt32 Size, Byte[] pcBuffer);

        /// <summary>
        /// Takes an hUsb handle and no port or protocol argument, unlike the XP_ read and write
        /// calls.
        /// </summary>
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XpReadI2c(nint hUsb, UInt32 Type, UInt32 Adr, UInt32 Offset, UInt32 Size, Byte[] pcBuffer, ref UInt32 pulRead);

        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XpScanI2c(nint hUsb, UInt32 Adr, UInt32 Size, Byte[] pcBuffer, ref UInt32 pulRead);

        //Serial Port communications
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_OpenSerial(nint hXpHandle, UInt32 Port, UInt32 Type);

        /// <summary>
        /// Same port and type arguments as XP_OpenSerial.
        /// </summary>
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_CloseSerial(nint hXpHandle, UInt32 Port, UInt32 Type);

        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_FlushSerial(nint hXpHandle, UInt32 Port, UInt32 Type);

        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_WriteSerial(nint hXpHandle, UInt32 Port, UInt32 Type, UInt32 Size, Byte[] pcBuffer);

        /// <summary>
        /// Like XP_WriteSerial, but pulRead receives a count through its reference.
        /// </summary>
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_ReadSerial(nint hXpHandle, UInt32 Port, UInt32 Type, UInt32 Size, Byte[] pcBuffer, ref UInt32 pulRead);

        //Standard PMBUS linear number conversion
        [DllImport("GalmeBexLib.dll")]
        public static extern Single PmbusLinearToFloat(UInt32 Data);

        /// <summary>
        /// pcBuffer has no length argument, so the native side gets only a pointer and the caller
        /// must supply a large enough array.
        /// </summary>
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 FloatToPmbusLinear(Single fData, Byte[] pcBuffer);

        /// <summary>
        /// Returns the value directly as Single, with VoutMode passed alongside the raw data.
        /// </summary>
        [DllImport("GalmeBexLib.dll")]
        public static extern Single PmbusLinearVoutToFloat(UInt32 Data, UInt32 VoutMode);

        /// <summary>
        /// Same output-buffer rule as FloatToPmbusLinear, with no length passed.
        /// </summary>
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 FloatToPmbusLinearVout(Single fData, UInt32 VoutMode, Byte[] pcBuffer);

        //PMBUS CRCs calculation
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 Crc8Block(Byte[] pcBuffer, UInt32 Size, UInt32 crc);

        /// <summary>
        /// Unlike Crc8Block, takes no starting CRC, so it cannot be chained across buffers.
        /// </summary>
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 ModBusCrc(Byte[] pcBuffer, UInt32 Size);

        //Device Set/Get Delay
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_SetDelayI2c(nint hXpHandle, UInt32 Port, UInt32 Protocol, UInt32 TimeoutDelay, UInt32 ReadDelay, UInt32 WriteDelay, UInt32 RetryDelay, UInt32 MaxRetry);

        /// <summary>
        /// The five ref outputs match, in order, the Globals fields ToutDelay, RdDelay, WrDelay,
        /// RetryDelay and MaxRetries.
        /// </summary>
        [DllImport("GalmeBexLib.dll")]
        public static extern UInt32 XP_GetDelayI2c(nint hXpHandle, UInt32 Port, UInt32 Protocol, ref UInt32 TimeoutDelay, ref UInt32 ReadDelay, ref UInt32 WriteDelay, ref UInt32 RetryDelay, ref UInt32 MaxRetry);

    }
}

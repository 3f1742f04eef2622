/*++
Module Name:
    ValvaDex.cs

Abstract:
    This module contains the constants shared with the interface adapter:
    device types, ports, protocols, address modes, device states and
    return status codes.
--*/

using System;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Gives numeric codes for an interface adapter connection: device kind, port, protocol, I2C
/// address mode, device state and return status, as public UInt32 constants in a static class with
/// no state or methods. The groups reuse the same small numbers, so 0 means DEVICE_NONE,
/// PORT_CYVADEX_I2C_0, PROTOCOL_NONE, XP_I2C_NO_ADR, DEVICE_STATE_UNDEFINED and ERR_SUCCESS at
/// once. Since these are plain integers rather than enums, the compiler will not stop a value from
/// one group being passed where another group is expected. The attribute silences the analyzer rule
/// about classes that are never instantiated.
/// </summary>
[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
public static class ValvaDexConst
{
	/// <summary>
	/// Device kinds run from 0 to 3, with 0 meaning no device.
	/// </summary>
	public const UInt32 DEVICE_NONE                             = 0x0000;
	public const UInt32 DEVICE_GALMEBEX_USB                      = 0x0001;
	public const UInt32 DEVICE_PICKIT                           = 0x0002;
	public const UInt32 DEVICE_IPORT                            = 0x0003;

	/// <summary>
	/// Ports 0x00 to 0x0D come in _0/_1 pairs, so the low bit gives the instance and value &gt;&gt;
	/// 1 gives the bus kind: RS485_FULL_1 = 9 gives instance 1 and kind 4, the same kind as
	/// RS485_FULL_0 = 8; ETHERNET at 0x0E has no partner.
	/// </summary>
	public const UInt32 PORT_CYVADEX_I2C_0                        = 0x0000;
	public const UInt32 PORT_CYVADEX_I2C_1                        = 0x0001;
	public const UInt32 PORT_CYVADEX_UART_0                       = 0x0002;
	public const UInt32 PORT_CYVADEX_UART_1                       = 0x0003;
	public const UInt32 PORT_CYVADEX_RS232_0                      = 0x0004;
	public const UInt32 PORT_CYVADEX_RS232_1                      = 0x0005;
	public const UInt32 PORT_CYVADEX_RS485_HALF_0                 = 0x0006;
	public const UInt32 PORT_CYVADEX_RS485_HALF_1                 = 0x0007;
	public const UInt32 PORT_CYVADEX_RS485_FULL_0                 = 0x0008;
	public const UInt32 PORT_CYVADEX_RS485_FULL_1                 = 0x0009;
	public const UInt32 PORT_CYVADEX_SPI_0                        = 0x000A;
	public const UInt32 PORT_CYVADEX_SPI_1                        = 0x000B;
	public const UInt32 PORT_CYVADEX_CAN_0                        = 0x000C;
	public const UInt32 PORT_CYVADEX_CAN_1                        = 0x000D;
	public const UInt32 PORT_CYVADEX_ETHERNET                     = 0x000E;

	/// <summary>
	/// Protocol codes are dense from 0 to 5, with 0 meaning none.
	/// </summary>
	public const UInt32 PROTOCOL_NONE                           = 0x0000;
	public const UInt32 PROTOCOL_PMBUS                          = 0x0001;
	public const UInt32 PROTOCOL_MODBUS                         = 0x0002;
	public const UInt32 PROTOCOL_SCPI                           = 0x0003;
	public const UInt32 PROTOCOL_CANOPEN                        = 0x0004;
	public const UInt32 PROTOCOL_TCPIP                          = 0x0005;

	/// <summary>
	/// The three address modes, 0 to 2, name no address, an 8-bit address or a 16-bit address.
	/// </summary>
	public const UInt32 XP_I2C_NO_ADR                           = 0x0000;
	public const UInt32 XP_I2C_8BITS_ADR                        = 0x0001;
	public const UInt32 XP_I2C_16BITS_ADR	                    = 0x0002;

	/// <summary>
	/// State values rise from 1 to 3 through handle created, open and close, with 0 meaning
	/// undefined.
	/// </summary>
	public const UInt32 DEVICE_STATE_UNDEFINED                  = 0x0000;
	public const UInt32 DEVICE_STATE_HANDLE_CREATED             = 0x0001;
	public const UInt32 DEVICE_STATE_DEVICE_OPEN                = 0x0002;
	public const UInt32 DEVICE_STATE_DEVICE_CLOSE               = 0x0003;

	/* Return Status */
	public const UInt32 ERR_SUCCESS                             = 0;
	/// <summary>
	/// Status codes are sparse: 0 is the only success value, and numbers such as 1, 2, 5 and 9 have
	/// no name, so looking up a name by value can find nothing.
	/// </summary>
	public const UInt32 ERR_INVALID_COMMAND                     = 3;
	public const UInt32 ERR_ACCESS_DENIED                       = 4;
	public const UInt32 ERR_UNIT_NOT_FOUND                      = 6;
	public const UInt32 ERR_DEVICE_REMOVED                      = 7;
	public const UInt32 ERR_COMMUNICATIONS_ERROR                = 8;
	public const UInt32 ERR_MEM_CORRUPT                         = 10;
	public const UInt32 ERR_INVALID_PARAMETER                   = 12;
	public const UInt32 ERR_INVALID_ADDRESS                     = 13;
	public const UInt32 ERR_INVALID_CELL_TYPE                   = 14;
	public const UInt32 ERR_DEVICE_IN_USE                       = 16;
	public const UInt32 ERR_INVALID_API_VERSION                 = 17;
	/// <summary>
	/// ERR_TIME_OUT_ERROR (18) and ERR_TIME_OUT (42) are different codes, as are
	/// ERR_COMMUNICATIONS_ERROR (8) and ERR_COMM_ERROR (55), and ERR_UNIT_NOT_FOUND (6) and
	/// ERR_DEVICE_NOT_FOUND (43), so a check for one does not catch its look-alike.
	/// </summary>
	public const UInt32 ERR_TIME_OUT_ERROR                      = 18;
	public const UInt32 ERR_ITEM_NOT_FOUND                      = 19;
	public const UInt32 ERR_NOT_ENOUGH_MEMORY                   = 21;
	public const UInt32 ERR_INVALID_PACKET                      = 23;
	public const UInt32 ERR_INVALID_CONTENT                     = 24;
	public const UInt32 ERR_DEVICE_DID_RESET                    = 25;
	public const UInt32 ERR_ALREADY_LOCKED                      = 27;
	public const UInt32 ERR_HARDWARE_FAILURE                    = 28;
	public const UInt32 ERR_CONTEXT_INIT_FAILED                 = 32;
	public const UInt32 ERR_FUNCTION_NOT_ENABLED                = 39;
	public const UInt32 ERR_INVALID_DEVICE_RESPONSE             = 40;
	public const UInt32 ERR_USAGE_TIME_EXPIRED                  = 41;
	public const UInt32 ERR_TIME_OUT                            = 42;
	public const UInt32 ERR_DEVICE_NOT_FOUND                    = 43;
	public const UInt32 ERR_I2C_NAK                             = 44;
	public const UInt32 ERR_INVALID_CRC                         = 45;
	public const UInt32 ERR_TCP_WRONG_SIG                       = 48;
	public const UInt32 ERR_TCP_UNKNOW_CMD                      = 49;
	public const UInt32 ERR_I2C_LOST_ARBITRATION                = 50;
	public const UInt32 ERR_INVALID_PKT_HEADER                  = 51;
	public const UInt32 ERR_INVALID_PKT_SIZE                    = 52;
	public const UInt32 ERR_INVALID_PORT                        = 53;
	public const UInt32 ERR_INVALID_PROTOCOL                    = 54;
	public const UInt32 ERR_COMM_ERROR                          = 55;
	public const UInt32 ERR_PARITY_ERROR                        = 56;
	public const UInt32 ERR_INVALID_DEVICE_STATUS               = 57;
	public const UInt32 ERR_WAITING_RESPONSE                    = 58;
	public const UInt32 ERR_ABORT                               = 59;
	public const UInt32 ERR_TOGGLE_BIT                          = 60;
	/// <summary>
	/// ERR_INVALID_STATUS at 255 is the largest code, far above the 60 of ERR_TOGGLE_BIT before it.
	/// </summary>
	public const UInt32 ERR_INVALID_STATUS                      = 255;
}

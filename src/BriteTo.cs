/*++

Module Name:

    briteTo.cs

Abstract:

    Enumerates PMBUS Commands

--*/

using System;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Names the command codes used over PMBus, as public UInt16 constants in a static class that holds
/// no state and has no methods. The codes rise from 0x01 to 0xFF in order, with gaps. They are
/// grouped into control, output and input limits, status, telemetry reads, manufacturer data, and
/// codes from 0xD0 upward. Because these are C# const fields, each value is copied into calling
/// assemblies when they compile, so changing one means rebuilding those callers. The attribute
/// silences the analyzer's spelling check for the MFR token in member names.
/// </summary>
[SuppressMessage("Microsoft.Style", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "MFR")]
public static class BriteTo
{
	/// <summary>
	/// Every value in this class is at most 0xFF, so narrowing any of them to a byte loses no bits;
	/// the UInt16 type only widens how they are stored.
	/// </summary>
	public const UInt16 PMBUS_OPERATION                     = 0x01;
	public const UInt16 PMBUS_CLEAR_FAULTS                  = 0x03;
	public const UInt16 PMBUS_WRITE_PROTECT                 = 0x10;
	public const UInt16 PMBUS_STORE_DEFAULT_ALL             = 0x11;
	public const UInt16 PMBUS_RESTORE_DEFAULT_ALL           = 0x12;
	/// <summary>
	/// Store and restore come in default and user pairs, at 0x11/0x12 and 0x15/0x16, and in both
	/// pairs the restore code is one above its store code.
	/// </summary>
	public const UInt16 PMBUS_STORE_USER_ALL                = 0x15;
	public const UInt16 PMBUS_RESTORE_USER_ALL              = 0x16;
	public const UInt16 PMBUS_VOUT_MODE                     = 0x20;
	public const UInt16 PMBUS_VOUT_COMMAND                  = 0x21;
	/// <summary>
	/// PMBUS_POUT_MAX (0x31) and PMBUS_MFR_POUT_MAX (0xA7) are separate codes with similar names,
	/// so picking the wrong one sends a different command.
	/// </summary>
	public const UInt16 PMBUS_POUT_MAX                      = 0x31;
	/// <summary>
	/// Fan config codes 0x3A and 0x3D each cover a pair of fans, while only fan 1 has a command
	/// code here, at 0x3B.
	/// </summary>
	public const UInt16 PMBUS_FAN_CONFIG_1_2                = 0x3A;
	public const UInt16 PMBUS_FAN_COMMAND_1                 = 0x3B;
	public const UInt16 PMBUS_FAN_CONFIG_3_4                = 0x3D;
	/// <summary>
	/// In the limit blocks from 0x40 to 0x5A, each FAULT_RESPONSE code sits right after the
	/// FAULT_LIMIT with the same prefix: VOUT_OV goes 0x40 to 0x41, VOUT_UV 0x44 to 0x45, IOUT_OC
	/// 0x46 to 0x47, VIN_OV 0x55 to 0x56 and VIN_UV 0x59 to 0x5A.
	/// </summary>
	public const UInt16 PMBUS_VOUT_OV_FAULT_LIMIT           = 0x40;
	public const UInt16 PMBUS_VOUT_OV_FAULT_RESPONSE        = 0x41;
	public const UInt16 PMBUS_VOUT_OV_WARN_LIMIT            = 0x42;
	public const UInt16 PMBUS_VOUT_UV_WARN_LIMIT            = 0x43;
	public const UInt16 PMBUS_VOUT_UV_FAULT_LIMIT           = 0x44;
	public const UInt16 PMBUS_VOUT_UV_FAULT_RESPONSE        = 0x45;
	public const UInt16 PMBUS_IOUT_OC_FAULT_LIMIT           = 0x46;
	public const UInt16 PMBUS_IOUT_OC_FAULT_RESPONSE        = 0x47;
	public const UInt16 PMBUS_IOUT_OC_LV_FAULT_LIMIT        = 0x48;
	public const UInt16 PMBUS_IOUT_OC_WARN_LIMIT            = 0x4A;
	/// <summary>
	/// The temperature block breaks that limit-then-response order: primary warn and fault are at
	/// 0x4D/0x4E, secondary fault at 0x4F, a single OT_FAULT_RESPONSE at 0x50, and secondary warn
	/// after it at 0x51.
	/// </summary>
	public const UInt16 PMBUS_OT_PRI_WARN_LIMIT             = 0x4D;
	public const UInt16 PMBUS_OT_PRI_FAULT_LIMIT            = 0x4E;
	public const UInt16 PMBUS_OT_SEC_FAULT_LIMIT            = 0x4F;
	public const UInt16 PMBUS_OT_FAULT_RESPONSE             = 0x50;
	public const UInt16 PMBUS_OT_SEC_WARN_LIMIT             = 0x51;
	public const UInt16 PMBUS_VIN_OV_FAULT_LIMIT            = 0x55;
	public const UInt16 PMBUS_VIN_OV_FAULT_RESPONSE         = 0x56;
	public const UInt16 PMBUS_VIN_OV_WARN_LIMIT             = 0x57;
	public const UInt16 PMBUS_VIN_UV_WARN_LIMIT             = 0x58;
	public const UInt16 PMBUS_VIN_UV_FAULT_LIMIT            = 0x59;
	public const UInt16 PMBUS_VIN_UV_FAULT_RESPONSE         = 0x5A;
	/// <summary>
	/// Status codes 0x78 through 0x82 have no gaps, so a loop from PMBUS_STATUS_BYTE to
	/// PMBUS_STATUS_FAN_3_4 visits all eleven of them.
	/// </summary>
	public const UInt16 PMBUS_STATUS_BYTE                   = 0x78;
	public const UInt16 PMBUS_STATUS_WORD                   = 0x79;
	public const UInt16 PMBUS_STATUS_VOUT                   = 0x7A;
	public const UInt16 PMBUS_STATUS_IOUT                   = 0x7B;
	public const UInt16 PMBUS_STATUS_INPUT                  = 0x7C;
	public const UInt16 PMBUS_STATUS_TEMPERATURE            = 0x7D;
	public const UInt16 PMBUS_STATUS_CML                    = 0x7E;
	public const UInt16 PMBUS_STATUS_OTHER                  = 0x7F;
	public const UInt16 PMBUS_STATUS_MFR_SPECIFIC           = 0x80;
	public const UInt16 PMBUS_STATUS_FAN_1_2                = 0x81;
	public const UInt16 PMBUS_STATUS_FAN_3_4                = 0x82;
	/// <summary>
	/// Telemetry reads are not contiguous: 0x89 and 0x8A are skipped between READ_VIN and
	/// READ_VOUT, and the log reads at 0x94, 0x95, 0x97 and 0x98 sit among them, with READ_POUT at
	/// 0x96.
	/// </summary>
	public const UInt16 PMBUS_READ_VIN                      = 0x88;
	public const UInt16 PMBUS_READ_VOUT                     = 0x8B;
	public const UInt16 PMBUS_READ_IOUT                     = 0x8C;
	public const UInt16 PMBUS_READ_TEMPERATURE_1            = 0x8D;
	public const UInt16 PMBUS_READ_TEMPERATURE_2            = 0x8E;
	public const UInt16 PMBUS_READ_TEMPERATURE_3            = 0x8F;
	public const UInt16 PMBUS_READ_FAN_SPEED_1              = 0x90;
	public const UInt16 PMBUS_READ_FAN_SPEED_2              = 0x91;
	public const UInt16 PMBUS_READ_FAN_SPEED_3              = 0x92;
	public const UInt16 PMBUS_READ_FAN_SPEED_4              = 0x93;
	public const UInt16 PMBUS_READ_STAT_LOG_VER             = 0x94;
	public const UInt16 PMBUS_READ_SHTDN_LOG_VER            = 0x95;
	public const UInt16 PMBUS_READ_POUT                     = 0x96;
	public const UInt16 PMBUS_READ_STAT_LOG                 = 0x97;
	public const UInt16 PMBUS_READ_SHTDN_LOG                = 0x98;
	public const UInt16 PMBUS_MFR_ID                        = 0x99;
	public const UInt16 PMBUS_MFR_MODEL                     = 0x9A;
	public const UInt16 PMBUS_MFR_REVISION                  = 0x9B;
	public const UInt16 PMBUS_MFR_LOCATION                  = 0x9C;
	public const UInt16 PMBUS_MFR_DATE                      = 0x9D;
	public const UInt16 PMBUS_MFR_SERIAL                    = 0x9E;
	/// <summary>
	/// Manufacturer ratings run from 0xA0 to 0xA9 without a gap, then skip to PRODUCT_CODE at 0xAD.
	/// </summary>
	public const UInt16 PMBUS_MFR_VIN_MIN                   = 0xA0;
	public const UInt16 PMBUS_MFR_VIN_MAX                   = 0xA1;
	public const UInt16 PMBUS_MFR_IIN_MAX                   = 0xA2;
	public const UInt16 PMBUS_MFR_PIN_MAX                   = 0xA3;
	public const UInt16 PMBUS_MFR_VOUT_MIN                  = 0xA4;
	public const UInt16 PMBUS_MFR_VOUT_MAX                  = 0xA5;
	public const UInt16 PMBUS_MFR_IOUT_MAX                  = 0xA6;
	public const UInt16 PMBUS_MFR_POUT_MAX                  = 0xA7;
	public const UInt16 PMBUS_MFR_TAMBIENT_MAX              = 0xA8;
	public const UInt16 PMBUS_MFR_TAMBIENT_MIN              = 0xA9;
	public const UInt16 PMBUS_MFR_PRODUCT_CODE              = 0xAD;
	public const UInt16 PMBUS_USER_DATA_00                  = 0xB0;
	public const UInt16 PMBUS_USER_DATA_01                  = 0xB1;
	public const UInt16 PMBUS_FIRMWARE_REVISION             = 0xD0;
	public const UInt16 PMBUS_RUN_TIME                      = 0xD1;      // hour
	/// <summary>
	/// Ramp codes do not pair by position: VOUT_RAMP_UP 0xD2 matches VOUT_RAMP_DOWN 0xDF by name,
	/// and CURRENT_RAMP_UP 0xDB matches CURRENT_RAMP_DOWN 0xDD, so a down code cannot be found by
	/// adding one to its up code.
	/// </summary>
	public const UInt16 PMBUS_VOUT_RAMP_UP                  = 0xD2;
	public const UInt16 PMBUS_SLAVE_ID                      = 0xD3;
	public const UInt16 PMBUS_SLAVE_BASE_ADDR               = 0xD4;
	/// <summary>
	/// Reading the bit fields, a value of 0x85 (1000 0101) has bit 0 set, bits 2:1 equal to (0x85
	/// &gt;&gt; 1) &amp; 3 = 2, and bit 7 set; the note gives no meaning to bits 6:3.
	/// </summary>
	public const UInt16 PMBUS_CAN_BUS_CONFIG                = 0xD5;      // [0] : RESET ON BUSOFF [2:1] : BUSRATE [7] : BUSOFF_FLAG
	/// <summary>
	/// Under that layout, 0x06 sets both modes, 0x04 sets relay mode only and 0x02 sets talk mode
	/// only; the note gives no meaning to bit 0.
	/// </summary>
	public const UInt16 PMBUS_USER_CONFIGURATION            = 0xD6;      // [2]:RELAY MODE; [1]:TALK MODE
	public const UInt16 PMBUS_SERIAL_COMM_CONFIG            = 0xD7;
	/// <summary>
	/// READ_IOUT1 to READ_IOUT3 are the consecutive codes 0xD8 to 0xDA, so index n from 1 to 3 maps
	/// to 0xD7 + n.
	/// </summary>
	public const UInt16 PMBUS_READ_IOUT1                    = 0xD8;
	public const UInt16 PMBUS_READ_IOUT2                    = 0xD9;
	public const UInt16 PMBUS_READ_IOUT3                    = 0xDA;
	public const UInt16 PMBUS_CURRENT_RAMP_UP               = 0xDB;
	public const UInt16 PMBUS_IOUTX_FAULT_RESPONSE          = 0xDC;
	public const UInt16 PMBUS_CURRENT_RAMP_DOWN             = 0xDD;
	public const UInt16 PMBUS_HW_CONFIGURATION              = 0xDE;
	public const UInt16 PMBUS_VOUT_RAMP_DOWN                = 0xDF;
	/// <summary>
	/// The PFC blocks run in parallel, with data for indices 1 to 3 at 0xE0 to 0xE2 and info for
	/// indices 1 to 3 at 0xE3 to 0xE5, so each info code is its data code plus three.
	/// </summary>
	public const UInt16 PMBUS_READ_DATA_PFC1                = 0xE0;
	public const UInt16 PMBUS_READ_DATA_PFC2                = 0xE1;
	public const UInt16 PMBUS_READ_DATA_PFC3                = 0xE2;
	public const UInt16 PMBUS_READ_INFO_PFC1                = 0xE3;
	public const UInt16 PMBUS_READ_INFO_PFC2                = 0xE4;
	public const UInt16 PMBUS_READ_INFO_PFC3                = 0xE5;
	public const UInt16 PMBUS_READ_CONDITION                = 0xE6;
	public const UInt16 PMBUS_READ_OUTPUT                   = 0xE7;
	public const UInt16 PMBUS_SHUTDOWN_EVENT                = 0xE8;
	public const UInt16 PMBUS_SHUTDOWN_EVENT_LAST           = 0xE9;
	/// <summary>
	/// 0xEA has no name here, so the codes jump from SHUTDOWN_EVENT_LAST at 0xE9 to STATUS_INTERNAL
	/// at 0xEB; 0xEF is likewise unnamed before CALIBRATION at 0xF0.
	/// </summary>
	public const UInt16 PMBUS_STATUS_INTERNAL               = 0xEB;
	public const UInt16 PMBUS_STATE_INTERNAL                = 0xEC;
	public const UInt16 PMBUS_STATUS_PRIMARY                = 0xED;
	public const UInt16 PMBUS_FAN_DUTY_CYCLE                = 0xEE;
	public const UInt16 PMBUS_CALIBRATION                   = 0xF0;      // 0x5A:DO CALIBRATION
	public const UInt16 PMBUS_BOOTLOADER_ENTRY              = 0xF1;      // 0xA5AA : ENTRY TO BOOTLOADER
	public const UInt16 PMBUS_BOOTLOADER_INFO               = 0xF2;      // READ ONLY: { FLAG_CODE_SIZE | FLASH_MAX_ADCR | FLASH_SECTOR }
	public const UInt16 PMBUS_BOOTLOADER_STATUS             = 0xF3;      // { FLASH_WRITE_TIMEOUT | FLASH_ECC_ERROR | FLASH_COL_FAULT }
	/// <summary>
	/// Bootloader codes 0xF1 to 0xFB are contiguous, and WRITE/WRITE_NEXT and READ/READ_NEXT each
	/// pair a code with the one after it.
	/// </summary>
	public const UInt16 PMBUS_BOOTLOADER_ERASE_SECTOR       = 0xF4;
	public const UInt16 PMBUS_BOOTLOADER_ERASE              = 0xF5;
	public const UInt16 PMBUS_BOOTLOADER_WRITE              = 0xF6;
	public const UInt16 PMBUS_BOOTLOADER_WRITE_NEXT         = 0xF7;
	public const UInt16 PMBUS_BOOTLOADER_READ               = 0xF8;
	public const UInt16 PMBUS_BOOTLOADER_READ_NEXT          = 0xF9;
	public const UInt16 PMBUS_BOOTLOADER_CHECKSUM           = 0xFA;
	public const UInt16 PMBUS_BOOTLOADER_EXIT               = 0xFB;
	/// <summary>
	/// The debug codes fill the last four values, 0xFC to 0xFF, ending at the highest single-byte
	/// code; only DEBUG0 has its two values described.
	/// </summary>
	public const UInt16 PMBUS_DEBUG0                        = 0xFC;      // first value : mode, second value : attr
	public const UInt16 PMBUS_DEBUG1                        = 0xFD;
	public const UInt16 PMBUS_DEBUG2                        = 0xFE;
	public const UInt16 PMBUS_DEBUG3                        = 0xFF;

}

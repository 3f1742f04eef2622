/*
 * GalmeBexLib.c - stand-in for the GalmeBex USB-I2C adapter library (GalmeBexLib.dll) and for
 * the two PMBus power supplies on its bus. It is not the vendor library: it is written from
 * what DorriNex (src/) calls and expects, per shared/DEVICE.md, and exports only the functions
 * the program calls, with the signatures of src/DorriNex/GalmeBexLibrary.cs.
 *
 * Build: gcc -shared -fPIC -O2 -o libGalmeBexLib.so GalmeBexLib.c -lm
 * Mono maps DllImport("GalmeBexLib.dll") to libGalmeBexLib.so placed beside DorriNex.exe. The
 * PICkitS stand-in (stubs/PICkitS) reaches the same units through XP_ProcessDevice.
 *
 * The model: one adapter, two 12 V / 100 A supply units at 0xBE and 0xB0. Each unit is a
 * register map by PMBus command code (a byte string per code): writes store, reads return the
 * bytes, with no SMBus count byte. Readings, status and the PFC/output blocks are worked out
 * from the settings on every access: a resistive load taking 45 A at 12 V, constant current
 * at IOUT_OC_FAULT_LIMIT, a latched fault at VOUT_OV_FAULT_LIMIT. Each unit has a bootloader
 * with a secondary and a primary flash image; the adapter's serial port carries SCPI.
 */
#include <ctype.h>
#include <math.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

enum {  /* return codes (ValvaDexConst) */
    ERR_SUCCESS = 0, ERR_INVALID_PARAMETER = 12, ERR_TIME_OUT = 42, ERR_DEVICE_NOT_FOUND = 43,
    ERR_I2C_NAK = 44, ERR_INVALID_PORT = 53, ERR_INVALID_DEVICE_STATUS = 57,
    PORT_COUNT = 15                     /* PORT_CYVADEX_I2C_0 .. PORT_CYVADEX_ETHERNET */
};

enum {  /* PMBus command codes used in the code (BriteTo); the start table names the rest */
    PMBUS_PAGE = 0x00, PMBUS_OPERATION = 0x01, PMBUS_ON_OFF_CONFIG = 0x02, PMBUS_CLEAR_FAULTS = 0x03,
    PMBUS_WRITE_PROTECT = 0x10, PMBUS_STORE_DEFAULT_ALL = 0x11, PMBUS_RESTORE_DEFAULT_ALL = 0x12,
    PMBUS_STORE_USER_ALL = 0x15, PMBUS_RESTORE_USER_ALL = 0x16,
    PMBUS_VOUT_MODE = 0x20, PMBUS_VOUT_COMMAND = 0x21, PMBUS_FAN_COMMAND_1 = 0x3B,
    PMBUS_VOUT_OV_FAULT_LIMIT = 0x40, PMBUS_VOUT_OV_WARN_LIMIT = 0x42, PMBUS_VOUT_UV_WARN_LIMIT = 0x43,
    PMBUS_VOUT_UV_FAULT_LIMIT = 0x44, PMBUS_IOUT_OC_FAULT_LIMIT = 0x46, PMBUS_IOUT_OC_FAULT_RESPONSE = 0x47,
    PMBUS_IOUT_OC_WARN_LIMIT = 0x4A, PMBUS_OT_PRI_WARN_LIMIT = 0x4D, PMBUS_OT_PRI_FAULT_LIMIT = 0x4E,
    PMBUS_OT_SEC_FAULT_LIMIT = 0x4F, PMBUS_OT_SEC_WARN_LIMIT = 0x51,
    PMBUS_VIN_OV_FAULT_LIMIT = 0x55, PMBUS_VIN_OV_WARN_LIMIT = 0x57, PMBUS_VIN_UV_WARN_LIMIT = 0x58,
    PMBUS_VIN_UV_FAULT_LIMIT = 0x59,
    PMBUS_STATUS_BYTE = 0x78, PMBUS_STATUS_WORD = 0x79, PMBUS_STATUS_VOUT = 0x7A, PMBUS_STATUS_IOUT = 0x7B,
    PMBUS_STATUS_INPUT = 0x7C, PMBUS_STATUS_TEMPERATURE = 0x7D, PMBUS_STATUS_CML = 0x7E,
    PMBUS_STATUS_OTHER = 0x7F, PMBUS_STATUS_MFR_SPECIFIC = 0x80, PMBUS_STATUS_FAN_1_2 = 0x81,
    PMBUS_STATUS_FAN_3_4 = 0x82,
    PMBUS_READ_VIN = 0x88, PMBUS_READ_VOUT = 0x8B, PMBUS_READ_IOUT = 0x8C, PMBUS_READ_TEMPERATURE_1 = 0x8D,
    PMBUS_READ_FAN_SPEED_1 = 0x90, PMBUS_READ_FAN_SPEED_2 = 0x91, PMBUS_READ_POUT = 0x96,
    PMBUS_READ_STAT_LOG = 0x97, PMBUS_READ_SHTDN_LOG = 0x98,
    PMBUS_MFR_ID = 0x99, PMBUS_MFR_MODEL = 0x9A, PMBUS_MFR_REVISION = 0x9B, PMBUS_MFR_SERIAL = 0x9E,
    PMBUS_USER_DATA_00 = 0xB0, PMBUS_USER_DATA_07 = 0xB7,
    PMBUS_RETRY_COUNT = 0xB9,           /* CmdParamTable *_RETRY_COUNT, 12 bytes */
    PMBUS_RUN_TIME = 0xD1, PMBUS_SLAVE_ID = 0xD3, PMBUS_SLAVE_BASE_ADDR = 0xD4, PMBUS_READ_IOUT1 = 0xD8,
    PMBUS_READ_DATA_PFC1 = 0xE0, PMBUS_READ_CONDITION = 0xE6, PMBUS_READ_OUTPUT = 0xE7,
    PMBUS_SHUTDOWN_EVENT = 0xE8, PMBUS_SHUTDOWN_EVENT_LAST = 0xE9, PMBUS_STATUS_INTERNAL = 0xEB,
    PMBUS_STATE_INTERNAL = 0xEC, PMBUS_FAN_DUTY_CYCLE = 0xEE, PMBUS_CALIBRATION = 0xF0,
    PMBUS_BOOTLOADER_ENTRY = 0xF1, PMBUS_BOOTLOADER_INFO = 0xF2, PMBUS_BOOTLOADER_STATUS = 0xF3,
    PMBUS_BOOTLOADER_ERASE = 0xF5, PMBUS_BOOTLOADER_WRITE = 0xF6, PMBUS_BOOTLOADER_WRITE_NEXT = 0xF7,
    PMBUS_BOOTLOADER_CHECKSUM = 0xFA, PMBUS_BOOTLOADER_EXIT = 0xFB
};

enum { CML_INVALID_COMMAND = 0x80, CML_INVALID_DATA = 0x40 };         /* STATUS_CML bits */
enum {  /* SHUTDOWN_EVENT bits, named as in FormMain.BlackBoxBootloader.cs ShtDnBits_Lookup */
    SD_USER_OVP = 1 << 9, SD_SW_OCP = 1 << 14, SD_OUTPUT_UV = 1 << 16, SD_SEC1_OTP = 1 << 21,
    SD_PFC_OTP = 1 << 25, SD_PMBUS_CMD_OFF = 1 << 27
};
enum {  /* bootloader status word: state in the low byte, errors in the high byte */
    BLS_ACTIVE = 0x0001, BLS_ERASED = 0x0002, BLS_WRITTEN = 0x0004,
    BLS_ERR_PROGRAM = 0x0100 /* target not blank */, BLS_ERR_SIZE = 0x0200, BLS_ERR_ADDRESS = 0x0400,
    BLS_ERR_KEY = 0x0800, BLS_ERR_MODE = 0x1000 /* not in bootloader mode */
};

#define NREG        256
#define REGMAX      64
#define NUNIT       2
#define NHANDLE     8
#define RLOAD       (12.0f / 45.0f)     /* ohms */
#define BL_MODEL    "HPT Bootloader"    /* MFR_MODEL in bootloader mode */

/* Flash per bootloader target, from Bootloader.cs SEC_* and PRI_* (primary addresses doubled:
 * 14-bit words stored low byte first, erased as FF 3F). */
typedef struct {
    uint32_t size, app_start, sum_end, crc_lo, crc_hi;
    uint8_t blank_odd;
    uint16_t erase_ms;
} geo_t;

static const geo_t geo[2] = {
    { 0x40000, 0x8000, 0x37FEF, 0x37FFC, 0x37FFD, 0xFF, 250 },  /* secondary, level 0x10 */
    { 0x4000,  0x0A00, 0x3FDF,  0x3FFC,  0x3FFE,  0x3F, 400 },  /* primary, levels 0x20..0x23 */
};

typedef struct { uint8_t len, d[REGMAX]; } reg_t;

typedef struct {
    int pins;                           /* A0..A2 straps */
    reg_t reg[NREG], user[NREG], dflt[NREG];
    int tripped, cal, bl, level;        /* latched off; factory mode; bootloader mode, target */
    uint32_t tripbits, next;            /* shutdown causes; next WRITE_NEXT address */
    double dcbus_cal_end;               /* DC-bus auto calibration running until then (s), or 0 */
    uint16_t blstat;
    uint8_t sec[0x40000], pri[0x4000];
} unit_t;

enum { K_NONE, K_RW, K_RO, K_SEND, K_BOOT };
static uint8_t kind[NREG];
static unit_t units[NUNIT];

/* The adapter: handles, per-port settings (I2C, CAN, UART, delays), the serial line */
enum { CFG_I2C = 0, CFG_CAN = 3, CFG_UART = 5, CFG_DELAY = 10, CFG_N = 15 };
static struct { int used, open; } hnd[NHANDLE];
static uint32_t cfg[PORT_COUNT][CFG_N];
static int serial_open[PORT_COUNT];
static char sline[512], sq[4096];
static int slen, sqlen;
static unsigned ssel = 0xBE;            /* unit picked by :INSTrument:SELect */
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_once_t once = PTHREAD_ONCE_INIT;

/* ------------------------------------------------------------------ PMBus number formats */

static int sign5(uint32_t e) { return (int)(e & 0x1F) - ((e & 0x10) ? 32 : 0); }

float PmbusLinearToFloat(uint32_t Data) {
    int m = (int)(Data & 0x7FF) - ((Data & 0x400) ? 2048 : 0);
    return ldexpf((float)m, sign5(Data >> 11));
}

float PmbusLinearVoutToFloat(uint32_t Data, uint32_t VoutMode) {
    return ldexpf((float)(Data & 0xFFFF), sign5(VoutMode));
}

static uint32_t put_word(uint32_t w, uint8_t *buf) {
    if (buf) {
        buf[0] = (uint8_t)w;
        buf[1] = (uint8_t)(w >> 8);
    }
    return w;
}

/* The smallest exponent whose mantissa still fits 11 signed bits keeps the most precision. */
uint32_t FloatToPmbusLinear(float fData, uint8_t *pcBuffer) {
    int e;
    if (fData == 0.0f)
        return put_word(0, pcBuffer);
    for (e = -16; e <= 15; e++) {
        float m = roundf(ldexpf(fData, -e));
        if (m >= -1024.0f && m <= 1023.0f)
            return put_word(((uint32_t)(e & 0x1F) << 11) | ((uint32_t)(int)m & 0x7FF), pcBuffer);
    }
    return 0x10000;                     /* does not fit, or NaN */
}

uint32_t FloatToPmbusLinearVout(float fData, uint32_t VoutMode, uint8_t *pcBuffer) {
    float m = roundf(ldexpf(fData, -sign5(VoutMode)));
    if (!(m >= 0.0f && m <= 65535.0f))
        return 0x10000;
    return put_word((uint32_t)m, pcBuffer);
}

/* ------------------------------------------------------------------ register helpers */

static void put(unit_t *u, int c, const void *d, int n) {
    u->reg[c].len = (uint8_t)n;
    memcpy(u->reg[c].d, d, n);
}

static void put_le(unit_t *u, int c, uint32_t v, int n) {
    uint8_t b[4] = { (uint8_t)v, (uint8_t)(v >> 8), (uint8_t)(v >> 16), (uint8_t)(v >> 24) };
    put(u, c, b, n);
}

static int vmode(unit_t *u) { return u->reg[PMBUS_VOUT_MODE].d[0]; }
static uint32_t word(unit_t *u, int c) { return u->reg[c].d[0] | (u->reg[c].d[1] << 8); }
static float l11(unit_t *u, int c) { return PmbusLinearToFloat(word(u, c)); }
static float lv(unit_t *u, int c) { return PmbusLinearVoutToFloat(word(u, c), vmode(u)); }
static void put_l11(unit_t *u, int c, float v) { put_le(u, c, FloatToPmbusLinear(v, NULL), 2); }

static void put_lv(unit_t *u, int c, float v) {
    uint32_t w = FloatToPmbusLinearVout(v < 0 ? 0 : v, vmode(u), NULL);
    put_le(u, c, w > 0xFFFF ? 0xFFFF : w, 2);
}

static void put_be32(uint8_t *p, uint32_t v) {
    int k;
    for (k = 0; k < 4; k++)
        p[k] = (uint8_t)(v >> (24 - 8 * k));
}

/* ------------------------------------------------------------------ start values */

enum { RAW, L11, LV, STR };     /* RAW: n bytes of s, or n zeros when s is 0 (worked out later) */

static const struct {
    uint8_t code, last, kind, fmt, n;   /* the entry covers codes code..last (last 0: one) */
    float v;
    const char *s;
} start[] = {
    /* PAGE; OPERATION on; ON_OFF_CONFIG: OPERATION only; CLEAR_FAULTS; WRITE_PROTECT off */
    { 0x00, 0, K_RW, RAW, 1, 0, "\x00" }, { 0x01, 0, K_RW, RAW, 1, 0, "\x80" }, { 0x02, 0, K_RW, RAW, 1, 0, "\x18" },
    { 0x03, 0, K_SEND, RAW, 0, 0, "" }, { 0x10, 0, K_RW, RAW, 1, 0, "\x00" },
    { 0x11, 0x12, K_SEND, RAW, 0, 0, "" }, { 0x15, 0x16, K_SEND, RAW, 0, 0, "" },  /* STORE_/RESTORE_ */
    { 0x20, 0, K_RO, RAW, 1, 0, "\x17" },         /* VOUT_MODE: linear, exponent -9 */
    { 0x21, 0, K_RW, LV, 0, 12.0f, 0 },            /* VOUT_COMMAND */
    { 0x31, 0, K_RW, L11, 0, 1200, 0 },            /* POUT_MAX */
    /* FAN_CONFIG_1_2: fans 1, 2 fitted; FAN_COMMAND_1, 2: minimum duty %; FAN_CONFIG_3_4: none */
    { 0x3A, 0, K_RW, RAW, 1, 0, "\x99" }, { 0x3B, 0x3C, K_RW, L11, 0, 20, 0 }, { 0x3D, 0, K_RW, RAW, 1, 0, "\x00" },
    /* VOUT_OV_FAULT_LIMIT, _RESPONSE (shut down), VOUT_OV_WARN, VOUT_UV_WARN, VOUT_UV_FAULT_LIMIT, _RESPONSE */
    { 0x40, 0, K_RW, LV, 0, 14.4f, 0 }, { 0x41, 0, K_RW, RAW, 1, 0, "\x80" }, { 0x42, 0, K_RW, LV, 0, 13.2f, 0 },
    { 0x43, 0, K_RW, LV, 0, 10.8f, 0 }, { 0x44, 0, K_RW, LV, 0, 9.6f, 0 }, { 0x45, 0, K_RW, RAW, 1, 0, "\xB8" },
    /* IOUT_OC_FAULT_LIMIT, _RESPONSE (constant current), IOUT_OC_LV_FAULT_LIMIT (volts), IOUT_OC_WARN */
    { 0x46, 0, K_RW, L11, 0, 110, 0 }, { 0x47, 0, K_RW, RAW, 1, 0, "\x00" },
    { 0x48, 0, K_RW, LV, 0, 6.0f, 0 }, { 0x4A, 0, K_RW, L11, 0, 105, 0 },
    /* OT_PRI_WARN, OT_PRI_FAULT, OT_SEC_FAULT, OT_FAULT_RESPONSE, OT_SEC_WARN */
    { 0x4D, 0, K_RW, L11, 0, 90, 0 }, { 0x4E, 0, K_RW, L11, 0, 100, 0 }, { 0x4F, 0, K_RW, L11, 0, 105, 0 },
    { 0x50, 0, K_RW, RAW, 1, 0, "\xC0" }, { 0x51, 0, K_RW, L11, 0, 95, 0 },
    /* VIN_OV_FAULT_LIMIT, _RESPONSE, VIN_OV_WARN, VIN_UV_WARN, VIN_UV_FAULT_LIMIT, _RESPONSE */
    { 0x55, 0, K_RW, L11, 0, 300, 0 }, { 0x56, 0, K_RW, RAW, 1, 0, "\xC0" }, { 0x57, 0, K_RW, L11, 0, 280, 0 },
    { 0x58, 0, K_RW, L11, 0, 180, 0 }, { 0x59, 0, K_RW, L11, 0, 170, 0 }, { 0x5A, 0, K_RW, RAW, 1, 0, "\xC0" },
    /* STATUS_BYTE, STATUS_WORD (worked out); STATUS_VOUT .. STATUS_FAN_3_4: clear */
    { 0x78, 0, K_RO, RAW, 1, 0, 0 }, { 0x79, 0, K_RO, RAW, 2, 0, 0 }, { 0x7A, 0x82, K_RW, RAW, 1, 0, 0 },
    /* READ_VIN (V AC); READ_VOUT .. READ_FAN_SPEED_4 and READ_POUT (worked out) */
    { 0x88, 0, K_RO, L11, 0, 230, 0 }, { 0x8B, 0x93, K_RO, RAW, 2, 0, 0 }, { 0x96, 0, K_RO, RAW, 2, 0, 0 },
    /* READ_STAT_LOG_VER, READ_SHTDN_LOG_VER: buckets/records, version; log selectors */
    { 0x94, 0, K_RO, RAW, 2, 0, "\x02\x01" }, { 0x95, 0, K_RO, RAW, 2, 0, "\x03\x01" },
    { 0x97, 0, K_RW, RAW, 1, 0, "\x01" }, { 0x98, 0, K_RW, RAW, 1, 0, "\x00" },
    /* MFR_ID, MFR_MODEL, MFR_REVISION, MFR_LOCATION, MFR_DATE, MFR_SERIAL (per unit) */
    { 0x99, 0, K_RW, STR, 0, 0, "BRITETO" }, { 0x9A, 0, K_RW, STR, 0, 0, "HPT1K2-12V" },
    { 0x9B, 0, K_RW, STR, 0, 0, "R2.1" }, { 0x9C, 0, K_RW, STR, 0, 0, "PLANT 2" },
    { 0x9D, 0, K_RW, STR, 0, 0, "240611" }, { 0x9E, 0, K_RW, STR, 0, 0, "" },
    /* MFR_VIN_MIN, _MAX, MFR_IIN_MAX, MFR_PIN_MAX, MFR_VOUT_MIN, _MAX, MFR_IOUT_MAX, MFR_POUT_MAX,
     * MFR_TAMBIENT_MAX, _MIN, MFR_PRODUCT_CODE (3-phase, 5x5, 12 V) */
    { 0xA0, 0, K_RW, L11, 0, 180, 0 }, { 0xA1, 0, K_RW, L11, 0, 264, 0 }, { 0xA2, 0, K_RW, L11, 0, 8, 0 },
    { 0xA3, 0, K_RW, L11, 0, 1350, 0 }, { 0xA4, 0, K_RW, LV, 0, 6.0f, 0 }, { 0xA5, 0, K_RW, LV, 0, 13.2f, 0 },
    { 0xA6, 0, K_RW, L11, 0, 100, 0 }, { 0xA7, 0, K_RW, L11, 0, 1200, 0 }, { 0xA8, 0, K_RW, L11, 0, 50, 0 },
    { 0xA9, 0, K_RW, L11, 0, -20, 0 }, { 0xAD, 0, K_RW, RAW, 2, 0, "\x01\x00" },
    /* USER_DATA_00 (per unit), _01; 0xB9: [0] DC-bus cal done, [4..9] UV/OCP/OVP/OCPx/input/fan retries */
    { 0xB0, 0, K_RW, STR, 0, 0, "" }, { 0xB1, 0, K_RW, STR, 0, 0, "RACK A" },
    { 0xB9, 0, K_RO, RAW, 12, 0, "\x00\x00\x00\x00\x03\x03\x00\x03\x05\x03\x00\x00" },
    /* FIRMWARE_REVISION 2.1, RUN_TIME (hours, per unit), VOUT_RAMP_UP ms, SLAVE_ID (0: base + 2 * pins),
     * SLAVE_BASE_ADDR, CAN_BUS_CONFIG, USER_CONFIGURATION, SERIAL_COMM_CONFIG */
    { 0xD0, 0, K_RW, RAW, 1, 0, "\x21" }, { 0xD1, 0, K_RO, RAW, 3, 0, 0 }, { 0xD2, 0, K_RW, L11, 0, 100, 0 },
    { 0xD3, 0, K_RW, RAW, 1, 0, "\x00" }, { 0xD4, 0, K_RW, RAW, 1, 0, "\xB0" },
    { 0xD5, 0, K_RW, RAW, 4, 0, "\x05\x00\x00\x00" }, { 0xD6, 0, K_RW, RAW, 2, 0, "\x00\x00" },
    { 0xD7, 0, K_RW, RAW, 2, 0, "\x03\x00" },
    /* READ_IOUT1..3 (worked out), CURRENT_RAMP_UP, IOUTX_FAULT_RESPONSE, CURRENT_RAMP_DOWN,
     * HW_CONFIGURATION, VOUT_RAMP_DOWN ms */
    { 0xD8, 0xDA, K_RO, RAW, 2, 0, 0 }, { 0xDB, 0, K_RW, L11, 0, 200, 0 }, { 0xDC, 0, K_RW, RAW, 1, 0, "\xC0" },
    { 0xDD, 0, K_RW, L11, 0, 200, 0 }, { 0xDE, 0, K_RW, RAW, 1, 0, "\x00" }, { 0xDF, 0, K_RW, L11, 0, 100, 0 },
    /* READ_DATA_PFC1..3 (worked out); READ_INFO_PFC1..3: firmware 0x58, running, relay count, UV 340 V */
    { 0xE0, 0xE2, K_RO, RAW, 9, 0, 0 },
    { 0xE3, 0xE5, K_RO, RAW, 18, 0, "\x58\x03\0\0\0\0\0\0\0\0\0\0\x0C\0\0\0\xA8\xFA" },
    /* READ_CONDITION, READ_OUTPUT, SHUTDOWN_EVENT, _LAST, STATUS_INTERNAL (bit 14: factory mode),
     * STATE_INTERNAL (1 off, 2 current, 3 voltage), FAN_DUTY_CYCLE: worked out; STATUS_PRIMARY 0 */
    { 0xE6, 0xE7, K_RO, RAW, 8, 0, 0 }, { 0xE8, 0xE9, K_RO, RAW, 4, 0, 0 }, { 0xEB, 0, K_RO, RAW, 4, 0, 0 },
    { 0xEC, 0xEE, K_RO, RAW, 2, 0, 0 },
    { 0xF0, 0, K_RW, RAW, 4, 0, 0 },                /* CALIBRATION */
    { 0xF1, 0xFB, K_BOOT, RAW, 0, 0, 0 },           /* BOOTLOADER_ENTRY .. _EXIT */
};

/* ------------------------------------------------------------------ the supply model */

static int unit_addr(unit_t *u) {
    int id = u->reg[PMBUS_SLAVE_ID].d[0];
    return id ? id : (u->reg[PMBUS_SLAVE_BASE_ADDR].d[0] & 0xF0) + 2 * u->pins;
}

static unit_t *find_unit(unsigned addr) {
    int i;
    for (i = 0; i < NUNIT; i++)
        if (unit_addr(&units[i]) == (int)addr)
            return &units[i];
    return NULL;
}

static double now(void) {
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec + t.tv_nsec / 1e9;
}

static void trip(unit_t *u, uint32_t cause) {
    u->tripped = 1;
    u->tripbits |= cause;
}

/* Works readings and status out of the settings. Runs before every read and after every
 * write, so READ_VOUT follows VOUT_COMMAND and changed limits act at once. */
static void refresh(unit_t *u) {
    uint8_t *sv = u->reg[PMBUS_STATUS_VOUT].d, *si = u->reg[PMBUS_STATUS_IOUT].d, b[9];
    uint8_t *sin = u->reg[PMBUS_STATUS_INPUT].d, *st = u->reg[PMBUS_STATUS_TEMPERATURE].d;
    float vset = lv(u, PMBUS_VOUT_COMMAND), ilim = l11(u, PMBUS_IOUT_OC_FAULT_LIMIT);
    float vin = l11(u, PMBUS_READ_VIN), v = 0, i = 0, p, tsec, tpri, duty, fan;
    int on = (u->reg[PMBUS_OPERATION].d[0] & 0x80) && !u->bl && !u->tripped, cc = 0, k;
    uint32_t sd, sw;
    if (u->dcbus_cal_end && now() >= u->dcbus_cal_end) {
        u->reg[PMBUS_RETRY_COUNT].d[0] = 1;             /* DC-bus auto calibration done */
        u->dcbus_cal_end = 0;
    }
    if (on && vset >= lv(u, PMBUS_VOUT_OV_FAULT_LIMIT)) {
        *sv |= 0x80;
        trip(u, SD_USER_OVP);
        on = 0;
    } else if (on) {
        *sv |= vset >= lv(u, PMBUS_VOUT_OV_WARN_LIMIT) ? 0x40 : 0;
        *sv |= vset < lv(u, PMBUS_VOUT_UV_FAULT_LIMIT) ? 0x10 : vset < lv(u, PMBUS_VOUT_UV_WARN_LIMIT) ? 0x20 : 0;
    }
    if (on) {
        v = vset;
        i = v / RLOAD;
        if (i > ilim) {                 /* response 00..10: hold the current; 11: shut down */
            *si |= 0x80;
            cc = (u->reg[PMBUS_IOUT_OC_FAULT_RESPONSE].d[0] & 0xC0) != 0xC0;
            if (!cc)
                trip(u, SD_SW_OCP);
            i = cc ? ilim : 0;
            v = i * RLOAD;
            on = cc;
        } else if (i > l11(u, PMBUS_IOUT_OC_WARN_LIMIT)) {
            *si |= 0x20;
        }
    }
    p = v * i;
    tsec = 32.0f + 0.3f * i;            /* hottest of three sensors 1 degree apart */
    tpri = 34.0f + 0.008f * p;
    if (tsec > l11(u, PMBUS_OT_SEC_FAULT_LIMIT) || tpri > l11(u, PMBUS_OT_PRI_FAULT_LIMIT)) {
        *st |= 0x80;
        if (on)
            trip(u, tsec > l11(u, PMBUS_OT_SEC_FAULT_LIMIT) ? SD_SEC1_OTP : SD_PFC_OTP);
        on = 0;
    } else if (tsec > l11(u, PMBUS_OT_SEC_WARN_LIMIT) || tpri > l11(u, PMBUS_OT_PRI_WARN_LIMIT)) {
        *st |= 0x40;
    }
    *sin |= vin >= l11(u, PMBUS_VIN_OV_FAULT_LIMIT) ? 0x80 : vin >= l11(u, PMBUS_VIN_OV_WARN_LIMIT) ? 0x40 : 0;
    *sin |= vin <= l11(u, PMBUS_VIN_UV_FAULT_LIMIT) ? 0x10 : vin <= l11(u, PMBUS_VIN_UV_WARN_LIMIT) ? 0x20 : 0;
    duty = fmaxf(25.0f + 0.5f * (tsec - 30.0f), l11(u, PMBUS_FAN_COMMAND_1));
    duty = fminf(duty, 100.0f);
    fan = roundf(duty * 250.0f);
    put_lv(u, PMBUS_READ_VOUT, v);
    put_l11(u, PMBUS_READ_IOUT, i);
    put_l11(u, PMBUS_READ_POUT, p);
    put_l11(u, PMBUS_READ_FAN_SPEED_1, fan);
    put_l11(u, PMBUS_READ_FAN_SPEED_2, fan - 120);
    put_l11(u, PMBUS_FAN_DUTY_CYCLE, duty);
    for (k = 0; k < 3; k++) {
        put_l11(u, PMBUS_READ_TEMPERATURE_1 + k, tsec - 2 + k);
        put_l11(u, PMBUS_READ_IOUT1 + k, i * (0.333f + 0.002f * (k - 1)));
        FloatToPmbusLinear(vin - 0.5f + 0.5f * k, b);   /* PFC n: Vin, DC bus, temperature, */
        FloatToPmbusLinear(389.0f + k, b + 2);          /* dc_bus_ref, fault, status */
        FloatToPmbusLinear(tpri - 1 + 0.5f * k, b + 4);
        memcpy(b + 6, "\x64\x00\x01", 3);
        put(u, PMBUS_READ_DATA_PFC1 + k, b, 9);
    }
    sd = u->tripbits | ((u->reg[PMBUS_OPERATION].d[0] & 0x80) ? 0 : SD_PMBUS_CMD_OFF);
    put_le(u, PMBUS_SHUTDOWN_EVENT, sd, 4);
    if (sd)
        put_le(u, PMBUS_SHUTDOWN_EVENT_LAST, sd, 4);
    put_le(u, PMBUS_STATUS_INTERNAL, u->cal ? 0x4000 : 0, 4);
    put_le(u, PMBUS_STATE_INTERNAL, !on ? 1 : cc ? 2 : 3, 2);
    sw = (on ? 0 : 0x0840)                              /* OFF, POWER_GOOD# */
         | ((*sv & 0x80) ? 0x20 : 0) | ((*si & 0x80) ? 0x10 : 0) | ((*sin & 0x10) ? 0x08 : 0)
         | (*st ? 0x04 : 0) | (u->reg[PMBUS_STATUS_CML].d[0] ? 0x02 : 0)
         | (*sv ? 0x8000 : 0) | (*si ? 0x4000 : 0) | (*sin ? 0x2000 : 0)
         | (u->reg[PMBUS_STATUS_MFR_SPECIFIC].d[0] ? 0x1000 : 0)
         | ((u->reg[PMBUS_STATUS_FAN_1_2].d[0] | u->reg[PMBUS_STATUS_FAN_3_4].d[0]) ? 0x0400 : 0)
         | (u->reg[PMBUS_STATUS_OTHER].d[0] ? 0x0200 : 0);
    put_le(u, PMBUS_STATUS_WORD, sw, 2);
    put_le(u, PMBUS_STATUS_BYTE, sw, 1);
    /* READ_CONDITION: hottest secondary and primary temperature (whole degrees), lowest fan
     * speed (LINEAR11), input RMS (whole volts). READ_OUTPUT: Vout, Iout, Pout, STATUS_WORD. */
    put_le(u, PMBUS_READ_CONDITION, (uint32_t)tsec | ((uint32_t)tpri << 16), 4);
    FloatToPmbusLinear(fan - 120, u->reg[PMBUS_READ_CONDITION].d + 4);
    put_word((uint32_t)vin, u->reg[PMBUS_READ_CONDITION].d + 6);
    u->reg[PMBUS_READ_CONDITION].len = 8;
    memcpy(b, u->reg[PMBUS_READ_VOUT].d, 2);
    memcpy(b + 2, u->reg[PMBUS_READ_IOUT].d, 2);
    memcpy(b + 4, u->reg[PMBUS_READ_POUT].d, 2);
    put_word(sw, b + 6);
    put(u, PMBUS_READ_OUTPUT, b, 8);
}

/* 64-byte black box blocks: READ_STAT_LOG by selector (1 or 2), READ_SHTDN_LOG by record.
 * Words are big-endian from byte 3 on, as FormMain.BlackBoxBootloader.cs Read_BB_Log takes them apart. */
static void black_box(unit_t *u, int code, uint8_t *o) {
    static const uint32_t cause[3] = { SD_USER_OVP, SD_OUTPUT_UV, SD_PMBUS_CMD_OFF };
    uint8_t *rt = u->reg[PMBUS_RUN_TIME].d;
    uint32_t hours = rt[0] | (rt[1] << 8) | (rt[2] << 16);
    int sel = u->reg[code].d[0], k;
    memset(o, 0, 64);
    if (code == PMBUS_READ_STAT_LOG) {
        o[1] = (uint8_t)(sel == 2 ? 0 : 1);
        o[2] = (uint8_t)(sel == 2 ? 7 : 2);             /* selector 2: primary comm errors */
        for (k = 0; k < 15; k++)
            put_be32(o + 3 + 4 * k, hours * (uint32_t)(k + sel) / 40 + (uint32_t)k);
        return;
    }
    if (sel >= 3) {
        memset(o, 0xFF, 64);                            /* no such record: erased log */
        return;
    }
    o[0] = (uint8_t)sel;
    o[1] = 1;                                           /* log version */
    o[2] = 3;                                           /* records */
    put_be32(o + 3, ((hours - 900u * (3 - sel)) << 8) | (uint32_t)(sel + 1));   /* hours, faults */
    for (k = 0; k < 3; k++) {
        put_be32(o + 7 + 4 * k, 389 + k);                                  /* DC bus 1..3 */
        put_be32(o + 19 + 4 * k, 229 + k);                                 /* Vin 1..3 */
        put_be32(o + 35 + 4 * k, FloatToPmbusLinear(15.0f + k, NULL));     /* Iout 1..3 */
    }
    put_be32(o + 31, FloatToPmbusLinear(45.5f, NULL));                     /* Iout */
    put_be32(o + 47, 55);                                                  /* PFC temperature */
    put_be32(o + 51, 61);                                                  /* sec temperature */
    put_be32(o + 55, 7800);                                                /* fan speed */
    put_be32(o + 59, cause[sel]);                                          /* shutdown bits */
}

/* STORE/RESTORE: every writable setting except the status registers */
static void store(reg_t *to, const reg_t *from) {
    int c;
    for (c = 0; c < NREG; c++)
        if (kind[c] == K_RW && (c < PMBUS_STATUS_VOUT || c > PMBUS_STATUS_FAN_3_4))
            to[c] = from[c];
}

/* ------------------------------------------------------------------ bootloader */

static const geo_t *target(unit_t *u, uint8_t **mem) {
    *mem = u->level >= 0x20 ? u->pri : u->sec;
    return &geo[u->level >= 0x20];
}

static uint8_t blank(const geo_t *g, uint32_t a) { return (a & 1) ? g->blank_odd : 0xFF; }

static void erase(unit_t *u, int all) {
    uint8_t *mem;
    const geo_t *g = target(u, &mem);
    uint32_t a;
    for (a = all ? 0 : g->app_start; a < g->size; a++)
        mem[a] = blank(g, a);
}

/* 16-bit byte sum of the application range, then the stored checksum, both low byte first */
static void checksum(unit_t *u, uint8_t *o) {
    uint8_t *mem;
    const geo_t *g = target(u, &mem);
    uint32_t a;
    uint16_t sum = 0;
    for (a = g->app_start; a <= g->sum_end; a++)
        sum = (uint16_t)(sum + mem[a]);
    put_word(sum, o);
    o[2] = mem[g->crc_lo];
    o[3] = mem[g->crc_hi];
}

static void flash_write(unit_t *u, uint32_t addr, const uint8_t *d, int n) {
    uint8_t *mem;
    const geo_t *g = target(u, &mem);
    int k;
    u->blstat = u->bl ? BLS_ACTIVE : BLS_ERR_MODE;
    if (n <= 0 || n % 4 || n > 128)
        u->blstat |= BLS_ERR_SIZE;
    else if (addr > g->size - (uint32_t)n)
        u->blstat |= BLS_ERR_ADDRESS;
    for (k = 0; u->blstat == BLS_ACTIVE && k < n; k++)
        if (mem[addr + k] != blank(g, addr + k))
            u->blstat |= BLS_ERR_PROGRAM;
    if (u->blstat != BLS_ACTIVE)
        return;
    memcpy(mem + addr, d, n);
    u->next = addr + n;
    u->blstat |= BLS_WRITTEN;
}

/* Bootloader commands, with the keys Bootloader.cs sends */
static void boot_write(unit_t *u, int code, const uint8_t *d, int n) {
    static const uint8_t entry_key[4] = { 0xC3, 0x95, 0x55, 0x87 }, erase_key[3] = { 0xA5, 0x5A, 0xC8 };
    uint16_t act = u->bl ? BLS_ACTIVE : 0;
    int ok;
    if (code == PMBUS_BOOTLOADER_ENTRY) {       /* key, level, 01 00 00 */
        ok = n == 8 && !memcmp(d, entry_key, 4) && d[5] == 0x01 && (d[4] == 0x10 || (d[4] >= 0x20 && d[4] <= 0x23));
        if (ok)
            u->bl = 1, u->level = d[4];
        u->blstat = ok ? BLS_ACTIVE : act | BLS_ERR_KEY;
    } else if (code == PMBUS_BOOTLOADER_ERASE) {    /* FF all or 01 application, then key */
        if (!u->bl)
            u->blstat = BLS_ERR_MODE;
        else if (n != 4 || memcmp(d + 1, erase_key, 3) || (d[0] != 0xFF && d[0] != 0x01))
            u->blstat = act | BLS_ERR_KEY;
        else {
            erase(u, d[0] == 0xFF);
            u->blstat = BLS_ACTIVE | BLS_ERASED;
        }
    } else if (code == PMBUS_BOOTLOADER_WRITE) {    /* 4-byte big-endian address, data */
        if (n < 4)
            u->blstat = act | BLS_ERR_SIZE;
        else
            flash_write(u, ((uint32_t)d[0] << 24) | (d[1] << 16) | (d[2] << 8) | d[3], d + 4, n - 4);
    } else if (code == PMBUS_BOOTLOADER_WRITE_NEXT) {
        flash_write(u, u->next, d, n);
    } else if (code == PMBUS_BOOTLOADER_CHECKSUM && n == 0) {
        /* send-byte starts the sum; the 4-byte read answers it */
    } else if (code == PMBUS_BOOTLOADER_EXIT) {     /* secondary, primary reset; jump to app */
        ok = n == 2 && ((!d[0] && !d[1]) || (d[0] == 0x35 && d[1] == 0x1A) || (d[0] == 0x4A && d[1] == 0x96));
        u->bl = ok ? 0 : u->bl;
        u->blstat = ok ? 0 : act | BLS_ERR_KEY;
    } else {
        u->reg[PMBUS_STATUS_CML].d[0] |= CML_INVALID_COMMAND;
    }
}

/* INFO: version, max block / 2, erase ms, write ms (LE), flash KiB (LE), 0, level */
static int boot_read(unit_t *u, int code, uint8_t *o) {
    uint8_t *mem;
    const geo_t *g = target(u, &mem);
    memset(o, 0, 10);
    if (code == PMBUS_BOOTLOADER_INFO) {
        if (u->bl) {
            o[0] = u->level >= 0x20 ? 0x05 : 0x12;
            o[1] = 128 / 2;
            put_word(g->erase_ms, o + 2);
            put_word(2, o + 4);
            put_word(g->size >> 10, o + 6);
            o[9] = (uint8_t)u->level;
        }
        return 10;
    }
    if (code == PMBUS_BOOTLOADER_STATUS)
        return put_word(u->blstat, o), 2;
    if (code == PMBUS_BOOTLOADER_CHECKSUM)
        return checksum(u, o), 4;
    u->reg[PMBUS_STATUS_CML].d[0] |= CML_INVALID_COMMAND;
    return -1;
}

/* ------------------------------------------------------------------ PMBus transfers */

static int wp_blocks(unit_t *u, int c) {
    int wp = u->reg[PMBUS_WRITE_PROTECT].d[0];
    if (c == PMBUS_WRITE_PROTECT || c == PMBUS_CLEAR_FAULTS || c == PMBUS_READ_STAT_LOG || c == PMBUS_READ_SHTDN_LOG)
        return 0;
    if (wp & 0x80)
        return 1;
    if (wp & 0x40)
        return c != PMBUS_OPERATION;
    if (wp & 0x20)
        return !(c == PMBUS_OPERATION || c == PMBUS_PAGE || c == PMBUS_ON_OFF_CONFIG || c == PMBUS_VOUT_COMMAND);
    return 0;
}

static int is_text(int c) {
    return (c >= PMBUS_MFR_ID && c <= PMBUS_MFR_SERIAL) || (c >= PMBUS_USER_DATA_00 && c <= PMBUS_USER_DATA_07);
}

/* One write, or a send-byte when n is 0. Returns 0 when taken, else the STATUS_CML bit set. */
static int pm_write(unit_t *u, int c, const uint8_t *d, int n) {
    int k, err = 0;
    if (kind[c] == K_BOOT)
        return boot_write(u, c, d, n), 0;
    if (kind[c] == K_NONE || kind[c] == K_RO)
        err = CML_INVALID_COMMAND;
    else if ((kind[c] == K_SEND) != (n == 0) || n > REGMAX || wp_blocks(u, c))
        err = CML_INVALID_DATA;
    else if (n != u->reg[c].len && !is_text(c) && c != PMBUS_CALIBRATION && c != PMBUS_READ_STAT_LOG
             && c != PMBUS_READ_SHTDN_LOG)
        err = CML_INVALID_DATA;         /* a fixed-size register takes only its own size */
    if (err) {
        u->reg[PMBUS_STATUS_CML].d[0] |= (uint8_t)err;
    } else if (c == PMBUS_CLEAR_FAULTS) {
        for (k = PMBUS_STATUS_VOUT; k <= PMBUS_STATUS_FAN_3_4; k++)
            u->reg[k].d[0] = 0;
        u->tripped = 0;
        u->tripbits = 0;
    } else if (c == PMBUS_STORE_DEFAULT_ALL || c == PMBUS_STORE_USER_ALL) {
        store(c == PMBUS_STORE_USER_ALL ? u->user : u->dflt, u->reg);
    } else if (c == PMBUS_RESTORE_DEFAULT_ALL || c == PMBUS_RESTORE_USER_ALL) {
        store(u->reg, c == PMBUS_RESTORE_USER_ALL ? u->user : u->dflt);
    } else if (c >= PMBUS_STATUS_VOUT && c <= PMBUS_STATUS_FAN_3_4) {
        u->reg[c].d[0] &= (uint8_t)~d[0];       /* writing a 1 clears that bit */
    } else {
        if (c == PMBUS_OPERATION && !(d[0] & 0x80))
            u->tripped = 0, u->tripbits = 0;    /* off clears a latched fault */
        if (c == PMBUS_CALIBRATION && n == 4 && d[0] == 0x01)
            u->cal = d[1] == 0x3D && d[2] == 0x9A && d[3] == 0x5A;  /* factory mode in / out */
        if (c == PMBUS_CALIBRATION && n == 3 && d[0] == 0x01 && d[1] == 0x88)
            u->reg[PMBUS_RETRY_COUNT].d[0] = 0, u->dcbus_cal_end = now() + 1;  /* takes 1 s */
        put(u, c, d, is_text(c) ? (int)strnlen((const char *)d, n) : n);  /* text up to a NUL */
    }
    refresh(u);
    return err;
}

/* One read of n bytes into o, zero-filled past the register's bytes. Returns the byte count. */
static uint32_t pm_read(unit_t *u, int c, uint8_t *o, uint32_t n) {
    uint8_t tmp[REGMAX];
    const uint8_t *src = u->reg[c].d;
    int len = u->reg[c].len;
    refresh(u);
    memset(o, 0, n);
    if (kind[c] == K_BOOT) {
        len = boot_read(u, c, tmp);
        src = tmp;
    } else if (kind[c] == K_NONE || kind[c] == K_SEND) {
        u->reg[PMBUS_STATUS_CML].d[0] |= CML_INVALID_COMMAND;
        len = -1;
    } else if (c == PMBUS_READ_STAT_LOG || c == PMBUS_READ_SHTDN_LOG) {
        black_box(u, c, tmp);
        src = tmp;
        len = 64;
    } else if (c == PMBUS_MFR_MODEL && u->bl) {
        src = (const uint8_t *)BL_MODEL;
        len = (int)strlen(BL_MODEL);
    } else if (c == PMBUS_CALIBRATION && len == 1 && src[0] >= 0xE0 && src[0] <= 0xE2) {
        put_word(2600 + 12 * (src[0] - 0xE0), tmp);                 /* DC-bus ADC of PFC n */
        src = tmp;
        len = 2;
    }
    if (len < 0) {
        memset(o, 0xFF, n);             /* unsupported: the bus reads all ones */
        return n;
    }
    memcpy(o, src, (uint32_t)len < n ? (uint32_t)len : n);
    return len == 0 ? n : (uint32_t)len < n ? (uint32_t)len : n;
}

/* ------------------------------------------------------------------ setup */

static void init_unit(unit_t *u, int pins, const char *serial, const char *udata, uint32_t hours) {
    static const uint8_t zero[REGMAX];
    uint8_t crc[4], *mem;
    uint32_t a;
    size_t k;
    int c;
    u->pins = pins;
    for (k = 0; k < sizeof start / sizeof start[0]; k++)
        for (c = start[k].code; c <= (start[k].last ? start[k].last : start[k].code); c++) {
            kind[c] = start[k].kind;
            if (start[k].fmt == L11)
                put_l11(u, c, start[k].v);
            else if (start[k].fmt == LV)
                put_lv(u, c, start[k].v);
            else if (start[k].fmt == STR)
                put(u, c, start[k].s, (int)strlen(start[k].s));
            else if (start[k].s)
                put(u, c, start[k].s, start[k].n);
            else
                put(u, c, zero, start[k].n);
        }
    put(u, PMBUS_MFR_SERIAL, serial, (int)strlen(serial));
    put(u, PMBUS_USER_DATA_00, udata, (int)strlen(udata));
    put_le(u, PMBUS_RUN_TIME, hours, 3);
    refresh(u);
    store(u->dflt, u->reg);
    store(u->user, u->reg);
    /* Both images start with a small application and its checksum in place. */
    for (u->level = 0x10; u->level <= 0x20; u->level += 0x10) {
        const geo_t *g = target(u, &mem);
        erase(u, 1);
        for (a = g->app_start; a < g->app_start + 0x1000; a++)
            mem[a] = (uint8_t)(a * 7 + 3) & blank(g, a);
        checksum(u, crc);
        mem[g->crc_lo] = crc[0];
        mem[g->crc_hi] = crc[1];
        if (g->blank_odd != 0xFF)
            mem[g->crc_lo + 1] = mem[g->crc_hi + 1] = 0;
    }
    u->level = 0x10;
}

static void init(void) {
    int p;
    init_unit(&units[0], 7, "BT2406A01734", "SLOT 7", 12345);     /* 0xB0 + 2 * 7 = 0xBE */
    init_unit(&units[1], 0, "BT2406A01735", "SLOT 0", 8760);      /* 0xB0 */
    for (p = 0; p < PORT_COUNT; p++) {
        cfg[p][CFG_I2C] = 100;          /* kHz */
        cfg[p][CFG_CAN] = 250;          /* kbit/s */
        cfg[p][CFG_UART] = 19200;
        cfg[p][CFG_UART + 3] = 8;       /* data bits */
        cfg[p][CFG_DELAY] = 100;        /* timeout, ms */
    }
}

static void enter(void) {
    pthread_once(&once, init);
    pthread_mutex_lock(&lock);
}

static uint32_t leave(uint32_t rc) {
    pthread_mutex_unlock(&lock);
    return rc;
}

static int handle(void *h) {
    int i;
    for (i = 0; i < NHANDLE; i++)
        if (h == (void *)&hnd[i] && hnd[i].used)
            return i;
    return -1;
}

/* Common checks: a live handle, an opened adapter when asked, a port that exists. */
static uint32_t check(void *h, uint32_t p, int need_open) {
    int i = handle(h);
    if (i < 0)
        return ERR_INVALID_PARAMETER;
    if (need_open && !hnd[i].open)
        return ERR_DEVICE_NOT_FOUND;
    return p < PORT_COUNT ? ERR_SUCCESS : ERR_INVALID_PORT;
}

/* ------------------------------------------------------------------ adapter exports */

void *XP_CreateHandle(uint32_t Flags, uint32_t ApiVersion) {
    int i;
    enter();
    for (i = 0; i < NHANDLE && hnd[i].used; i++)
        ;
    if (i < NHANDLE)
        hnd[i].used = 1, hnd[i].open = 0;
    leave(0);
    return i < NHANDLE ? &hnd[i] : NULL;
}

/* Release, find (one adapter on the USB: index 0 opens it) and close share this. */
static uint32_t set_handle(void *h, int used, int open, int ok) {
    int i;
    enter();
    if ((i = handle(h)) < 0)
        return leave(ERR_INVALID_PARAMETER);
    if (!ok)
        return leave(ERR_DEVICE_NOT_FOUND);
    hnd[i].used = used;
    hnd[i].open = open;
    return leave(ERR_SUCCESS);
}

uint32_t XP_ReleaseHandle(void *h) { return set_handle(h, 0, 0, 1); }
uint32_t XP_CloseDevice(void *h) { return set_handle(h, 1, 0, 1); }

uint32_t XP_FindDevice(void *h, uint32_t Flags, uint32_t DeviceId, uint32_t PositionIndex) {
    return set_handle(h, 1, 1, PositionIndex == 0);
}

/* [0] record type, [1] product code, [2..3] version, [4..7] serial LE, [11..12] library version */
uint32_t XP_DeviceInformation(void *h, uint32_t Flags, uint32_t Size, uint8_t *pcBuffer, uint32_t *pulRead) {
    static const uint8_t info[13] = { 0x01, 0x42, 2, 4, 0x45, 0x23, 0x01, 0x00, 0, 0, 0, 1, 5 };
    uint32_t rc, n = Size < sizeof info ? Size : sizeof info;
    enter();
    if ((rc = check(h, 0, 1)) || !pcBuffer || !pulRead)
        return leave(rc ? rc : ERR_INVALID_PARAMETER);
    memcpy(pcBuffer, info, n);
    *pulRead = n;
    return leave(ERR_SUCCESS);
}

/* The 8-bit addresses of the units that answer, lowest first, at most 8 */
uint32_t XP_ScanDevice(void *h, uint32_t PortNb, uint32_t Protocol, uint32_t Flags, uint32_t Address,
                       uint32_t Size, uint8_t *pcBuffer, uint32_t *pulRead) {
    uint32_t rc, n = 0, a;
    enter();
    if ((rc = check(h, PortNb, 1)) || !pcBuffer || !pulRead)
        return leave(rc ? rc : ERR_INVALID_PARAMETER);
    for (a = 0x02; a < 0x100 && n < Size && n < 8; a += 2)
        if (find_unit(a))
            pcBuffer[n++] = (uint8_t)a;
    *pulRead = n;
    return leave(ERR_SUCCESS);
}

/* Writes Register + iSize bytes, then reads oSize bytes when oSize > 0 (iSize = oSize = 0 is a
 * send-byte). Address 0 is the general call, taken by every unit; an absent unit is a NAK. */
uint32_t XP_ProcessDevice(void *h, uint32_t Port, uint32_t Protocol, uint32_t Flags, uint32_t Address,
                          uint32_t Register, uint32_t iSize, uint8_t *iBuffer, uint32_t oSize,
                          uint8_t *oBuffer, uint32_t *pulRead) {
    uint32_t rc;
    unit_t *u;
    int i;
    enter();
    if ((rc = check(h, Port, 1)))
        return leave(rc);
    if (Register > 0xFF || (iSize && !iBuffer) || (oSize && !oBuffer) || !pulRead)
        return leave(ERR_INVALID_PARAMETER);
    *pulRead = 0;
    if (Address == 0 && !oSize) {
        for (i = 0; i < NUNIT; i++)
            pm_write(&units[i], (int)Register, iBuffer, (int)iSize);
        return leave(ERR_SUCCESS);
    }
    if (!(u = find_unit(Address)))
        return leave(ERR_I2C_NAK);
    if (iSize || !oSize)
        pm_write(u, (int)Register, iBuffer, (int)iSize);
    if (oSize)
        *pulRead = pm_read(u, (int)Register, oBuffer, oSize);
    return leave(ERR_SUCCESS);
}

/* Port settings are kept as given and given back: n values from slot 'at'. */
static uint32_t set_cfg(void *h, uint32_t p, int at, const uint32_t *v, int n) {
    uint32_t rc;
    enter();
    if (!(rc = check(h, p, 0)))
        memcpy(&cfg[p][at], v, n * sizeof *v);
    return leave(rc);
}

static uint32_t get_cfg(void *h, uint32_t p, int at, uint32_t **v, int n) {
    uint32_t rc;
    int k;
    enter();
    for (k = 0; k < n; k++)
        if (!v[k])
            return leave(ERR_INVALID_PARAMETER);
    if (!(rc = check(h, p, 0)))
        for (k = 0; k < n; k++)
            *v[k] = cfg[p][at + k];
    return leave(rc);
}

uint32_t XP_SetConfigI2c(void *h, uint32_t Port, uint32_t Protocol, uint32_t I2cClock, uint32_t I2cFlags,
                         uint32_t I2cPullUp) {
    uint32_t v[3] = { I2cClock, I2cFlags, I2cPullUp };
    return set_cfg(h, Port, CFG_I2C, v, 3);
}

uint32_t XP_GetConfigI2c(void *h, uint32_t Port, uint32_t Protocol, uint32_t *I2cClock, uint32_t *I2cFlags,
                         uint32_t *I2cPullUp) {
    uint32_t *v[3] = { I2cClock, I2cFlags, I2cPullUp };
    return get_cfg(h, Port, CFG_I2C, v, 3);
}

uint32_t XP_SetConfigCAN(void *h, uint32_t Port, uint32_t Protocol, uint32_t Clock, uint32_t Flags) {
    uint32_t v[2] = { Clock, Flags };
    return set_cfg(h, Port, CFG_CAN, v, 2);
}

uint32_t XP_GetConfigCAN(void *h, uint32_t Port, uint32_t Protocol, uint32_t *Clock, uint32_t *Flags) {
    uint32_t *v[2] = { Clock, Flags };
    return get_cfg(h, Port, CFG_CAN, v, 2);
}

uint32_t XP_SetConfigUART(void *h, uint32_t Port, uint32_t Protocol, uint32_t Clock, uint32_t StopBits,
                          uint32_t Parity, uint32_t BitCount, uint32_t Flags) {
    uint32_t v[5] = { Clock, StopBits, Parity, BitCount, Flags };
    return set_cfg(h, Port, CFG_UART, v, 5);
}

uint32_t XP_GetConfigUART(void *h, uint32_t Port, uint32_t Protocol, uint32_t *Clock, uint32_t *StopBits,
                          uint32_t *Parity, uint32_t *BitCount, uint32_t *Flags) {
    uint32_t *v[5] = { Clock, StopBits, Parity, BitCount, Flags };
    return get_cfg(h, Port, CFG_UART, v, 5);
}

uint32_t XP_SetDelayI2c(void *h, uint32_t Port, uint32_t Protocol, uint32_t TimeoutDelay, uint32_t ReadDelay,
                        uint32_t WriteDelay, uint32_t RetryDelay, uint32_t MaxRetry) {
    uint32_t v[5] = { TimeoutDelay, ReadDelay, WriteDelay, RetryDelay, MaxRetry };
    return set_cfg(h, Port, CFG_DELAY, v, 5);
}

uint32_t XP_GetDelayI2c(void *h, uint32_t Port, uint32_t Protocol, uint32_t *TimeoutDelay, uint32_t *ReadDelay,
                        uint32_t *WriteDelay, uint32_t *RetryDelay, uint32_t *MaxRetry) {
    uint32_t *v[5] = { TimeoutDelay, ReadDelay, WriteDelay, RetryDelay, MaxRetry };
    return get_cfg(h, Port, CFG_DELAY, v, 5);
}

/* ------------------------------------------------------------------ SCPI on the serial port */

/* Does header h match a pattern like "INSTrument:SELect"? Each node in its short (capitals)
 * or long form, any case; a leading colon is allowed. */
static int scpi_is(const char *h, const char *pat) {
    if (*h == ':')
        h++;
    for (;;) {
        const char *he = strchr(h, ':'), *pe = strchr(pat, ':');
        int hn = he ? (int)(he - h) : (int)strlen(h), pn = pe ? (int)(pe - pat) : (int)strlen(pat), sn = 0;
        while (sn < pn && !islower((unsigned char)pat[sn]))
            sn++;
        if ((hn != sn && hn != pn) || strncasecmp(h, pat, hn))
            return 0;
        if (!he || !pe)
            return !he && !pe;
        h = he + 1;
        pat = pe + 1;
    }
}

static char *reg_text(unit_t *u, int c, char *out) {
    out[pm_read(u, c, (uint8_t *)out, REGMAX)] = 0;
    return out;
}

/* One command into reply r (an answer, an error string, or nothing). Returns 0 when the
 * selected unit is absent: then nobody on the line answers at all. */
static int scpi_command(char *cmd, char *r, int max) {
    char *arg = cmd, *end, hdr[64], t[4][REGMAX + 1];
    unit_t *u;
    uint8_t b[2];
    int q, k, hex;
    float v;
    while (*arg && !isspace((unsigned char)*arg))
        arg++;
    snprintf(hdr, sizeof hdr, "%.*s", (int)(arg - cmd), cmd);
    while (isspace((unsigned char)*arg))
        arg++;
    if ((q = hdr[0] && hdr[strlen(hdr) - 1] == '?'))
        hdr[strlen(hdr) - 1] = 0;
    *r = 0;
    if (scpi_is(hdr, "INSTrument:SELect") && !q) {      /* #Hnn, or decimal */
        hex = arg[0] == '#' && toupper((unsigned char)arg[1]) == 'H';
        k = (int)strtol(arg + 2 * hex, &end, hex ? 16 : 10);
        if (end == arg + 2 * hex || *end || k < 0 || k > 0xFF)
            snprintf(r, max, "-224,\"Illegal parameter value\"");
        else
            ssel = (unsigned)k;
        return 1;
    }
    if (!(u = find_unit(ssel)))
        return 0;
    if (scpi_is(hdr, "*IDN") && q) {
        snprintf(r, max, "%.40s,%.40s,%.40s,%.40s", reg_text(u, PMBUS_MFR_ID, t[0]), reg_text(u, PMBUS_MFR_MODEL, t[1]),
                 reg_text(u, PMBUS_MFR_SERIAL, t[2]), reg_text(u, PMBUS_MFR_REVISION, t[3]));
    } else if (scpi_is(hdr, "VOLTage") && q) {
        snprintf(r, max, "%.3f", lv(u, PMBUS_VOUT_COMMAND));
    } else if (scpi_is(hdr, "MEASure:VOLTage") && q) {
        refresh(u);
        snprintf(r, max, "%.3f", lv(u, PMBUS_READ_VOUT));
    } else if (scpi_is(hdr, "VOLTage")) {
        v = strtof(arg, &end);
        if (end == arg || *end || FloatToPmbusLinearVout(v, vmode(u), b) > 0xFFFF)
            snprintf(r, max, "-222,\"Data out of range\"");
        else if (pm_write(u, PMBUS_VOUT_COMMAND, b, 2))
            snprintf(r, max, "-203,\"Command protected\"");
    } else if (scpi_is(hdr, "OUTPut") && q) {
        snprintf(r, max, "%d", (u->reg[PMBUS_OPERATION].d[0] & 0x80) ? 1 : 0);
    } else if (scpi_is(hdr, "OUTPut")) {
        b[0] = !strcasecmp(arg, "ON") || !strcmp(arg, "1") ? 0x80 : !strcasecmp(arg, "OFF") || !strcmp(arg, "0") ? 0 : 1;
        if (b[0] == 1)
            snprintf(r, max, "-224,\"Illegal parameter value\"");
        else if (pm_write(u, PMBUS_OPERATION, b, 1))
            snprintf(r, max, "-203,\"Command protected\"");
    } else {
        snprintf(r, max, "-113,\"Undefined header\"");
    }
    return 1;
}

/* One line: commands split by ';', their replies joined by ';' and ended by a newline. */
static void scpi_line(char *line) {
    char *cmd, *e, *save = NULL, reply[256], out[1024];
    int olen = 0;
    for (cmd = strtok_r(line, ";", &save); cmd; cmd = strtok_r(NULL, ";", &save)) {
        for (e = cmd + strlen(cmd); e > cmd && isspace((unsigned char)e[-1]); )
            *--e = 0;
        while (isspace((unsigned char)*cmd))
            cmd++;
        if (*cmd && scpi_command(cmd, reply, sizeof reply) && *reply && olen < 700)
            olen += snprintf(out + olen, sizeof out - olen, "%s%s", olen ? ";" : "", reply);
    }
    if (olen && sqlen + olen + 1 < (int)sizeof sq) {
        memcpy(sq + sqlen, out, olen);
        sqlen += olen;
        sq[sqlen++] = '\n';
    }
}

uint32_t XP_OpenSerial(void *h, uint32_t Port, uint32_t Type) {
    uint32_t rc;
    enter();
    if (!(rc = check(h, Port, 1))) {
        serial_open[Port] = 1;
        slen = sqlen = 0;
    }
    return leave(rc);
}

uint32_t XP_CloseSerial(void *h, uint32_t Port, uint32_t Type) {
    uint32_t rc;
    enter();
    if (!(rc = check(h, Port, 0)))
        serial_open[Port] = 0;
    return leave(rc);
}

/* Bytes go out on the line; each CR or LF ends a command line for the units. */
uint32_t XP_WriteSerial(void *h, uint32_t Port, uint32_t Type, uint32_t Size, uint8_t *pcBuffer) {
    uint32_t rc, k;
    enter();
    if ((rc = check(h, Port, 1)))
        return leave(rc);
    if (!serial_open[Port])
        return leave(ERR_INVALID_DEVICE_STATUS);
    if (Size && !pcBuffer)
        return leave(ERR_INVALID_PARAMETER);
    for (k = 0; k < Size; k++) {
        if (pcBuffer[k] == '\r' || pcBuffer[k] == '\n') {
            sline[slen] = 0;
            if (slen)
                scpi_line(sline);
            slen = 0;
        } else if (slen < (int)sizeof sline - 1) {
            sline[slen++] = (char)pcBuffer[k];
        }
    }
    return leave(ERR_SUCCESS);
}

/* Whatever replies are waiting, up to Size bytes; none waiting is a time-out. */
uint32_t XP_ReadSerial(void *h, uint32_t Port, uint32_t Type, uint32_t Size, uint8_t *pcBuffer, uint32_t *pulRead) {
    uint32_t rc, n;
    enter();
    if ((rc = check(h, Port, 1)))
        return leave(rc);
    if (!serial_open[Port])
        return leave(ERR_INVALID_DEVICE_STATUS);
    if (!pcBuffer || !pulRead)
        return leave(ERR_INVALID_PARAMETER);
    *pulRead = 0;
    if (!sqlen)
        return leave(ERR_TIME_OUT);
    n = Size < (uint32_t)sqlen ? Size : (uint32_t)sqlen;
    memcpy(pcBuffer, sq, n);
    memmove(sq, sq + n, sqlen - n);
    sqlen -= (int)n;
    *pulRead = n;
    return leave(ERR_SUCCESS);
}

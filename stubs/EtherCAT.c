/*
 * Stand-in for the EtherCAT master library (EtherCAT.dll) and the stepper drives on its bus:
 * a plain simulated bus. Adapters are this machine's network interfaces; ECAT_SLAVES drives
 * (2 when unset) answer on any of them, each with its object dictionary kept in memory.
 * Built with gcc into libEtherCAT.so beside the program, where Mono finds "EtherCAT.dll".
 */
#include <net/if.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define RO 0x07
#define RW 0x3f

/* one row a subindex; subindex 0 of a record holds its name and number of subentries */
typedef struct
{
    unsigned short index;
    short sub;
    const char *name;
    int dtype;
    int access;
    unsigned int value;
} Entry;

static const Entry dict[] =
{
    { 0x1000, 0, "Device type", 7, RO, 0x00040192 },
    { 0x1010, 0, "Store parameters", 5, RO, 1 },
    { 0x1010, 1, "Save all parameters", 7, RW, 0 },
    { 0x1018, 0, "Identity", 5, RO, 4 },
    { 0x1018, 1, "Vendor ID", 7, RO, 0x00000ECA },
    { 0x1018, 2, "Product code", 7, RO, 0 },
    { 0x1018, 3, "Revision number", 7, RO, 1 },
    { 0x1018, 4, "Serial number", 7, RO, 0 },
    { 0x2000, 0, "Peak current", 6, RW, 1000 },
    { 0x2001, 0, "Microstep resolution", 6, RW, 4000 },
    { 0x2002, 0, "Idle time", 6, RW, 500 },
    { 0x2003, 0, "Idle current percent", 6, RW, 50 },
    { 0x2005, 0, "Input polarity", 5, RO, 2 },
    { 0x2005, 1, "Input 1 polarity", 5, RW, 0 },
    { 0x2005, 2, "Input 2 polarity", 5, RW, 1 },
    { 0x2006, 0, "Output level", 6, RW, 1 },
    { 0x2007, 0, "Input functions", 5, RO, 6 },
    { 0x2007, 1, "Input 1 function", 5, RW, 1 },
    { 0x2007, 2, "Input 2 function", 5, RW, 2 },
    { 0x2007, 3, "Input 3 function", 5, RW, 3 },
    { 0x2007, 4, "Input 4 function", 5, RW, 0 },
    { 0x2007, 5, "Input 5 function", 5, RW, 0 },
    { 0x2007, 6, "Input 6 function", 5, RW, 4 },
    { 0x2008, 0, "Alarm detection", 6, RW, 0x0B },
    { 0x2009, 0, "Filter time", 6, RW, 10 },
    { 0x200A, 0, "Soft lock time", 6, RW, 100 },
    { 0x200B, 0, "Current loop", 5, RO, 4 },
    { 0x200B, 1, "Auto tuning", 5, RW, 1 },
    { 0x200B, 2, "Kp", 6, RW, 1000 },
    { 0x200B, 3, "Ki", 6, RW, 200 },
    { 0x200B, 4, "Kc", 6, RW, 100 },
    { 0x200C, 0, "Motor settings", 5, RO, 6 },
    { 0x200C, 1, "Motor type", 5, RW, 0 },
    { 0x200C, 2, "Pole pairs", 6, RW, 50 },
    { 0x200C, 3, "Rated current", 6, RW, 2000 },
    { 0x200C, 4, "Phase resistance", 6, RW, 800 },
    { 0x200C, 5, "Phase inductance", 6, RW, 1200 },
    { 0x200C, 6, "Holding torque", 6, RW, 200 },
    { 0x200D, 0, "Invert direction", 5, RW, 0 },
    { 0x2011, 0, "Control mode", 5, RW, 1 },
    { 0x2020, 0, "Encoder resolution", 6, RW, 4000 },
    { 0x2022, 0, "Tracking error limit", 6, RW, 4000 },
    { 0x2023, 0, "Homing", 5, RO, 5 },
    { 0x2023, 1, "High speed", 6, RW, 100 },
    { 0x2023, 2, "Low speed", 6, RW, 10 },
    { 0x2023, 3, "Acceleration", 6, RW, 1000 },
    { 0x2023, 4, "Offset", 4, RW, 0 },
    { 0x2023, 5, "Timeout", 6, RW, 10000 },
    { 0x2024, 0, "In position", 5, RO, 3 },
    { 0x2024, 1, "In position mode", 5, RW, 0 },
    { 0x2024, 2, "In position count", 6, RW, 10 },
    { 0x2024, 3, "In position time", 6, RW, 5 },
    { 0x2025, 0, "Brake", 5, RO, 3 },
    { 0x2025, 1, "Brake delay", 6, RW, 100 },
    { 0x2025, 2, "Release delay", 6, RW, 100 },
    { 0x2025, 3, "Brake current", 6, RW, 50 },
    { 0x2026, 0, "Speed settings", 5, RO, 5 },
    { 0x2026, 1, "Max speed", 6, RW, 3000 },
    { 0x2026, 2, "Acceleration", 6, RW, 1000 },
    { 0x2026, 3, "Deceleration", 6, RW, 1000 },
    { 0x2026, 4, "Jog speed", 6, RW, 60 },
    { 0x2026, 5, "Quick stop deceleration", 6, RW, 5000 },
    { 0x2049, 0, "Input status", 6, RO, 0x05 },
    { 0x204A, 0, "Output status", 6, RO, 0x01 },
    { 0x204B, 0, "Overvoltage limit", 6, RW, 80 },
    { 0x204C, 0, "Alarm output polarity", 5, RW, 0 },
    { 0x2057, 0, "Brake output polarity", 5, RW, 1 },
    { 0x2060, 0, "Negative position limit", 4, RW, 0 },
    { 0x2061, 0, "Positive position limit", 4, RW, 0 },
    { 0x2062, 0, "Max following speed", 6, RW, 600 },
};

#define NROWS ((int)(sizeof(dict) / sizeof(dict[0])))

static int drives = 0;
static int selected = 1;
static unsigned int *values = NULL; /* drives x NROWS */

/* row of the first subindex of object i */
static int objrow(int i)
{
    int r;
    for (r = 0; r < NROWS; r++)
    {
        if (dict[r].sub == 0 && i-- == 0)
        {
            return r;
        }
    }
    return -1;
}

static int findrow(int slave, short index, short sub)
{
    int r;
    if (slave < 1 || slave > drives)
    {
        return -1;
    }
    for (r = 0; r < NROWS; r++)
    {
        if (dict[r].index == (unsigned short)index && dict[r].sub == sub)
        {
            return r;
        }
    }
    return -1;
}

static void valuetext(char *buf, unsigned int v)
{
    snprintf(buf, 128, "0x%08X %u", v, v);
}

static int productcode(int n)
{
    return n % 2 ? 0x0601 : 0x0602;
}

int SearchAdp(void)
{
    struct if_nameindex *ifs = if_nameindex();
    int n = 0;
    while (ifs && ifs[n].if_name)
    {
        n++;
    }
    if_freenameindex(ifs);
    return n;
}

int RtAdp(char *name, int i)
{
    struct if_nameindex *ifs = if_nameindex();
    int n;
    for (n = 0; ifs && ifs[n].if_name; n++)
    {
        if (n == i)
        {
            snprintf(name, 128, "%s", ifs[n].if_name);
        }
    }
    if_freenameindex(ifs);
    return i < n ? 0 : -1;
}

int EtherCATInit(const char *name)
{
    const char *env = getenv("ECAT_SLAVES");
    int d, r;
    if (if_nametoindex(name) == 0)
    {
        return 0;
    }
    drives = env ? atoi(env) : 2;
    free(values);
    values = calloc(drives > 0 ? drives * NROWS : 1, sizeof(unsigned int));
    for (d = 0; d < drives; d++)
    {
        for (r = 0; r < NROWS; r++)
        {
            values[d * NROWS + r] = dict[r].value;
        }
        values[d * NROWS + findrow(d + 1, 0x1018, 2)] = productcode(d + 1);
    }
    return drives;
}

int SlaveInfo(int n, char *name)
{
    snprintf(name, 128, "%s", n % 2 ? "ECR60" : "ECT60");
    return productcode(n);
}

int ODListCount(short slave)
{
    int i = 0;
    if (slave < 1 || slave > drives)
    {
        return 0;
    }
    selected = slave;
    while (objrow(i) >= 0)
    {
        i++;
    }
    return i;
}

int SDOInit(short i, int *index, char *name)
{
    int r = objrow(i);
    if (r < 0)
    {
        return -1;
    }
    index[0] = dict[r].index;
    snprintf(name, 128, "%s", dict[r].name);
    return 0;
}

int SubSDOCount(short i)
{
    int r = objrow(i), n = 0;
    while (r >= 0 && r + n < NROWS && dict[r + n].index == dict[r].index)
    {
        n++;
    }
    return n;
}

int SubSDOInit(short i, short j, char *name, char *valstr, int *attr, int *dtype)
{
    int r = objrow(i) + j;
    if (r < j || j >= SubSDOCount(i))
    {
        return -1;
    }
    snprintf(name, 128, "%s", dict[r].name);
    valuetext(valstr, values[(selected - 1) * NROWS + r]);
    attr[0] = dict[r].access;
    dtype[0] = dict[r].dtype;
    return 0;
}

int ReadSingleSDO(short slave, short index, short sub, char *ret)
{
    int r = findrow(slave, index, sub);
    if (r < 0)
    {
        return -1;
    }
    valuetext(ret, values[(slave - 1) * NROWS + r]);
    return 0;
}

int WriteSingleSDO(short slave, short index, short sub, int *value, int dtype, int flag)
{
    int r = findrow(slave, index, sub);
    unsigned int v = (unsigned int)value[0];
    if (r < 0 || dict[r].access == RO)
    {
        return 0;
    }
    switch (dtype)
    {
        case 1:
            v &= 0x1;
            break;
        case 2:
        case 5:
            v &= 0xFF;
            break;
        case 3:
        case 6:
            v &= 0xFFFF;
            break;
    }
    values[(slave - 1) * NROWS + r] = v;
    return 1;
}

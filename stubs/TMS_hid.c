/*
 * Stand-in for TMS_hid.dll, the native library of the USB timer power switch; it is not the real
 * library and talks to no USB device. It keeps the device's state in this process: the load, and
 * the off, on, pulse and self-off counts, each running down by real elapsed seconds to 0.
 *
 * Packets, first byte the command code, values UInt16 low byte first:
 *   1 info text (answered by the next ReadData), 2/5/6/7 set the off/on/pulse/self-off count
 *   (0 disables), 3 with 1 or 0 switches the load on or off, 4 the four remaining counts
 *   (answered by the next ReadData in the order off, on, pulse, self-off).
 *
 * TMS_HID_DEVICE_FILE names a file: the device is attached only while it exists (unset: always
 * attached). While it is unplugged OpenDevice returns 0 and WriteData and ReadData fail, and a
 * device that was unplugged stays failed until it is opened again.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define REPLY_SIZE 64

static const char *const names[] = { "", "", "off", "", "", "on", "pulse", "self-off" };
/* "TimerPowerSwitch Таймер" in code page 1251. */
static const char info[] = "TimerPowerSwitch \xD2\xE0\xE9\xEC\xE5\xF0";

static int opened;
static int load;
static long long deadlines[8];  /* ms of the monotonic clock when a count reaches 0; 0 disabled */
static unsigned char reply[REPLY_SIZE];
static int replySize;

static long long now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec * 1000LL + ts.tv_nsec / 1000000;
}

static int attached(void)
{
    const char *file = getenv("TMS_HID_DEVICE_FILE");
    return file == NULL || access(file, F_OK) == 0;
}

static int usable(void)
{
    if (!attached())
    {
        opened = 0;
    }
    return opened;
}

static unsigned short left(int command)
{
    long long ms = deadlines[command] - now_ms();
    return deadlines[command] == 0 || ms <= 0 ? 0 : (unsigned short)((ms + 999) / 1000);
}

int OpenDevice(void)
{
    opened = attached();
    return opened;
}

void CloseDevice(void)
{
    opened = 0;
}

int WriteData(unsigned char *data, unsigned char size)
{
    if (!usable() || size == 0)
    {
        return 0;
    }

    unsigned char command = data[0];
    unsigned short value = size > 2 ? (unsigned short)(data[1] | data[2] << 8) : 0;
    memset(reply, 0, sizeof reply);
    replySize = 0;

    switch (command)
    {
    case 1:
        memcpy(reply, info, sizeof info - 1);
        replySize = REPLY_SIZE;
        break;
    case 2: case 5: case 6: case 7:
        deadlines[command] = value == 0 ? 0 : now_ms() + value * 1000LL;
        fprintf(stderr, "TMS_hid stand-in: %s count set to %u s\n", names[command], value);
        break;
    case 3:
        load = size > 1 && data[1] == 1;
        fprintf(stderr, "TMS_hid stand-in: load %s\n", load ? "on" : "off");
        break;
    case 4:
    {
        unsigned short counts[4] = { left(2), left(5), left(6), left(7) };
        for (int i = 0; i < 4; i++)
        {
            reply[2 * i] = counts[i] & 0xFF;
            reply[2 * i + 1] = counts[i] >> 8;
        }
        replySize = REPLY_SIZE;
        break;
    }
    default:
        return 0;
    }
    return size;
}

int ReadData(unsigned char *data)
{
    if (!usable())
    {
        return -1;
    }
    memcpy(data, reply, replySize);
    return replySize;
}

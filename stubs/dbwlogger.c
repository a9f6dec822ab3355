/*
 * Stand-in for the logger's native library and the USB logger device, which cannot be had here.
 * It exports the functions that src/DbwLoggerDll.cs declares. Its loggers come from the text
 * file named by the environment variable DBW_LOGGERS, read again at each listing and opening:
 *
 *   logger 1:4:2 1.4        a logger at USB location 1:4:2 with firmware version 1.4
 *   msg 0 123 01 02 03      once opened, it delivers a message on channel 0, id 0x123, data bytes
 *   err 2 rx tx             and a bus error report for the pair of channels 2 and 3 (rx and/or tx)
 *   logger 1:5:3            a logger whose version cannot be read
 *
 * Messages and reports are delivered in order, 10 ms apart, then nothing more until closed.
 * Build: gcc -shared -fPIC -o libdbwlogger.so dbwlogger.c
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

/* The record that dbwRead delivers: DbwLoggerDll.MSG_SIZE bytes. */
typedef struct {
    uint8_t chan;   /* channel 0 to 7; for an error report, the RX channel of the pair */
    uint8_t errors; /* 0 for a message; bit 0 RX error, bit 1 TX error */
    uint8_t len;
    uint8_t reserved;
    uint32_t id;
    uint8_t data[8];
} dbw_msg;

#define MAX_HANDLES 8
#define MAX_MSGS 4096

typedef struct {
    int used;
    int count;
    int next;
    dbw_msg msgs[MAX_MSGS];
} dbw_handle;

static dbw_handle handles[MAX_HANDLES];

uint32_t dbwMakeLocation(uint8_t bus, uint8_t port, uint8_t address)
{
    return ((uint32_t)bus << 16) | ((uint32_t)port << 8) | address;
}

typedef struct {
    uint32_t location;
    char version[64]; /* empty when it cannot be read */
} dbw_logger;

#define MAX_LOGGERS 128

/* Reads the loggers of the file, at most MAX_LOGGERS, and returns how many. When h is set, fills
 * it with the messages of the logger at location. */
static int readLoggers(dbw_logger *loggers, uint32_t location, dbw_handle *h)
{
    const char *name = getenv("DBW_LOGGERS");
    FILE *f = name ? fopen(name, "r") : NULL;
    char line[512];
    int n = 0;
    int mine = 0;
    if (!f) {
        return 0;
    }
    while (fgets(line, sizeof line, f)) {
        char word[16];
        int pos = 0;
        if (sscanf(line, "%15s %n", word, &pos) < 1) {
            continue;
        }
        if (strcmp(word, "logger") == 0) {
            unsigned a, b, c;
            char version[64] = "";
            mine = 0;
            if (n == MAX_LOGGERS || sscanf(line + pos, "%u:%u:%u %63s", &a, &b, &c, version) < 3) {
                continue;
            }
            loggers[n].location = dbwMakeLocation(a, b, c);
            strcpy(loggers[n].version, version);
            mine = loggers[n++].location == location;
        } else if (mine && h && h->count < MAX_MSGS) {
            dbw_msg *m = &h->msgs[h->count];
            unsigned chan, value;
            int used;
            char *p = line + pos;
            memset(m, 0, sizeof *m);
            if (sscanf(p, "%u %n", &chan, &used) < 1) {
                continue;
            }
            m->chan = chan;
            p += used;
            if (strcmp(word, "msg") == 0) {
                if (sscanf(p, "%x %n", &value, &used) < 1) {
                    continue;
                }
                m->id = value;
                p += used;
                while (m->len < 8 && sscanf(p, "%x %n", &value, &used) == 1) {
                    m->data[m->len++] = value;
                    p += used;
                }
            } else if (strcmp(word, "err") == 0) {
                m->errors = (strstr(p, "rx") ? 1 : 0) | (strstr(p, "tx") ? 2 : 0);
            } else {
                continue;
            }
            ++h->count;
        }
    }
    fclose(f);
    return n;
}

/* Returns the logger at location among the n read, or NULL. */
static dbw_logger *findLogger(dbw_logger *loggers, int n, uint32_t location)
{
    for (int i = 0; i < n; ++i) {
        if (loggers[i].location == location) {
            return &loggers[i];
        }
    }
    return NULL;
}

/* Fills three bytes (bus, port, address) per attached logger; returns how many, at most max. */
int dbwListDevices(uint8_t *locations, int max)
{
    dbw_logger loggers[MAX_LOGGERS];
    int n = readLoggers(loggers, 0, NULL);
    for (int i = 0; i < n && i < max; ++i) {
        locations[3 * i] = loggers[i].location >> 16;
        locations[3 * i + 1] = loggers[i].location >> 8;
        locations[3 * i + 2] = loggers[i].location;
    }
    return n < max ? n : max;
}

/* Returns 1 with the firmware version of the logger at location, 0 when it cannot be read. */
int dbwGetVersion(uint32_t location, char *version, int size)
{
    dbw_logger loggers[MAX_LOGGERS];
    dbw_logger *l = findLogger(loggers, readLoggers(loggers, 0, NULL), location);
    if (!l || !l->version[0] || size <= 0) {
        return 0;
    }
    snprintf(version, size, "%s", l->version);
    return 1;
}

/* Returns a handle, or -1 when no logger is at location. */
int dbwOpen(uint32_t location)
{
    dbw_logger loggers[MAX_LOGGERS];
    for (int i = 0; i < MAX_HANDLES; ++i) {
        if (!handles[i].used) {
            handles[i].count = 0;
            handles[i].next = 0;
            if (!findLogger(loggers, readLoggers(loggers, location, &handles[i]), location)) {
                return -1;
            }
            handles[i].used = 1;
            return i;
        }
    }
    return -1;
}

/* Returns 1 with the next record in msg, 0 when none came within timeout_ms, -1 for a bad handle. */
int dbwRead(int handle, dbw_msg *msg, int timeout_ms)
{
    if (handle < 0 || handle >= MAX_HANDLES || !handles[handle].used) {
        return -1;
    }
    dbw_handle *h = &handles[handle];
    if (h->next < h->count) {
        usleep(10000);
        *msg = h->msgs[h->next++];
        return 1;
    }
    usleep(timeout_ms * 1000);
    return 0;
}

void dbwClose(int handle)
{
    if (handle >= 0 && handle < MAX_HANDLES) {
        handles[handle].used = 0;
    }
}

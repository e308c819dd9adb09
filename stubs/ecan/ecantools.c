/*
 * Stand-in for the USB-CAN adapter's driver library (a device), which DalriDor_ECan reaches through
 * its P/Invoke binding Galralix_ECanToolsDll under the library name "ECanTools".
 * It exports the functions that binding calls and behaves as a healthy adapter in loopback:
 * a frame transmitted on a channel is received on the same channel; ReadErrInfo reports no error.
 * Return values follow the binding's caller: 1 = OK, 0 = failure; Receive returns the number of
 * frames read (0 = none, -1 = channel not started).
 * Build: stubs/ecan/build.sh  ->  stubs/ecan/build/libECanTools.so
 */
#include <pthread.h>
#include <string.h>
#include <time.h>
#include <errno.h>

/* Layouts match the C# structs in DalriDor/src/DalriDor_ECanTypes.cs (sequential, default packing). */
typedef struct {
    unsigned int  ID;
    unsigned int  TimeStamp;
    unsigned char TimeFlag;
    unsigned char SendType;
    unsigned char RemoteFlag;
    unsigned char ExternFlag;
    unsigned char DataLen;
    unsigned char Data[8];
    unsigned char Reserved[3];
} ECan_Obj;

typedef struct { unsigned int ErrCode; } ECan_ErrorInfo;

typedef struct {
    unsigned int  AccCode;
    unsigned int  AccMask;
    unsigned char Filter;
    unsigned char Timing0;
    unsigned char Timing1;
    unsigned char Mode;
} ECan_Config;

#define MAX_DEV   4
#define MAX_CAN   2
#define RING_SIZE 1024

typedef struct {
    int inited, started;
    ECan_Obj ring[RING_SIZE];
    int head, tail;                    /* head == tail: empty */
} Channel;

static struct {
    int opened;
    struct timespec t0;
    Channel can[MAX_CAN];
} g_dev[MAX_DEV];

static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t  g_cond = PTHREAD_COND_INITIALIZER;

static Channel *channel(unsigned int dev, unsigned int can)
{
    if (dev >= MAX_DEV || can >= MAX_CAN || !g_dev[dev].opened) return NULL;
    return &g_dev[dev].can[can];
}

int OpenDevice(unsigned int type, unsigned int dev, unsigned int reserved)
{
    (void)type; (void)reserved;
    if (dev >= MAX_DEV) return 0;
    pthread_mutex_lock(&g_lock);
    if (!g_dev[dev].opened) {
        memset(&g_dev[dev], 0, sizeof g_dev[dev]);
        clock_gettime(CLOCK_MONOTONIC, &g_dev[dev].t0);
        g_dev[dev].opened = 1;
    }
    pthread_mutex_unlock(&g_lock);
    return 1;
}

int CloseDevice(unsigned int type, unsigned int dev)
{
    (void)type;
    if (dev >= MAX_DEV) return 0;
    pthread_mutex_lock(&g_lock);
    int ok = g_dev[dev].opened;
    g_dev[dev].opened = 0;
    pthread_cond_broadcast(&g_cond);
    pthread_mutex_unlock(&g_lock);
    return ok;
}

int InitCAN(unsigned int type, unsigned int dev, unsigned int can, ECan_Config *cfg)
{
    (void)type;
    pthread_mutex_lock(&g_lock);
    Channel *ch = channel(dev, can);
    if (ch && cfg) { ch->inited = 1; ch->started = 0; ch->head = ch->tail = 0; }
    pthread_mutex_unlock(&g_lock);
    return ch && cfg ? 1 : 0;
}

int StartCAN(unsigned int type, unsigned int dev, unsigned int can)
{
    (void)type;
    pthread_mutex_lock(&g_lock);
    Channel *ch = channel(dev, can);
    int ok = ch && ch->inited;
    if (ok) ch->started = 1;
    pthread_mutex_unlock(&g_lock);
    return ok;
}

int ClearBuffer(unsigned int type, unsigned int dev, unsigned int can)
{
    (void)type;
    pthread_mutex_lock(&g_lock);
    Channel *ch = channel(dev, can);
    if (ch) ch->head = ch->tail = 0;
    pthread_mutex_unlock(&g_lock);
    return ch ? 1 : 0;
}

int ReadErrInfo(unsigned int type, unsigned int dev, unsigned int can, ECan_ErrorInfo *err)
{
    (void)type;
    pthread_mutex_lock(&g_lock);
    Channel *ch = channel(dev, can);
    if (ch && err) err->ErrCode = 0;   /* healthy bus: no error */
    pthread_mutex_unlock(&g_lock);
    return ch && err ? 1 : 0;
}

int Transmit(unsigned int type, unsigned int dev, unsigned int can, const ECan_Obj *objs, unsigned int len)
{
    (void)type;
    unsigned int n = 0;
    pthread_mutex_lock(&g_lock);
    Channel *ch = channel(dev, can);
    if (ch && ch->started && objs) {
        struct timespec now;
        clock_gettime(CLOCK_MONOTONIC, &now);
        unsigned int stamp = (unsigned int)((now.tv_sec - g_dev[dev].t0.tv_sec) * 10000
                                            + (now.tv_nsec - g_dev[dev].t0.tv_nsec) / 100000); /* 0.1 ms */
        for (; n < len; n++) {
            int next = (ch->head + 1) % RING_SIZE;
            if (next == ch->tail) break;           /* receive buffer full: the rest is not sent */
            ECan_Obj o = objs[n];
            if (o.DataLen > 8) o.DataLen = 8;
            o.TimeStamp = stamp;
            o.TimeFlag = 1;
            o.SendType = 0;
            memset(o.Reserved, 0, sizeof o.Reserved);
            ch->ring[ch->head] = o;
            ch->head = next;
        }
        pthread_cond_broadcast(&g_cond);
    }
    pthread_mutex_unlock(&g_lock);
    return (int)n;
}

int Receive(unsigned int type, unsigned int dev, unsigned int can, ECan_Obj *objs, unsigned int len, int waitMs)
{
    (void)type;
    int n = 0;
    pthread_mutex_lock(&g_lock);
    Channel *ch = channel(dev, can);
    if (!ch || !ch->started || !objs) { pthread_mutex_unlock(&g_lock); return -1; }
    if (ch->head == ch->tail && waitMs > 0) {
        struct timespec until;
        clock_gettime(CLOCK_REALTIME, &until);
        until.tv_nsec += (long)waitMs * 1000000L;
        until.tv_sec += until.tv_nsec / 1000000000L;
        until.tv_nsec %= 1000000000L;
        while (ch->head == ch->tail && g_dev[dev].opened)
            if (pthread_cond_timedwait(&g_cond, &g_lock, &until) == ETIMEDOUT) break;
    }
    while (g_dev[dev].opened && (unsigned int)n < len && ch->tail != ch->head) {
        objs[n++] = ch->ring[ch->tail];
        ch->tail = (ch->tail + 1) % RING_SIZE;
    }
    pthread_mutex_unlock(&g_lock);
    return n;
}

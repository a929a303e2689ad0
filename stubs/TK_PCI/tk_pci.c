/* Stand-in for the TK PCI marking card library (TK_PCI.dll / TK_PCI1.dll), written from this
 * program's callers (src/TK_PCI_Dll_Manager*.cs, PCI_Mark_*.cs, TKPCI_WD_Mark.cs), not from the
 * real product. No hardware is touched: buffer commands write fixed 32-byte records, the FIFO
 * drains by wall clock, IO and galvo positions are plain memory.
 * Build: gcc -shared -fPIC -O2 -DCARD=0 -o libTK_PCI.so tk_pci.c -lpthread (CARD=1: libTK_PCI1.so).
 * Environment: TK_PCI_DIR = folder receiving card<N>.bin (every 512-byte chunk sent to card N),
 *              TK_PCI_INPUTS = file with one input word a line (card 0, card 1, ...),
 *              TK_PCI_SPEEDS = file with one raw encoder speed a line, the same way. */
#include <fcntl.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

#ifndef CARD
#define CARD 0
#endif

#define API __attribute__((visibility("default")))
#define PAGE 131072          /* one page of the caller's command buffer */
#define MAXPAGES 1000        /* callers read pages into byte[1000, 131072] */
#define REC 32               /* record size; 6 records fit the 512-byte wait-input buffer */
#define NCARDS 4
#define CHUNK 512            /* one SendBufferDatasToCard block */
#define FIFO_DEPTH 512       /* state bit 0 (full) at or above this many queued chunks */
#define DRAIN_PER_MS 4       /* chunks the "card" consumes per millisecond */
#define DUMP_CAP (4u << 20)  /* TK_PCI_DIR dump cap per card file */

typedef struct {
    int bCorrectionHardware, bXInvert, bYInvert, bXYFlip;
    double dFocus;
    float fAreaSize, fOffsetX, fOffsetY, fGainX, fGainY, fRotateAngle, fRotateX, fRotateY;
    double dGapX_L, dGapX_R, dGapY_T, dGapY_B, dTrapeX_L, dTrapeX_R, dTrapeY_T, dTrapeY_B, dParalX, dParalY;
} ELW_OPTIC_SETTING;

typedef struct {
    int bUsed;
    float fCoderLen, fCoderCount, fCoder, fCodermul, fCurrx, fCurry, flen1, flen2;
} TKPCI_Mark_Fly;

static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;
#define LOCK pthread_mutex_lock(&mu)
#define UNLOCK pthread_mutex_unlock(&mu)
#define SYNC(expr) do { LOCK; int r_ = (expr); UNLOCK; return r_; } while (0)

/* page store (per library: GetDatas/SetDatas take no card number) */
static uint8_t *pages[MAXPAGES];
static int npages;

/* per-card direct state, indexed by the card argument */
static struct {
    uint64_t fifo, out;
    uint64_t last_ns;
    uint16_t xy[4];
    uint8_t state;
    uint64_t dumped; int dump_fd; char dump_path[4096];
} cs[NCARDS];
static int cs_init;

static void init(void) {
    if (cs_init) return;
    for (int i = 0; i < NCARDS; i++) {
        for (int k = 0; k < 4; k++) cs[i].xy[k] = 32767;
        cs[i].dump_fd = -1;
    }
    cs_init = 1;
}
static int bad(int c) { init(); return c < 0 || c >= NCARDS; }

static uint64_t now_ns(void) {
    struct timespec t; clock_gettime(CLOCK_MONOTONIC, &t);
    return (uint64_t)t.tv_sec * 1000000000u + (uint64_t)t.tv_nsec;
}
static void drain(int c) {
    uint64_t n = now_ns(), ms = (n - cs[c].last_ns) / 1000000u;
    if (cs[c].fifo == 0) { cs[c].last_ns = n; return; }
    if (!ms) return;
    uint64_t d = ms * DRAIN_PER_MS;
    cs[c].fifo = d >= cs[c].fifo ? 0 : cs[c].fifo - d;
    cs[c].last_ns = cs[c].fifo ? cs[c].last_ns + ms * 1000000u : n;
}

static int store(const uint8_t *buf, int len) {
    if (npages >= MAXPAGES) return -1;
    if (!pages[npages] && !(pages[npages] = malloc(PAGE))) return -1;
    memcpy(pages[npages], buf, len);
    memset(pages[npages] + len, 0, PAGE - len);
    npages++;
    return 0;
}

/* Writes one record at *idx; a full page goes to the store first and *idx restarts at 0. */
static int put(uint8_t *buf, int *idx, uint8_t id, int card, const void *p, int n) {
    if (!buf || !idx || *idx < 0 || *idx > PAGE) return -1;
    int r = 0;
    if (*idx + REC > PAGE) {
        r = store(buf, *idx);
        memset(buf, 0, *idx);
        *idx = 0;
    }
    uint8_t *d = buf + *idx;
    memset(d, 0, REC);
    d[0] = id; d[1] = (uint8_t)card;
    if (n) memcpy(d + 2, p, n);
    *idx += REC;
    return r;
}
#define CMD(id, card, p, n) do { LOCK; int r_ = put(buf, idx, id, card, p, n); UNLOCK; return r_; } while (0)
#define B0(name, id) API int name(int card, uint8_t *buf, int *idx) { CMD(id, card, 0, 0); }
#define AP(name, id) API int name(int card, uint8_t *buf, int *idx, const uint8_t *ap, uint8_t type) { \
    uint8_t p[4] = {type}; if (ap) memcpy(p + 1, ap, 3); CMD(id, card, p, 4); }

/* ---- buffer commands ---- */
B0(TKPCI_BufferCommand_SetCmdSignStart, 0x01)
B0(TKPCI_BufferCommand_SetCmdSignEnd, 0x02)
B0(TKPCI_BufferCommand_MarkGateOpen, 0x03)
B0(TKPCI_BufferCommand_MarkGateClose, 0x04)
B0(TKPCI_BufferCommand_MarkStart, 0x0B)
B0(TKPCI_BufferCommand_MarkEnd, 0x0C)
B0(TKPCI_BufferCommand_RedLightStart, 0x0D)
B0(TKPCI_BufferCommand_RedLightEnd, 0x0E)
B0(TKPCI_BufferCommand_ClrCoder, 0x21)
AP(TKPCI_BufferCommand_APSelectPower, 0x10)
AP(TKPCI_BufferCommand_APSetPower, 0x11)
AP(TKPCI_BufferCommand_APSetMinSpeedFromPower, 0x12)
AP(TKPCI_BufferCommand_APSetMaxSpeedFromPower, 0x13)
AP(TKPCI_BufferCommand_APSetPowerFromMinSpeed, 0x14)
AP(TKPCI_BufferCommand_APSetPowerFromMaxSpeed, 0x15)
AP(TKPCI_BufferCommand_APPowerForPulse, 0x16)
AP(TKPCI_BufferCommand_APSetFreqFromMinSpeed, 0x17)
AP(TKPCI_BufferCommand_APSetFreqFromMaxSpeed, 0x18)
AP(TKPCI_BufferCommand_APFreqForPulse, 0x19)

API int TKPCI_BufferCommand_ClrCoder2(int card, uint8_t b, uint8_t *buf, int *idx) { CMD(0x22, card, &b, 1); }
API int TKPCI_BufferSetCoderWait(int card, int coder, uint8_t type, uint8_t *buf, int *idx) {
    uint8_t p[5]; memcpy(p, &coder, 4); p[4] = type; CMD(0x20, card, p, 5);
}
API int TKPCI_BufferCommand_GetInPut(int card, uint8_t type, uint8_t group, uint64_t mask, uint64_t output,
                                     uint8_t *buf, int *idx) {
    uint8_t p[18] = {type, group}; memcpy(p + 2, &mask, 8); memcpy(p + 10, &output, 8); CMD(0x05, card, p, 18);
}
API int TKPCI_BufferCommand_WaitTime(int card, double t, uint8_t *buf, int *idx) { CMD(0x06, card, &t, 8); }
API int TKPCI_BufferCommand_GotoScanPos(int card, double x, double y, uint8_t *buf, int *idx, ELW_OPTIC_SETTING o) {
    double p[2] = {x, y}; (void)o; CMD(0x07, card, p, 16);
}
API int TKPCI_BufferCommand_GotoScanPos_MarkFly(int card, double x, double y, uint8_t *buf, int *idx,
                                                ELW_OPTIC_SETTING o, TKPCI_Mark_Fly *mf) {
    uint8_t p[28]; double xy[2] = {x, y}; float f[3] = {0, 0, 0}; (void)o;
    if (mf) { f[0] = mf->fCoder; f[1] = mf->fCodermul; f[2] = mf->fCoderCount; }
    memcpy(p, xy, 16); memcpy(p + 16, f, 12); CMD(0x08, card, p, 28);
}
API int TKPCI_BufferCommand_SetPower(int card, float v, uint8_t *buf, int *idx) { CMD(0x09, card, &v, 4); }
API int TKPCI_BufferCommand_SetFreq(int card, float v, uint8_t *buf, int *idx) { CMD(0x0A, card, &v, 4); }
API int TE200_BufferSetOutput(int card, uint8_t type, uint8_t group, uint8_t mask, uint8_t data, uint8_t *buf, int *idx) {
    uint8_t p[4] = {type, group, mask, data}; CMD(0x23, card, p, 4);
}
/* the six TKPCI_NativeMethods imports used by src/TKPCI_WD_Mark.cs */
API int TKPCI_BufferSetCmdSign(int card, uint8_t type, int run, uint8_t *buf, int *idx) {
    uint8_t p[5] = {type}; memcpy(p + 1, &run, 4); CMD(0x30, card, p, 5);
}
API int TKPCI_BufferSetTime(int card, uint8_t type, uint8_t group, int v, uint8_t *buf, int *idx) {
    uint8_t p[6] = {type, group}; memcpy(p + 2, &v, 4); CMD(0x31, card, p, 6);
}
API int TKPCI_BufferSetDAC(int card, uint8_t type, uint8_t group, uint16_t v, uint8_t *buf, int *idx) {
    uint8_t p[4] = {type, group}; memcpy(p + 2, &v, 2); CMD(0x32, card, p, 4);
}
API int TKPCI_BufferSetXY(int card, uint8_t type, uint8_t sub, int x, int y, uint8_t *buf, int *idx) {
    uint8_t p[10] = {type, sub}; memcpy(p + 2, &x, 4); memcpy(p + 6, &y, 4); CMD(0x33, card, p, 10);
}
API int TKPCI_BufferSetCoderScale(int card, uint8_t type, uint64_t v, uint8_t *buf, int *idx) {
    uint8_t p[9] = {type}; memcpy(p + 1, &v, 8); CMD(0x34, card, p, 9);
}

/* ---- page store ---- */
API int TKPCI_BufferCommandEnd(uint8_t *buf, int *idx) {
    LOCK;
    int r = put(buf, idx, 0x7F, CARD, 0, 0);
    if (r == 0) r = store(buf, *idx);
    UNLOCK; return r;
}
API int TKPCI_BufferCommand_SetDatas(uint8_t *list, int *count) {
    (void)list; LOCK; npages = 0; if (count) *count = 0; UNLOCK; return 0;
}
API int TKPCI_BufferCommand_GetDatas(void) { LOCK; int n = npages; UNLOCK; return n; }
API int TKPCI_GetObjectBufferDatas(uint8_t *list, int *count) {
    LOCK;
    if (list) for (int i = 0; i < npages; i++) memcpy(list + (size_t)i * PAGE, pages[i], PAGE);
    if (count) *count = list ? npages : 0;
    UNLOCK; return 0;
}
API int TKPCI_SaveDatasToDat(const uint16_t *w, int card, const uint8_t *page) {
    (void)card;
    if (!w || !page) return -1;
    size_t n = 0; while (w[n]) n++;
    char *s = malloc(n * 3 + 1), *o = s;
    if (!s) return -1;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = w[i] == '\\' ? '/' : w[i]; /* Windows separators, as MONO_IOMAP=all maps them */
        if (c >= 0xD800 && c < 0xDC00 && w[i + 1] >= 0xDC00 && w[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00);
        if (c < 0x80) *o++ = (char)c;
        else if (c < 0x800) { *o++ = (char)(0xC0 | c >> 6); *o++ = (char)(0x80 | (c & 0x3F)); }
        else if (c < 0x10000) { *o++ = (char)(0xE0 | c >> 12); *o++ = (char)(0x80 | (c >> 6 & 0x3F)); *o++ = (char)(0x80 | (c & 0x3F)); }
        else { *o++ = (char)(0xF0 | c >> 18); *o++ = (char)(0x80 | (c >> 12 & 0x3F)); *o++ = (char)(0x80 | (c >> 6 & 0x3F)); *o++ = (char)(0x80 | (c & 0x3F)); }
    }
    *o = 0;
    LOCK;
    FILE *f = fopen(s, "ab");
    int r = f && fwrite(page, 1, PAGE, f) == PAGE ? 0 : -1;
    if (f && fclose(f)) r = -1;
    UNLOCK;
    free(s); return r;
}

/* ---- sending / state ---- */
API int TKPCI_SendBufferDatasToCard(int card, const uint8_t *d) {
    LOCK;
    if (bad(card) || !d) { UNLOCK; return -1; }
    drain(card);
    cs[card].fifo++;
    const char *dir = getenv("TK_PCI_DIR");
    if (dir && *dir) {
        char p[4096]; struct stat st;
        snprintf(p, sizeof p, "%s/card%d.bin", dir, card);
        if (cs[card].dump_fd >= 0 && strcmp(p, cs[card].dump_path)) { close(cs[card].dump_fd); cs[card].dump_fd = -1; }
        if (cs[card].dump_fd < 0) {
            snprintf(cs[card].dump_path, sizeof cs[card].dump_path, "%s", p);
            cs[card].dump_fd = open(p, O_WRONLY | O_CREAT | O_APPEND | O_CLOEXEC, 0644);
            if (cs[card].dump_fd >= 0 && !fstat(cs[card].dump_fd, &st)) cs[card].dumped = (uint64_t)st.st_size;
        }
        if (cs[card].dump_fd >= 0 && cs[card].dumped < DUMP_CAP && write(cs[card].dump_fd, d, CHUNK) == CHUNK)
            cs[card].dumped += CHUNK;
    }
    UNLOCK; return 1;
}
API int TKPCI_GetCardState(int card, uint64_t *v) {
    LOCK;
    if (bad(card) || !v) { UNLOCK; return -1; }
    drain(card);
    *v = (cs[card].fifo >= FIFO_DEPTH ? 1u : 0u) | (cs[card].fifo == 0 ? 0x06u : 0u);
    UNLOCK; return 0;
}
API int TKPCI_SetStop(int card) { LOCK; if (!bad(card)) cs[card].fifo = 0; UNLOCK; return 0; }
API int TKPCI_SetCardState(int card, uint8_t s) { LOCK; if (!bad(card)) cs[card].state = s; UNLOCK; return 0; }

/* ---- start-up ---- */
API int TKPCI_GetCardCounts(int *n) { LOCK; if (n) *n = 2; UNLOCK; return 2; }
API int TKPCI_OpenCard(void) { SYNC(2); }
API int TKPCI_GetCardID(int *n) { LOCK; if (n) *n = 2; UNLOCK; return 2; }
API int TKPCI_OpenCard1(int card) { SYNC(bad(card) ? -1 : 1); }
API int TKPCI_CloseCard(int card) { (void)card; SYNC(0); }
API int TKPCI_GetCardNumber(int *n, int card) { LOCK; if (n) *n = card; UNLOCK; return 2; }
API int TE200_GetCardVersion(int card, uint64_t *v) { (void)card; LOCK; if (v) *v = 0x35; UNLOCK; return 0; }

/* ---- IO / encoder ---- */
/* The number on the card's line of the file named by the environment variable; 0 without one. */
static uint64_t card_line(const char *var, int card) {
    uint64_t r = 0;
    const char *fn = getenv(var);
    FILE *f = fn && *fn ? fopen(fn, "r") : NULL;
    if (f) {
        char line[256];
        for (int i = 0; fgets(line, sizeof line, f); i++)
            if (i == card) { char *s = line; while (*s == ' ' || *s == '\t') s++;
                r = strtoull(s, NULL, (s[0] == '0' && (s[1] == 'x' || s[1] == 'X')) ? 16 : 10); break; }
        fclose(f);
    }
    return r;
}
API int TKPCI_GetIOStatus_In(int card, uint64_t *v) {
    if (!v) return -1;
    LOCK; *v = card_line("TK_PCI_INPUTS", card); UNLOCK; return 0;
}
API int TKPCI_SetIOStatus_Out(int card, uint64_t val, uint64_t mask) {
    LOCK; if (!bad(card)) cs[card].out = (cs[card].out & ~mask) | (val & mask); UNLOCK; return 0;
}
API int TKPCI_GetIOStatus_Out(int card, uint64_t *v) {
    LOCK; if (!bad(card) && v) *v = cs[card].out; UNLOCK; return 0;
}
API int TKPCI_GetCoderAddrAndSpeed(int card, int *addr, int *speed) {
    LOCK; if (addr) *addr = 0; if (speed) *speed = (int)card_line("TK_PCI_SPEEDS", card); UNLOCK; return 0;
}
API int TKPCI_SetClearCoderAddr(int card) { (void)card; SYNC(0); }

/* ---- galvo ---- */
static int setxy(int card, uint16_t x0, uint16_t y0, uint16_t x1, uint16_t y1) {
    LOCK;
    if (bad(card)) { UNLOCK; return -1; }
    cs[card].xy[0] = x0; cs[card].xy[1] = y0; cs[card].xy[2] = x1; cs[card].xy[3] = y1;
    UNLOCK; return 0;
}
API int TKPCI_GotoScanPos(int card, uint16_t x0, uint16_t y0, uint16_t x1, uint16_t y1) { return setxy(card, x0, y0, x1, y1); }
API int TE200_SetXY(int card, uint16_t x0, uint16_t y0, uint16_t x1, uint16_t y1) { return setxy(card, x0, y0, x1, y1); }
API int TKPCI_GetScanXY(int card, uint16_t *x0, uint16_t *y0, uint16_t *x1, uint16_t *y1) {
    LOCK;
    if (bad(card)) { UNLOCK; return -1; }
    uint16_t *o[4] = {x0, y0, x1, y1};
    for (int k = 0; k < 4; k++) if (o[k]) *o[k] = cs[card].xy[k];
    UNLOCK; return 0;
}
/* Inverse of JierMarkClass.GetScanCurPoint2 without the invert flags (the callers negate before
 * calling): field units -> scanner bits around 32767, X/Y swapped when bXYFlip == 1. */
static int cali(const ELW_OPTIC_SETTING *p, double x, double y, double *sx, double *sy) {
    ELW_OPTIC_SETTING o = *p;
    if (!sx || !sy || o.fAreaSize == 0) return -1;
    double kx = (double)(32767.0f / o.fAreaSize * 2.0f) / 1.000061041 * o.fGainX;
    double ky = (double)(32767.0f / o.fAreaSize * 2.0f) / 1.000041001 * o.fGainY;
    double a = o.bXYFlip == 1 ? y * ky : x * kx, b = o.bXYFlip == 1 ? x * kx : y * ky;
    a += 32767.0; b += 32767.0;
    a = a < 0 ? 0 : a > 65535 ? 65535 : a; b = b < 0 ? 0 : b > 65535 ? 65535 : b;
    *sx = (double)(long)(a + 0.5); *sy = (double)(long)(b + 0.5);
    return 0;
}
API int TKPCI_GetCaliXY(ELW_OPTIC_SETTING o, double x, double y, double *sx, double *sy) { SYNC(cali(&o, x, y, sx, sy)); }
API int TKPCI_GetNoCaliXY(ELW_OPTIC_SETTING o, double x, double y, double *sx, double *sy) { SYNC(cali(&o, x, y, sx, sy)); }

/* ---- everything else: success, no side effects ---- */
API float TKPCI_byte2float(uint8_t b0, uint8_t b1, uint8_t b2, uint8_t b3) {
    uint8_t b[4] = {b0, b1, b2, b3}; float f; LOCK; memcpy(&f, b, 4); UNLOCK; return f;
}
API int TKPCI_float2byte(uint8_t *d, float f) { LOCK; if (d) memcpy(d, &f, 4); UNLOCK; return d ? 4 : -1; }
API int TKPCI_32B(int card, int b32) { (void)b32; (void)card; SYNC(0); }
API int TKPCI_StrtoVal(const uint16_t *s, int len) { (void)s; (void)len; SYNC(0); }
API int TKPCI_CharToBcd(char *c) { (void)c; SYNC(0); }
API int TKPCI_PulwidthSetting(int card, int i) { (void)i; (void)card; SYNC(0); }
#define NOP(name) API int name(int card) { (void)card; SYNC(0); }
NOP(TKPCI_AddrRefresh) NOP(TKPCI_SetPause) NOP(TKPCI_CancelPause) NOP(TKPCI_ClearMarkCounts)
#define BUFFN(name) API int name(int card, void *d) { (void)d; (void)card; SYNC(0); }
BUFFN(TKPCI_UserCmdCtrlSetDatas) BUFFN(TKPCI_UserCmdCtrlGetDatas) BUFFN(TKPCI_SetTestMen) BUFFN(TKPCI_GetTestMen)
BUFFN(TKPCI_SetDatasChannelSelected) BUFFN(TKPCI_GetDatasChannelSelected) BUFFN(TKPCI_SetFlash) BUFFN(TKPCI_GetFlash)
BUFFN(TKPCI_SetWorkStatus) BUFFN(TKPCI_GetWorkStatus) BUFFN(TKPCI_SetDaCommand) BUFFN(TKPCI_GetDaCommand)
BUFFN(TKPCI_GetOutputStatus) BUFFN(TKPCI_SetSuspendOrStop) BUFFN(TKPCI_SetScanPos) BUFFN(TKPCI_GetScanPos)
BUFFN(TKPCI_SetDowmLandDocMark) BUFFN(TKPCI_GetDowmLandDocMark) BUFFN(TKPCI_GetCardVersion) BUFFN(TKPCI_GetCoder)
BUFFN(TKPCI_GetLaserStatus) BUFFN(TKPCI_SetCoderDir)
BUFFN(TKPCI_GetMarkTime) BUFFN(TKPCI_GetCommandCounts) BUFFN(TKPCI_GetCommandRunResult) BUFFN(TKPCI_GetMarkCounts)

/* Stand-in for the TK7100 card library (TK7100.dll), written from this program's callers
 * (src/TK7100.cs), not from the real product. SetCSegment1..3 keep the 8 bytes per card and
 * GetCSegment1..3 hand them back; the encoder reads 0 (belt stopped).
 * Build: gcc -shared -fPIC -O2 -o libTK7100.so tk7100.c -lpthread */
#include <pthread.h>
#include <stdint.h>
#include <string.h>

#define API __attribute__((visibility("default")))
#define NCARDS 4

static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;
static uint8_t seg[NCARDS][3][8];

static int segment(int card, int n, uint8_t *d, int set) {
    if (card < 0 || card >= NCARDS || !d) return -1;
    pthread_mutex_lock(&mu);
    if (set) memcpy(seg[card][n], d, 8); else memcpy(d, seg[card][n], 8);
    pthread_mutex_unlock(&mu);
    return 0;
}

API int TK7100_PCI_SetCSegment1(int card, uint8_t *d) { return segment(card, 0, d, 1); }
API int TK7100_PCI_SetCSegment2(int card, uint8_t *d) { return segment(card, 1, d, 1); }
API int TK7100_PCI_SetCSegment3(int card, uint8_t *d) { return segment(card, 2, d, 1); }
API int TK7100_PCI_GetCSegment1(int card, uint8_t *d) { return segment(card, 0, d, 0); }
API int TK7100_PCI_GetCSegment2(int card, uint8_t *d) { return segment(card, 1, d, 0); }
API int TK7100_PCI_GetCSegment3(int card, uint8_t *d) { return segment(card, 2, d, 0); }

API int TK7100_InitCard(void) {
    pthread_mutex_lock(&mu); pthread_mutex_unlock(&mu);
    return 0;
}
API int TK7100_PCI_GetCoderCount(int card, int *count, int *speed) {
    (void)card;
    pthread_mutex_lock(&mu);
    if (count) *count = 0;
    if (speed) *speed = 0;
    pthread_mutex_unlock(&mu);
    return 0;
}

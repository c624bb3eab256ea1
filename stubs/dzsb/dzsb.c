/* Stand-in for dzsb.td, the HD USB key's driver (a device) that 001 HDShale calls as T1..T8.
 * No key can be connected here, so each entry answers as the driver does with none plugged in:
 * no key listed, none opens, and every read or write of an open key fails. */
#include <stdint.h>

/* T1: list the connected keys' IDs into tudBuf; returns how many there are. */
int T1(char *tudBuf, int *bufLen)
{
    if (tudBuf && bufLen && *bufLen > 0)
        tudBuf[0] = 0;
    if (bufLen)
        *bufLen = 0;
    return 0;
}

/* T2: close a key handle. */
void T2(int htud) { }

/* T3: open the key with this ID; -1 when it is not connected. */
int T3(uint32_t tid) { return -1; }

/* T4: serial number of an open key. */
int T4(int htud, char *tsn) { return -1; }

/* T5/T6: write/read the basic information of an open key (0 is success). */
int T5(int htud, char *dataBuf) { return -1; }
int T6(int htud, char *dataBuf) { return -1; }

/* T7/T8: write/read sectors of the hidden area of an open key (0 is success). */
int T7(int htud, uint32_t sectorAddr, uint32_t sectorCount, char *dataBuf) { return -1; }
int T8(int htud, uint32_t sectorAddr, uint32_t sectorCount, char *dataBuf) { return -1; }

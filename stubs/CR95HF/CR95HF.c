/*
 * Stand-in for CR95HF.dll, the driver of the USB RFID reader, together with one logger tag in its field.
 * Built as libCR95HF.so, which Mono loads for DllImport("CR95HF.dll").
 *
 * The tag's 8192-byte memory (2048 blocks of 4 bytes, same raw layout as the program's .dat files)
 * is the file named by the environment variable CR95HF_TAG_FILE. Reads come from that file and
 * writes go to it. With no such file, or with the field off, SendReceive fails as a reader with
 * no tag does.
 *
 * SendReceive replies are uppercase ASCII hex "80" LL "00" data CRC(4) status(2), 2*(LL+2) chars,
 * with no trailing NUL: the callers size their buffer to exactly that length.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define TAG_BLOCKS 2048
#define BLOCK_SIZE 4
#define MAX_READ_BLOCKS 8   /* the callers' largest reply buffer holds 76 chars = 8 blocks */

static int field_on;

static const char *tag_file(void)
{
    const char *path = getenv("CR95HF_TAG_FILE");
    return (path && *path) ? path : NULL;
}

static int hex_val(char c)
{
    if (c >= '0' && c <= '9') return c - '0';
    if (c >= 'a' && c <= 'f') return c - 'a' + 10;
    if (c >= 'A' && c <= 'F') return c - 'A' + 10;
    return -1;
}

/* CRC-16 (ISO/IEC 13239) over the tag's answer, sent low byte first. */
static unsigned crc16(const unsigned char *p, int n)
{
    unsigned crc = 0xFFFF;
    while (n--) {
        crc ^= *p++;
        for (int i = 0; i < 8; i++)
            crc = (crc & 1) ? (crc >> 1) ^ 0x8408 : crc >> 1;
    }
    return ~crc & 0xFFFF;
}

/* Frames the tag answer (flags byte + data) as the reader's hex reply and copies it, without NUL. */
static int reply(const unsigned char *answer, int n, unsigned char *out)
{
    static const char hex[] = "0123456789ABCDEF";
    unsigned char frame[2 + 1 + BLOCK_SIZE * MAX_READ_BLOCKS + 3];
    int len = 0, i;
    unsigned crc = crc16(answer, n);

    frame[len++] = 0x80;
    frame[len++] = (unsigned char)(n + 3);      /* answer + 2 CRC bytes + 1 status byte */
    memcpy(frame + len, answer, n);
    len += n;
    frame[len++] = crc & 0xFF;
    frame[len++] = crc >> 8;
    frame[len++] = 0x00;                        /* status: no collision, CRC ok */
    for (i = 0; i < len; i++) {
        out[2 * i] = hex[frame[i] >> 4];
        out[2 * i + 1] = hex[frame[i] & 0x0F];
    }
    return 0;
}

static FILE *open_tag(const char *mode)
{
    const char *path = tag_file();
    return path ? fopen(path, mode) : NULL;
}

static int read_blocks(int block, int count, unsigned char *data)
{
    FILE *f;
    int ok;

    if (block < 0 || count < 1 || block + count > TAG_BLOCKS || !(f = open_tag("rb")))
        return -1;
    ok = fseek(f, (long)block * BLOCK_SIZE, SEEK_SET) == 0
        && fread(data, BLOCK_SIZE, count, f) == (size_t)count;
    fclose(f);
    return ok ? 0 : -1;
}

static int write_block(int block, const unsigned char *data)
{
    FILE *f;
    int ok;

    if (block < 0 || block >= TAG_BLOCKS || !(f = open_tag("r+b")))
        return -1;
    ok = fseek(f, (long)block * BLOCK_SIZE, SEEK_SET) == 0
        && fwrite(data, BLOCK_SIZE, 1, f) == 1;
    ok = (fclose(f) == 0) && ok;
    return ok ? 0 : -1;
}

int CR95HFDll_SendReceive(const char *request, unsigned char *out)
{
    unsigned char req[16], answer[1 + BLOCK_SIZE * MAX_READ_BLOCKS];
    int n, len, block;
    FILE *f;

    if (!field_on || !request || !(f = open_tag("rb")))
        return 1;
    fclose(f);

    len = (int)strlen(request);
    if (len % 2 || len / 2 > (int)sizeof req)
        return 1;
    for (n = 0; n < len / 2; n++) {
        int hi = hex_val(request[2 * n]), lo = hex_val(request[2 * n + 1]);
        if (hi < 0 || lo < 0)
            return 1;
        req[n] = (unsigned char)(hi << 4 | lo);
    }
    if (n < 2)
        return 1;

    answer[0] = 0x00;                           /* tag flags: no error */
    block = n >= 4 ? req[2] | req[3] << 8 : 0;  /* block number, low byte first */
    switch (req[1]) {
    case 0x20:                                  /* read single block */
        if (n != 4 || read_blocks(block, 1, answer + 1))
            return 1;
        return reply(answer, 1 + BLOCK_SIZE, out);
    case 0x23:                                  /* read multiple blocks: count - 1 */
        if (n != 5 || req[4] >= MAX_READ_BLOCKS || read_blocks(block, req[4] + 1, answer + 1))
            return 1;
        return reply(answer, 1 + BLOCK_SIZE * (req[4] + 1), out);
    case 0x21:                                  /* write single block */
        if (n != 4 + BLOCK_SIZE || write_block(block, req + 4))
            return 1;
        return reply(answer, 1, out);
    case 0x26:                                  /* reset to ready */
        if (n != 2)
            return 1;
        return reply(answer, 1, out);
    }
    return 1;
}

int CR95HFDll_Select(const char *protocol, unsigned char *out)
{
    (void)protocol; (void)out;
    field_on = 1;
    return 0;
}

int CR95HFDll_FieldOff(unsigned char *out)
{
    (void)out;
    field_on = 0;
    return 0;
}

int CR95HFDll_GetDLLrev(unsigned char *out)
{
    strcpy((char *)out, "stand-in 1.0");
    return 0;
}

int CR95HFDLL_getMCUrev(unsigned char *out)
{
    strcpy((char *)out, "stand-in 1.0");
    return 0;
}

int CR95HFDLL_USBconnect(void) { return 0; }
int CR95HFDLL_USBhandlecheck(void) { return 0; }
int CR95HFDll_SendIRQPulse(unsigned char *out) { (void)out; return 0; }

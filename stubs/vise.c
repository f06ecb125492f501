/* Stand-in for the native norlebex.vise library: the VISE file is a folder, an entry a file in it. */
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include <sys/stat.h>

static char *put(char *o, const uint16_t *s, size_t m)
{
    char *in = (char *)s;
    size_t n = 0;
    while (s[n])
        n++;
    n *= 2;
    iconv_t cd = iconv_open("UTF-8", "UTF-16LE");
    iconv(cd, &in, &n, &o, &m);
    iconv_close(cd);
    return o;
}

static long size(const uint16_t *svp, const uint16_t *sp, char *p)
{
    struct stat st;
    char *o = put(p, svp, 4096);
    *o++ = '/';
    *put(o, sp, 4096) = 0;
    return stat(p, &st) || !S_ISREG(st.st_mode) ? -1 : st.st_size;
}

uint32_t ViseFind(const uint16_t *svp, const uint16_t *sp)
{
    char p[8200];
    long n = size(svp, sp, p);
    return n < 0 ? 0 : n;
}

int ViseRead(const uint16_t *svp, const uint16_t *sp, char *pb)
{
    char p[8200];
    long n = size(svp, sp, p);
    FILE *f = n < 0 ? NULL : fopen(p, "rb");
    if (!f)
        return 0;
    n = fread(pb, 1, n, f) == n;
    fclose(f);
    return n;
}

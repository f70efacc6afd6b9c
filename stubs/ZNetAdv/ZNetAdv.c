/*
 * Stand-in for ZNetAdv.dll, the native device-search library that Modbus/AutoDetectDevice calls
 * by DllImport. It holds the calls the program makes: ZN_SearchAll asks for devices at one
 * address, from the environment variable ZNETADV_SEARCH_ADDRESS (default 127.0.0.1), by the
 * datagram "ZN_SEARCH" to UDP 1092, and keeps each answer
 * "ip=...;ver=...;mac=...;type=...;port=...;name=..." (see stubs/DeviceStandIn/SearchResponder.cs);
 * ZN_GetSearchDev hands them out one by one, ZN_GetDevConfigTCP("NAME") gives the name of the one
 * handed out last, ZN_ExitTCP ends nothing (there is no login).
 */
#include <arpa/inet.h>
#include <netinet/in.h>
#include <poll.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

#define SEARCH_PORT 1092
#define SEARCH_WAIT_MS 300
#define MAX_DEVICES 16

typedef struct {
    char ip[20], ver[20], mac[30], name[100];
    unsigned char type;
    int port;
} device_t;

static device_t found[MAX_DEVICES];
static int found_count, found_next;
static device_t current;

/* Copies the value of "key=" from an answer line into out (at most size-1 bytes). */
static void field(const char *answer, const char *key, char *out, size_t size)
{
    size_t keylen = strlen(key);
    const char *p = answer;
    out[0] = 0;
    while (p && *p) {
        if (strncmp(p, key, keylen) == 0 && p[keylen] == '=') {
            const char *v = p + keylen + 1;
            size_t n = strcspn(v, ";");
            if (n >= size) n = size - 1;
            memcpy(out, v, n);
            out[n] = 0;
            return;
        }
        p = strchr(p, ';');
        if (p) p++;
    }
}

unsigned int ZN_SearchAll(void)
{
    const char *address = getenv("ZNETADV_SEARCH_ADDRESS");
    struct sockaddr_in to;
    struct pollfd pfd;
    char answer[512], text[20];
    int fd;

    found_count = found_next = 0;
    if (address == NULL || *address == 0) address = "127.0.0.1";
    memset(&to, 0, sizeof to);
    to.sin_family = AF_INET;
    to.sin_port = htons(SEARCH_PORT);
    if (inet_pton(AF_INET, address, &to.sin_addr) != 1) return 0;
    fd = socket(AF_INET, SOCK_DGRAM, 0);
    if (fd < 0) return 0;
    if (sendto(fd, "ZN_SEARCH", 9, 0, (struct sockaddr *)&to, sizeof to) < 0) {
        close(fd);
        return 0;
    }
    pfd.fd = fd;
    pfd.events = POLLIN;
    while (found_count < MAX_DEVICES && poll(&pfd, 1, SEARCH_WAIT_MS) > 0) {
        ssize_t n = recv(fd, answer, sizeof answer - 1, 0);
        device_t *d = &found[found_count];
        if (n <= 0) break;
        answer[n] = 0;
        field(answer, "ip", d->ip, sizeof d->ip);
        field(answer, "ver", d->ver, sizeof d->ver);
        field(answer, "mac", d->mac, sizeof d->mac);
        field(answer, "name", d->name, sizeof d->name);
        field(answer, "type", text, sizeof text);
        d->type = (unsigned char)atoi(text);
        field(answer, "port", text, sizeof text);
        d->port = atoi(text);
        found_count++;
    }
    close(fd);
    return 1;
}

/* Returns 1 and fills the buffers while a found device is pending, then 0. The buffers are the
 * caller's (20, 20 and 30 bytes). */
unsigned int ZN_GetSearchDev(char *szip, char *szver, char *szmac, unsigned char *pdevtype, unsigned char *pipmode, int *ptcpport)
{
    if (found_next >= found_count) return 0;
    current = found[found_next++];
    strcpy(szip, current.ip);
    strcpy(szver, current.ver);
    strcpy(szmac, current.mac);
    *pdevtype = current.type;
    *pipmode = 0;
    *ptcpport = current.port;
    return 1;
}

unsigned int ZN_GetDevConfigTCP(const char *szname, char *szval)
{
    if (strcmp(szname, "NAME") != 0) return 0;
    strcpy(szval, current.name);
    return 1;
}

unsigned int ZN_ExitTCP(void)
{
    return 1;
}

/* Stand-in for the Remote Desktop client (%SystemRoot%\system32\mstsc.exe).
 * Reads the .rdp file given as its argument, prints its full address, username and use multimon to stderr,
 * connects to the full address, prints the line the host answered, and stays open like a session
 * until the connection closes or it is ended (SIGTERM). */
#include <netdb.h>
#include <stdio.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

int main(int argc, char **argv)
{
    char line[512], address[256] = "", buf[4096];
    FILE *rdp = argc > 1 ? fopen(argv[1], "r") : NULL;
    if (!rdp) { fprintf(stderr, "mstsc: cannot read %s\n", argc > 1 ? argv[1] : "(no file)"); return 1; }
    while (fgets(line, sizeof line, rdp)) {
        line[strcspn(line, "\r\n")] = 0;
        if (!strncmp(line, "full address:s:", 15)) snprintf(address, sizeof address, "%s", line + 15);
        if (!strncmp(line, "full address:", 13) || !strncmp(line, "username:", 9) || !strncmp(line, "use multimon:", 13))
            fprintf(stderr, "mstsc: %s\n", line);
    }
    fclose(rdp);

    char *colon = strrchr(address, ':');
    if (!colon) { fprintf(stderr, "mstsc: no full address with a port\n"); return 1; }
    *colon = 0;
    struct addrinfo hints = { .ai_socktype = SOCK_STREAM }, *res, *ai;
    if (getaddrinfo(address, colon + 1, &hints, &res)) { fprintf(stderr, "mstsc: cannot resolve %s\n", address); return 1; }
    int fd = -1;
    for (ai = res; ai; ai = ai->ai_next) {
        fd = socket(ai->ai_family, ai->ai_socktype, ai->ai_protocol);
        if (fd >= 0 && connect(fd, ai->ai_addr, ai->ai_addrlen) == 0) break;
        if (fd >= 0) close(fd);
        fd = -1;
    }
    freeaddrinfo(res);
    if (fd < 0) { fprintf(stderr, "mstsc: cannot connect to %s:%s\n", address, colon + 1); return 1; }

    ssize_t n;
    while ((n = recv(fd, buf, sizeof buf - 1, 0)) > 0) {
        buf[n] = 0;
        fprintf(stderr, "mstsc: host: %s", buf);
    }
    close(fd);
    return 0;
}

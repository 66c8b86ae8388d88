/* Stand-in for the agent's native IPC library that the console calls through Native.cs.
   Transport is loopback TCP, one connection per call:
     request: uint32 LE function, uint32 LE payload length, payload bytes
     reply:   uint32 LE status (0 = ok), uint32 LE payload length, payload bytes
   ClientCall sends status calls to the agent on BRATATIA_AGENT_PORT (default 47201);
   StartServer takes agent pushes on BRATATIA_CONSOLE_PORT (default 47202); a push the console's
   callback leaves without a response (an unsupported function) is answered with status 1. */
#include <arpa/inet.h>
#include <errno.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <sys/socket.h>
#include <time.h>
#include <unistd.h>

typedef void (*callback_fn)(uint32_t command, const uint8_t *request, uint32_t request_size,
                            void **response, uint32_t *response_size);
typedef void (*free_fn)(void *memory);

static callback_fn g_callback;
static free_fn g_free;
static int g_listener = -1;
static pthread_t g_thread;

static struct sockaddr_in loopback(const char *env, int port)
{
    struct sockaddr_in a = { .sin_family = AF_INET };
    const char *value = getenv(env);

    a.sin_port = htons(value && *value ? atoi(value) : port);
    a.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    return a;
}

static int64_t now_ms(void)
{
    struct timespec t;

    clock_gettime(CLOCK_MONOTONIC, &t);
    return (int64_t)t.tv_sec * 1000 + t.tv_nsec / 1000000;
}

/* Waits until fd is ready; deadline is in now_ms() time, -1 waits without end. */
static int wait_fd(int fd, short events, int64_t deadline)
{
    struct pollfd p = { .fd = fd, .events = events };

    for (;;)
    {
        int64_t left = deadline < 0 ? -1 : deadline - now_ms();
        int r = poll(&p, 1, left < 0 && deadline >= 0 ? 0 : (int)left);
        if (r > 0)
            return 0;
        if (r == 0)
            errno = ETIMEDOUT;
        if (r == 0 || errno != EINTR)
            return -1;
    }
}

/* Sends or receives exactly n bytes. */
static int transfer(int fd, uint8_t *buf, uint32_t n, int sending, int64_t deadline)
{
    while (n > 0)
    {
        ssize_t r;
        if (wait_fd(fd, sending ? POLLOUT : POLLIN, deadline))
            return -1;
        r = sending ? send(fd, buf, n, MSG_NOSIGNAL) : recv(fd, buf, n, 0);
        if (r == 0)
            errno = ECONNRESET;
        if (r == 0 || (r < 0 && errno != EINTR && errno != EAGAIN))
            return -1;
        if (r > 0)
        {
            buf += r;
            n -= r;
        }
    }
    return 0;
}

static void put32(uint8_t *p, uint32_t v)
{
    p[0] = v;
    p[1] = v >> 8;
    p[2] = v >> 16;
    p[3] = v >> 24;
}

static uint32_t get32(const uint8_t *p)
{
    return p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24;
}

/* Reads a header and its payload into a malloc'd buffer (never NULL on success). */
static int read_message(int fd, uint32_t *first, uint8_t **payload, uint32_t *size, int64_t deadline)
{
    uint8_t header[8];

    *payload = NULL;
    if (transfer(fd, header, 8, 0, deadline))
        return -1;
    *first = get32(header);
    *size = get32(header + 4);
    *payload = malloc(*size ? *size : 1);
    return transfer(fd, *payload, *size, 0, deadline);
}

static int write_message(int fd, uint32_t first, const uint8_t *payload, uint32_t size, int64_t deadline)
{
    uint8_t header[8];

    put32(header, first);
    put32(header + 4, size);
    return transfer(fd, header, 8, 1, deadline) || transfer(fd, (uint8_t *)payload, size, 1, deadline);
}

/* Calls the agent: 0 on success (*response is freed with FreeBuffer), the agent's nonzero status,
   or -errno on a transport failure (-ETIMEDOUT, -ECONNREFUSED, ...). */
int ClientCall(uint32_t function, uint64_t timeout_msec, const uint8_t *request, uint32_t request_size,
               uint8_t **response, uint32_t *response_size)
{
    struct sockaddr_in a = loopback("BRATATIA_AGENT_PORT", 47201);
    int64_t deadline = now_ms() + (int64_t)timeout_msec;
    uint32_t status = 0;
    int err = 0, fd = socket(AF_INET, SOCK_STREAM | SOCK_NONBLOCK, 0);
    socklen_t len = sizeof err;

    *response = NULL;
    *response_size = 0;
    if (fd < 0)
        return -errno;
    if (connect(fd, (struct sockaddr *)&a, sizeof a) && errno != EINPROGRESS)
        err = errno;
    else if (wait_fd(fd, POLLOUT, deadline))
        err = errno;
    else
        getsockopt(fd, SOL_SOCKET, SO_ERROR, &err, &len);
    if (!err && (write_message(fd, function, request, request_size, deadline)
                 || read_message(fd, &status, response, response_size, deadline)))
        err = errno;
    close(fd);
    if (err || status)
    {
        free(*response);
        *response = NULL;
        *response_size = 0;
    }
    return err ? -err : (int)status;
}

void FreeBuffer(void *buffer)
{
    free(buffer);
}

void RegisterCallbacks(callback_fn callback, free_fn memory_free)
{
    g_callback = callback;
    g_free = memory_free;
}

/* Answers each push with status 0 and the callback's response (status 1 when it gave none), then
   frees that response. */
static void *serve(void *unused)
{
    for (;;)
    {
        uint32_t command, size, response_size = 0;
        uint8_t *request;
        void *response = NULL;
        int fd = accept(g_listener, NULL, NULL);
        if (fd < 0 && (errno == EINTR || errno == ECONNABORTED))
            continue;
        if (fd < 0)
            return NULL;
        if (read_message(fd, &command, &request, &size, -1) == 0)
        {
            g_callback(command, request, size, &response, &response_size);
            write_message(fd, response ? 0 : 1, response, response ? response_size : 0, -1);
            g_free(response);
        }
        free(request);
        close(fd);
    }
}

int StartServer(void)
{
    struct sockaddr_in a = loopback("BRATATIA_CONSOLE_PORT", 47202);
    int one = 1, err;

    if (g_listener >= 0)
        return 0;
    if ((g_listener = socket(AF_INET, SOCK_STREAM, 0)) < 0
        || setsockopt(g_listener, SOL_SOCKET, SO_REUSEADDR, &one, sizeof one)
        || bind(g_listener, (struct sockaddr *)&a, sizeof a)
        || listen(g_listener, 16)
        || (errno = pthread_create(&g_thread, NULL, serve, NULL)))
    {
        err = errno;
        close(g_listener);
        g_listener = -1;
        return err;
    }
    return 0;
}

void StopServer(void)
{
    if (g_listener < 0)
        return;
    shutdown(g_listener, SHUT_RDWR);
    pthread_join(g_thread, NULL);
    close(g_listener);
    g_listener = -1;
}

/*
 * Stand-in for the Camera Link serial library (clallserial), which cannot be had on these
 * machines. It has the ten functions that PortControl/WrapperClAllSerial.cs declares.
 * Its ports are the serial devices listed in the environment variable CLALLSERIAL_PORTS
 * (paths separated by ':'); reads and writes are real termios I/O on those devices.
 * Build: gcc -shared -fPIC -o libclallserial.so clallserial.c
 */
#include <errno.h>
#include <fcntl.h>
#include <poll.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <time.h>
#include <unistd.h>

#define CL_ERR_NO_ERR                    0
#define CL_ERR_BUFFER_TOO_SMALL         -10001
#define CL_ERR_MANU_DOES_NOT_EXIST      -10002
#define CL_ERR_PORT_IN_USE              -10003
#define CL_ERR_TIMEOUT                  -10004
#define CL_ERR_INVALID_INDEX            -10005
#define CL_ERR_INVALID_REFERENCE        -10006
#define CL_ERR_ERROR_NOT_FOUND          -10007
#define CL_ERR_BAUD_RATE_NOT_SUPPORTED  -10008
#define CL_ERR_OUT_OF_MEMORY            -10009

#define CL_DLL_VERSION_1_1 3
#define MANUFACTURER "clallserial stand-in"
#define MAX_PORTS 16

typedef struct {
    int fd;
    unsigned index;
} SerialRef;

static int port_open[MAX_PORTS];

/* The index-th path of CLALLSERIAL_PORTS into path; returns the number of ports listed. */
static int port_path(int index, char *path, size_t size)
{
    const char *list = getenv("CLALLSERIAL_PORTS");
    int count = 0;

    if (path != NULL && size > 0)
        path[0] = '\0';
    while (list != NULL && *list != '\0' && count < MAX_PORTS) {
        const char *end = strchr(list, ':');
        size_t len = end ? (size_t)(end - list) : strlen(list);
        if (len > 0) {
            if (count == index && path != NULL && len < size) {
                memcpy(path, list, len);
                path[len] = '\0';
            }
            count++;
        }
        list = end ? end + 1 : list + len;
    }
    return count;
}

static long now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec * 1000L + ts.tv_nsec / 1000000L;
}

static int copy_text(const char *text, char *buffer, int *size)
{
    int needed = (int)strlen(text) + 1;

    if (size == NULL)
        return CL_ERR_INVALID_REFERENCE;
    if (buffer == NULL || *size < needed) {
        *size = needed;
        return CL_ERR_BUFFER_TOO_SMALL;
    }
    memcpy(buffer, text, needed);
    *size = needed;
    return CL_ERR_NO_ERR;
}

int clGetNumPorts(int *numPorts)
{
    if (numPorts == NULL)
        return CL_ERR_INVALID_REFERENCE;
    *numPorts = port_path(-1, NULL, 0);
    return CL_ERR_NO_ERR;
}

int clGetPortInfo(int index, char *manufacturer, int *nameBytes, char *portID, int *idBytes,
                  int *version)
{
    char path[4096];
    int ret;

    if (index < 0 || index >= port_path(index, path, sizeof(path)))
        return CL_ERR_INVALID_INDEX;
    ret = copy_text(MANUFACTURER, manufacturer, nameBytes);
    if (ret == CL_ERR_NO_ERR)
        ret = copy_text(path, portID, idBytes);
    if (version != NULL)
        *version = CL_DLL_VERSION_1_1;
    return ret;
}

int clSerialInit(unsigned int index, void **serialRefPtr)
{
    char path[4096];
    struct termios tio;
    SerialRef *ref;
    int fd;

    if (serialRefPtr == NULL)
        return CL_ERR_INVALID_REFERENCE;
    if (index >= (unsigned)port_path((int)index, path, sizeof(path)))
        return CL_ERR_INVALID_INDEX;
    if (port_open[index])
        return CL_ERR_PORT_IN_USE;

    fd = open(path, O_RDWR | O_NOCTTY);
    if (fd < 0)
        return CL_ERR_INVALID_INDEX;
    if (tcgetattr(fd, &tio) != 0) {
        close(fd);
        return CL_ERR_INVALID_INDEX;
    }
    cfmakeraw(&tio);
    cfsetispeed(&tio, B9600);
    cfsetospeed(&tio, B9600);
    tcsetattr(fd, TCSANOW, &tio);

    ref = malloc(sizeof(SerialRef));
    if (ref == NULL) {
        close(fd);
        return CL_ERR_OUT_OF_MEMORY;
    }
    ref->fd = fd;
    ref->index = index;
    port_open[index] = 1;
    *serialRefPtr = ref;
    return CL_ERR_NO_ERR;
}

void clSerialClose(void *serialRefPtr)
{
    SerialRef *ref = serialRefPtr;

    if (ref == NULL)
        return;
    close(ref->fd);
    port_open[ref->index] = 0;
    free(ref);
}

int clSetBaudRate(void *serialRefPtr, int baudRate)
{
    static const struct { int flag; speed_t speed; } rates[] = {
        { 0x01, B9600 }, { 0x02, B19200 }, { 0x04, B38400 }, { 0x08, B57600 },
        { 0x10, B115200 }, { 0x20, B230400 }, { 0x40, B460800 }, { 0x80, B921600 },
    };
    SerialRef *ref = serialRefPtr;
    struct termios tio;
    size_t i;

    if (ref == NULL)
        return CL_ERR_INVALID_REFERENCE;
    for (i = 0; i < sizeof(rates) / sizeof(rates[0]); i++) {
        if (rates[i].flag == baudRate) {
            if (tcgetattr(ref->fd, &tio) != 0)
                return CL_ERR_INVALID_REFERENCE;
            cfsetispeed(&tio, rates[i].speed);
            cfsetospeed(&tio, rates[i].speed);
            tcsetattr(ref->fd, TCSANOW, &tio);
            return CL_ERR_NO_ERR;
        }
    }
    return CL_ERR_BAUD_RATE_NOT_SUPPORTED;
}

int clFlushPort(void *serialRefPtr)
{
    SerialRef *ref = serialRefPtr;

    if (ref == NULL)
        return CL_ERR_INVALID_REFERENCE;
    tcflush(ref->fd, TCIFLUSH);
    return CL_ERR_NO_ERR;
}

int clGetNumBytesAvail(void *serialRefPtr, int *numBytes)
{
    SerialRef *ref = serialRefPtr;

    if (ref == NULL || numBytes == NULL)
        return CL_ERR_INVALID_REFERENCE;
    if (ioctl(ref->fd, FIONREAD, numBytes) != 0)
        return CL_ERR_INVALID_REFERENCE;
    return CL_ERR_NO_ERR;
}

/* Waits until fd is ready for events or the deadline passes; 0 when ready. */
static int wait_fd(int fd, short events, long deadline)
{
    struct pollfd pfd = { fd, events, 0 };
    long left = deadline - now_ms();

    if (left < 0)
        left = 0;
    return poll(&pfd, 1, (int)left) > 0 ? 0 : CL_ERR_TIMEOUT;
}

int clSerialRead(void *serialRefPtr, char *buffer, int *numBytes, int serialTimeout)
{
    SerialRef *ref = serialRefPtr;
    long deadline = now_ms() + serialTimeout;
    int done = 0;

    if (ref == NULL || buffer == NULL || numBytes == NULL)
        return CL_ERR_INVALID_REFERENCE;
    while (done < *numBytes) {
        ssize_t n;
        if (wait_fd(ref->fd, POLLIN, deadline) != 0)
            break;
        n = read(ref->fd, buffer + done, *numBytes - done);
        if (n < 0 && errno != EINTR && errno != EAGAIN)
            break;
        if (n > 0)
            done += (int)n;
    }
    if (done < *numBytes) {
        *numBytes = done;
        return CL_ERR_TIMEOUT;
    }
    return CL_ERR_NO_ERR;
}

int clSerialWrite(void *serialRefPtr, const char *buffer, int *bufferSize, int serialTimeout)
{
    SerialRef *ref = serialRefPtr;
    long deadline = now_ms() + serialTimeout;
    int done = 0;

    if (ref == NULL || buffer == NULL || bufferSize == NULL)
        return CL_ERR_INVALID_REFERENCE;
    while (done < *bufferSize) {
        ssize_t n;
        if (wait_fd(ref->fd, POLLOUT, deadline) != 0)
            break;
        n = write(ref->fd, buffer + done, *bufferSize - done);
        if (n < 0 && errno != EINTR && errno != EAGAIN)
            break;
        if (n > 0)
            done += (int)n;
    }
    if (done < *bufferSize) {
        *bufferSize = done;
        return CL_ERR_TIMEOUT;
    }
    tcdrain(ref->fd);
    return CL_ERR_NO_ERR;
}

int clGetErrorText(const char *manuName, int errorCode, char *errorText, int *errorTextSize)
{
    static const struct { int code; const char *text; } texts[] = {
        { CL_ERR_NO_ERR, "No error." },
        { CL_ERR_BUFFER_TOO_SMALL, "The buffer is too small." },
        { CL_ERR_MANU_DOES_NOT_EXIST, "The manufacturer does not exist." },
        { CL_ERR_PORT_IN_USE, "The port is in use." },
        { CL_ERR_TIMEOUT, "The operation timed out." },
        { CL_ERR_INVALID_INDEX, "The port index is invalid." },
        { CL_ERR_INVALID_REFERENCE, "The serial reference is invalid." },
        { CL_ERR_ERROR_NOT_FOUND, "The error code was not found." },
        { CL_ERR_BAUD_RATE_NOT_SUPPORTED, "The baud rate is not supported." },
        { CL_ERR_OUT_OF_MEMORY, "Out of memory." },
    };
    size_t i;

    (void)manuName; /* every port here has the one manufacturer */
    for (i = 0; i < sizeof(texts) / sizeof(texts[0]); i++)
        if (texts[i].code == errorCode)
            return copy_text(texts[i].text, errorText, errorTextSize);
    return CL_ERR_ERROR_NOT_FOUND;
}

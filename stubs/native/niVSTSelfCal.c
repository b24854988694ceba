/*
 * Stand-in for the self-calibration library (niVSTSelfCal.dll) of the instrument, a device that
 * is not rebuilt: it takes a resource name, refuses an empty one, and has nothing to calibrate.
 *
 * Built with gcc by the test and example projects (stubs/native/native.targets).
 */
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))
#define ERR_EMPTY_RESOURCE (-1074118130)

EXPORT int32_t niVSTCal_SelfCalibrate(const char *resource)
{
    return resource && *resource ? 0 : ERR_EMPTY_RESOURCE;
}

/* With size 0 returns the size of the message including the NUL; else fills the buffer. */
EXPORT int32_t niVSTCal_SelfCalErrorMessage(int32_t code, int32_t size, char *message)
{
    char text[128];
    if (code == ERR_EMPTY_RESOURCE)
        snprintf(text, sizeof text, "Self-calibration needs the resource name of a device.");
    else if (code == 0)
        snprintf(text, sizeof text, "No error.");
    else
        snprintf(text, sizeof text, "Self-calibration status code %d.", code);
    if (size > 0 && message)
        snprintf(message, (size_t)size, "%s", text);
    return (int32_t)strlen(text) + 1;
}

/* A stand-in for Windows' wininet.dll, for machines that lack it; not WinInet itself. It holds
   InternetSetOption alone and answers the two process-wide options the library sends as WinInet
   does: it refuses a handle, an unknown option or a malformed suppress-behaviour value. */
#include <stddef.h>
#include <stdint.h>

#define INTERNET_OPTION_END_BROWSER_SESSION 42
#define INTERNET_OPTION_SUPPRESS_BEHAVIOR 81
#define INTERNET_SUPPRESS_LAST_VALUE 4

int InternetSetOption(void *hInternet, uint32_t dwOption, void *lpBuffer, uint32_t dwBufferLength)
{
    if (hInternet != NULL)
        return 0;
    if (dwOption == INTERNET_OPTION_END_BROWSER_SESSION)
        return 1;
    return dwOption == INTERNET_OPTION_SUPPRESS_BEHAVIOR && lpBuffer != NULL
        && dwBufferLength == sizeof(uint32_t) && *(uint32_t *)lpBuffer <= INTERNET_SUPPRESS_LAST_VALUE;
}

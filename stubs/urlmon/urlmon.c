/* Stand-in for Windows' urlmon.dll under Mono: UrlMkSetSessionOption, which MainForm calls through
 * FullWebBrowserCookie.ChangeUserAgent. It keeps the user agent of this process's session.
 * Built by src/GetData.csproj with gcc as urlmon.dll; found through LD_LIBRARY_PATH. */
#include <string.h>

#define URLMON_OPTION_USERAGENT 0x10000001
#define E_INVALIDARG 0x80070057

static char user_agent[1024];

unsigned int UrlMkSetSessionOption(unsigned int option, const char *buffer, unsigned int length, unsigned int reserved)
{
    if (option != URLMON_OPTION_USERAGENT || buffer == 0 || length >= sizeof(user_agent))
        return E_INVALIDARG;
    memcpy(user_agent, buffer, length);
    user_agent[length] = 0;
    return 0;
}

/*
 * Stand-in for the Windows host: preloaded with LD_PRELOAD, it makes uname() report a Windows
 * version as the kernel release, so that Mono's Environment.OSVersion gives a Windows Server
 * version. The version is WINDOWS_VERSION, or 10.0.17763 (Windows Server 2019) when unset.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>
#include <sys/utsname.h>

int uname(struct utsname *buf)
{
    static int (*real_uname)(struct utsname *);
    const char *version = getenv("WINDOWS_VERSION");

    if (!real_uname)
        real_uname = (int (*)(struct utsname *))dlsym(RTLD_NEXT, "uname");
    if (real_uname(buf) != 0)
        return -1;
    if (!version || !*version)
        version = "10.0.17763";
    strncpy(buf->release, version, sizeof(buf->release) - 1);
    buf->release[sizeof(buf->release) - 1] = '\0';
    return 0;
}

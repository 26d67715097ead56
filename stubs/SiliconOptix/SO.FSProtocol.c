/*
 * Stand-in for SO.FSProtocol.dll, the SiliconOptix processor's file-system protocol library that the core's
 * FileSystemApi calls through DllImport (built as libSO.FSProtocol.so, which Mono loads for "SO.FSProtocol.dll").
 * The processor's drive is a folder on this machine: $SO_STANDIN_DRIVE, or /tmp/so-standin-drive. FSAttach keeps the
 * RPC handle, FSDownloadFile copies a local file onto the drive, FSDeleteFile removes one; paths may use '\'.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

static void *attached;

static void drive_path(const char *path, char *out, size_t size)
{
    const char *drive = getenv("SO_STANDIN_DRIVE");
    char *p;
    mkdir(drive ? drive : "/tmp/so-standin-drive", 0755);
    snprintf(out, size, "%s/%s", drive ? drive : "/tmp/so-standin-drive", path);
    for (p = out; *p; p++)
        if (*p == '\\') *p = '/';
}

static void local_path(const char *path, char *out, size_t size)
{
    char *p;
    snprintf(out, size, "%s", path);
    for (p = out; *p; p++)
        if (*p == '\\') *p = '/';
}

uint32_t FSAttach(void *hrcNew, void **phrcOld)
{
    if (phrcOld) *phrcOld = attached;
    attached = hrcNew;
    return 0;
}

uint32_t FSDeleteFile(const char *szPath)
{
    char path[1024];
    drive_path(szPath, path, sizeof path);
    remove(path);
    return 0;
}

uint32_t FSDownloadFile(const char *szSourcePath, const char *szDestPath)
{
    char src[1024], dst[1024], buf[8192];
    size_t n;
    FILE *in, *out;
    if (attached == NULL) return 1;
    local_path(szSourcePath, src, sizeof src);
    drive_path(szDestPath, dst, sizeof dst);
    if ((in = fopen(src, "rb")) == NULL) return 8;
    if ((out = fopen(dst, "wb")) == NULL) { fclose(in); return 8; }
    while ((n = fread(buf, 1, sizeof buf, in)) > 0)
        fwrite(buf, 1, n, out);
    fclose(in);
    fclose(out);
    return 0;
}

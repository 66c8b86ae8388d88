/* Stand-in for the agent's native scan interface that the console calls through
   CyNativeInterfaces.cs. A session scans its files and folders on a thread and flags each file
   holding the EICAR test string. Failures return FALSE with errno set to the Windows error code,
   which Marshal.GetLastWin32Error reads. BRATATIA_SYSTEM_SCAN_FOLDER names a folder to treat as
   the running system scan; without it there is none (ERROR_NOT_FOUND). */
#define _GNU_SOURCE
#include <dirent.h>
#include <errno.h>
#include <pthread.h>
#include <stdio.h>
#include <sys/stat.h>
#include <time.h>
#include "utf16.h"

#define ERROR_GEN_FAILURE 31
#define ERROR_INVALID_PARAMETER 87
#define ERROR_ALREADY_EXISTS 183
#define ERROR_PATH_NOT_FOUND 3
#define ERROR_NOT_FOUND 1168

static const char EICAR[] = "X5O!P%@AP[4\\PZX54(P^)7CC)7}$EICAR-STANDARD-ANTIVIRUS-TEST-FILE!$H+H*";

typedef struct
{
    uint16_t Length;
    uint16_t MaximumLength;
    uint16_t *Buffer;
} UNICODE_STRING;

/* Same layout as ScanProgressNative in NativeStructures.cs. */
typedef struct
{
    uint64_t numberOfScannedFiles;
    uint64_t numberOfSuspiciousFiles;
    uint64_t numberOfFailedFiles;
    int64_t startTime;
    int64_t finishTime;
    uint32_t numberOfFilesBeingScanned;
    uint32_t windowSize;
    uint32_t flags;
    int32_t stopReason;
    UNICODE_STRING includeDirectory;
    UNICODE_STRING filePath;
} ScanProgressNative;

typedef struct
{
    pthread_mutex_t lock;
    pthread_t thread;
    int started;
    volatile int cancelled;
    char **paths;
    uint32_t count;
    ScanProgressNative progress;
    char *current;
    char **suspicious;
} Session;

static int fail(int code)
{
    errno = code;
    return 0;
}

/* Now as a Windows FILETIME: 100 ns units since 1601-01-01 UTC. */
static int64_t filetime_now(void)
{
    struct timespec t;

    clock_gettime(CLOCK_REALTIME, &t);
    return (int64_t)t.tv_sec * 10000000 + t.tv_nsec / 100 + 116444736000000000LL;
}

/* A malloc'd UTF-8 copy of a path with '\' turned into '/'. */
static char *path_from(const uint16_t *s)
{
    char *path = utf16_to_utf8(s), *c;

    for (c = path; *c; c++)
        if (*c == '\\')
            *c = '/';
    return path;
}

static Session *new_session(uint32_t count)
{
    Session *s = calloc(1, sizeof *s);

    pthread_mutex_init(&s->lock, NULL);
    s->paths = malloc(count * sizeof *s->paths);
    return s;
}

static int has_eicar(FILE *f)
{
    char buf[65536];
    size_t keep = 0, n, len = sizeof EICAR - 1;

    while ((n = fread(buf + keep, 1, sizeof buf - keep, f)) > 0)
    {
        n += keep;
        if (memmem(buf, n, EICAR, len))
            return 1;
        keep = n < len ? n : len - 1;
        memmove(buf, buf + n - keep, keep);
    }
    return 0;
}

static void scan_file(Session *s, const char *path)
{
    FILE *f = fopen(path, "rb");
    int hit = f && has_eicar(f);

    if (f)
        fclose(f);
    pthread_mutex_lock(&s->lock);
    free(s->current);
    s->current = strdup(path);
    s->progress.numberOfScannedFiles++;
    if (!f)
        s->progress.numberOfFailedFiles++;
    if (hit)
    {
        s->suspicious = realloc(s->suspicious, (s->progress.numberOfSuspiciousFiles + 1) * sizeof(char *));
        s->suspicious[s->progress.numberOfSuspiciousFiles++] = strdup(path);
    }
    pthread_mutex_unlock(&s->lock);
}

/* Scans a file, or walks a folder recursively; links and special files are skipped. */
static void scan_path(Session *s, const char *path)
{
    struct stat st;
    struct dirent *e;
    DIR *d;

    if (lstat(path, &st) || S_ISREG(st.st_mode))
        scan_file(s, path);
    else if (S_ISDIR(st.st_mode) && (d = opendir(path)))
    {
        while (!s->cancelled && (e = readdir(d)))
        {
            char *child;
            if (!strcmp(e->d_name, ".") || !strcmp(e->d_name, ".."))
                continue;
            child = malloc(strlen(path) + strlen(e->d_name) + 2);
            sprintf(child, "%s/%s", path, e->d_name);
            scan_path(s, child);
            free(child);
        }
        closedir(d);
    }
}

static void *run(void *arg)
{
    Session *s = arg;
    uint32_t i;

    for (i = 0; i < s->count && !s->cancelled; i++)
        scan_path(s, s->paths[i]);
    pthread_mutex_lock(&s->lock);
    s->progress.finishTime = filetime_now();
    s->progress.flags = 0;
    pthread_mutex_unlock(&s->lock);
    return NULL;
}

/* options and flags are passed through by the caller; exclusions are not used here. */
int CyCreateScanSession(uint32_t options, const uint16_t **files, uint32_t file_count,
                        const uint16_t **folders, uint32_t folder_count,
                        const uint16_t **exclusions, uint32_t exclusion_count,
                        uint32_t flags, Session **session)
{
    Session *s;
    uint32_t i;

    *session = NULL;
    if (file_count + folder_count == 0)
        return fail(ERROR_INVALID_PARAMETER);
    s = new_session(file_count + folder_count);
    for (i = 0; i < file_count; i++)
        s->paths[s->count++] = path_from(files[i]);
    for (i = 0; i < folder_count; i++)
        s->paths[s->count++] = path_from(folders[i]);
    *session = s;
    return 1;
}

int CyStartScanSession(Session *s, uint32_t type)
{
    if (s->started)
        return fail(ERROR_ALREADY_EXISTS);
    pthread_mutex_lock(&s->lock);
    s->progress.startTime = filetime_now();
    s->progress.flags = 1;
    pthread_mutex_unlock(&s->lock);
    s->started = !pthread_create(&s->thread, NULL, run, s);
    return s->started ? 1 : fail(ERROR_GEN_FAILURE);
}

int CyOpenFullSystemScanSession(Session **session)
{
    const char *folder = getenv("BRATATIA_SYSTEM_SCAN_FOLDER");
    Session *s;

    *session = NULL;
    if (!folder || !*folder)
        return fail(ERROR_NOT_FOUND);
    s = new_session(1);
    s->paths[s->count++] = strdup(folder);
    *session = s;
    return CyStartScanSession(s, 0);
}

int CyStopScanSession(Session *s, int32_t reason)
{
    pthread_mutex_lock(&s->lock);
    s->cancelled = 1;
    s->progress.stopReason = reason;
    pthread_mutex_unlock(&s->lock);
    return 1;
}

/* Fills a snapshot; its string buffers are freed by CyDeleteScanProgress. */
int CyGetScanProgress(Session *s, ScanProgressNative *progress)
{
    size_t units;

    pthread_mutex_lock(&s->lock);
    *progress = s->progress;
    if (s->current)
    {
        progress->filePath.Buffer = utf8_to_utf16(s->current, &units);
        progress->filePath.Length = units * 2;
        progress->filePath.MaximumLength = units * 2 + 2;
    }
    pthread_mutex_unlock(&s->lock);
    return 1;
}

int CyDeleteScanProgress(ScanProgressNative *progress)
{
    free(progress->filePath.Buffer);
    free(progress->includeDirectory.Buffer);
    memset(&progress->includeDirectory, 0, sizeof(UNICODE_STRING));
    memset(&progress->filePath, 0, sizeof(UNICODE_STRING));
    return 1;
}

static void put_escaped(FILE *f, const char *s)
{
    for (; *s; s++)
    {
        if (*s == '&')
            fputs("&amp;", f);
        else if (*s == '<')
            fputs("&lt;", f);
        else if (*s == '"')
            fputs("&quot;", f);
        else
            fputc(*s, f);
    }
}

/* Writes the XML report, creating missing parent folders. */
int CyWriteScanReport(Session *s, const uint16_t *report_path)
{
    char *path = path_from(report_path), *c;
    uint64_t i;
    FILE *f;

    for (c = path + 1; *c; c++)
        if (*c == '/')
        {
            *c = 0;
            mkdir(path, 0755);
            *c = '/';
        }
    f = fopen(path, "w");
    free(path);
    if (!f)
        return fail(ERROR_PATH_NOT_FOUND);
    pthread_mutex_lock(&s->lock);
    fprintf(f, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<TRAPS>\n  <ScanReport>\n    <Summary>\n"
               "      <TotalFiles>%llu</TotalFiles>\n      <ScanStatus>%s</ScanStatus>\n"
               "    </Summary>\n    <SuspiciousFiles>\n",
            (unsigned long long)s->progress.numberOfScannedFiles,
            s->cancelled ? "Canceled" : s->progress.finishTime ? "Success" : "Running");
    for (i = 0; i < s->progress.numberOfSuspiciousFiles; i++)
    {
        fputs("      <File path=\"", f);
        put_escaped(f, s->suspicious[i]);
        fputs("\" />\n", f);
    }
    fputs("    </SuspiciousFiles>\n  </ScanReport>\n</TRAPS>\n", f);
    pthread_mutex_unlock(&s->lock);
    fclose(f);
    return 1;
}

int CyCloseScanSession(Session *s)
{
    uint32_t i;

    s->cancelled = 1;
    if (s->started)
        pthread_join(s->thread, NULL);
    for (i = 0; i < s->count; i++)
        free(s->paths[i]);
    for (i = 0; i < s->progress.numberOfSuspiciousFiles; i++)
        free(s->suspicious[i]);
    free(s->paths);
    free(s->suspicious);
    free(s->current);
    pthread_mutex_destroy(&s->lock);
    free(s);
    return 1;
}

/* Stand-in for the Windows spooler's winspool.drv: GetDefaultPrinter and SetDefaultPrinter, as
 * DefaultPrinterAPI (QuaroRa) calls them under Mono, on the CUPS queues of this machine. The default
 * printer is CUPS's default destination of the user (lpoptions, else the server's default), the one
 * Mono's System.Drawing.Printing prints to when no printer is named. libcups is loaded at run time.
 * Strings come as UTF-8 (Mono marshals CharSet.Ansi and Auto so), sizes count chars with the final
 * zero; a failure returns 0 with the Windows error code in errno, which Mono keeps as last error. */
#include <dlfcn.h>
#include <errno.h>
#include <string.h>
#include <strings.h>

#define ERROR_FILE_NOT_FOUND 2
#define ERROR_ACCESS_DENIED 5
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_INVALID_PRINTER_NAME 1801

/* cups_dest_t of cups.h */
typedef struct { char *name; char *instance; int is_default; int num_options; void *options; } cups_dest_t;

static int (*cupsGetDests2)(void *http, cups_dest_t **dests);
static int (*cupsSetDests2)(void *http, int num_dests, cups_dest_t *dests);
static void (*cupsFreeDests)(int num_dests, cups_dest_t *dests);

/* The user's destinations, 0 when libcups is missing. */
static int LoadDests(cups_dest_t **dests)
{
    static void *cups;
    *dests = NULL;
    if (!cups && (cups = dlopen("libcups.so.2", RTLD_NOW)) != NULL)
    {
        cupsGetDests2 = (int (*)(void *, cups_dest_t **))dlsym(cups, "cupsGetDests2");
        cupsSetDests2 = (int (*)(void *, int, cups_dest_t *))dlsym(cups, "cupsSetDests2");
        cupsFreeDests = (void (*)(int, cups_dest_t *))dlsym(cups, "cupsFreeDests");
    }
    return cups && cupsGetDests2 && cupsSetDests2 && cupsFreeDests ? cupsGetDests2(NULL, dests) : 0;
}

int GetDefaultPrinter(char *pszBuffer, int *pcchBuffer)
{
    cups_dest_t *dests;
    int count = LoadDests(&dests), i, error = ERROR_FILE_NOT_FOUND;
    for (i = 0; i < count; i++)
    {
        if (!dests[i].is_default)
            continue;
        int needed = (int)strlen(dests[i].name) + 1;
        if (pszBuffer == NULL || *pcchBuffer < needed)
            error = ERROR_INSUFFICIENT_BUFFER;
        else
        {
            memcpy(pszBuffer, dests[i].name, needed);
            error = 0;
        }
        *pcchBuffer = needed;
        break;
    }
    if (count > 0)
        cupsFreeDests(count, dests);
    errno = error;
    return error == 0;
}

/* An empty name keeps the default there is, or makes the first queue the default. */
int SetDefaultPrinter(const char *pszPrinter)
{
    cups_dest_t *dests, *chosen = NULL;
    int count = LoadDests(&dests), i, error = ERROR_INVALID_PRINTER_NAME;
    int empty = pszPrinter == NULL || *pszPrinter == 0;
    for (i = 0; i < count && chosen == NULL; i++)
        if (empty ? dests[i].is_default : dests[i].instance == NULL && strcasecmp(dests[i].name, pszPrinter) == 0)
            chosen = &dests[i];
    if (chosen == NULL && empty && count > 0)
        chosen = &dests[0];
    if (chosen != NULL)
    {
        for (i = 0; i < count; i++)
            dests[i].is_default = &dests[i] == chosen;
        error = cupsSetDests2(NULL, count, dests) == 0 ? 0 : ERROR_ACCESS_DENIED;
    }
    if (count > 0)
        cupsFreeDests(count, dests);
    errno = error;
    return error == 0;
}

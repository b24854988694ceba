/*
 * Stand-in for the instrument's native driver library (nortaRia_64.dll). The instrument is a
 * device and is not rebuilt: this is a plain simulated device that keeps its state in memory,
 * per session, so that the library's own C# code runs end to end. It has no hardware and does no
 * signal processing: what a caller sets, it reads back; Configure* calls write the attributes
 * that the properties read; waveforms, scripts, configuration lists and de-embedding tables are
 * kept as data. It returns errors for what a device rejects and one warning a caller can provoke
 * (waveform samples beyond full scale).
 *
 * Built with gcc by the test and example projects (stubs/native/native.targets).
 */
#include <ctype.h>
#include <math.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

#define EXPORT __attribute__((visibility("default")))

/* Status codes; each falls in a group that the C# side maps to a typed exception. */
#define ERR_INVALID_SESSION  (-1074118143) /* IviCDriverException */
#define ERR_ATTRIBUTE_TYPE   (-1074118142) /* IviCDriverException */
#define ERR_INVALID_ARGUMENT (-1074118130) /* ArgumentException */
#define ERR_NOT_FOUND        (-1074118129) /* ArgumentException */
#define ERR_FILE             (-1074118128) /* ArgumentException */
#define ERR_INVALID_STATE    (-1074117749) /* InvalidOperationException */
#define WARN_ARB_OVERFLOW    1073366001    /* RfsgWarning.ArbOverflowDigitalGainWarningCode */

#define MESSAGE_SIZE 1024

enum { T_BOOL = 'b', T_INT32 = 'i', T_INT64 = 'l', T_REAL64 = 'd', T_STRING = 's', T_SESSION = 'h' };
enum { AUTHOR_DEFAULT = 0, AUTHOR_USER = 1, AUTHOR_DRIVER = 2 };

/* Attribute identifiers the stand-in itself reads or writes. */
#define ATTR_SIMULATE                 1050005
#define ATTR_DRIVER_SETUP             1050007
#define ATTR_SPECIFIC_DRIVER_PREFIX   1050302
#define ATTR_IO_RESOURCE_DESCRIPTOR   1050304
#define ATTR_LOGICAL_NAME             1050305
#define ATTR_REF_CLOCK_SOURCE         1150001
#define ATTR_START_TRIGGER_SOURCE     1150002
#define ATTR_DEVICE_TEMPERATURE       1150017
#define ATTR_SCRIPT_TRIGGER_TYPE      1150019
#define ATTR_SCRIPT_TRIGGER_SOURCE    1150020
#define ATTR_SCRIPT_TRIGGER_EDGE      1150021
#define ATTR_LEVEL_TRIGGER_SOURCE     1150054
#define ATTR_LEVEL_TRIGGER_LEVEL      1150055
#define ATTR_ACTIVE_LIST              1150096
#define ATTR_ACTIVE_LIST_STEP         1150097
#define ATTR_STEP_TRIGGER_TYPE        1150098
#define ATTR_STEP_TRIGGER_SOURCE      1150099
#define ATTR_STEP_TRIGGER_EDGE        1150103
#define ATTR_SELF_CAL_TEMPERATURE     1150136
#define ATTR_DEEMBEDDING_SELECTED     1150253
#define ATTR_WAVEFORM_FILE_PATH       1150272
#define ATTR_WAVEFORM_SIZE            1150297
#define ATTR_FREQUENCY                1250001
#define ATTR_POWER_LEVEL              1250002
#define ATTR_REF_CLOCK_RATE           1250322
#define ATTR_START_TRIGGER_TYPE       1250458
#define ATTR_START_TRIGGER_EDGE       1250459

/* ExportSignal: the output terminal attribute of each signal, by RfsgSignalType. */
static const int export_attributes[8] = { 1150003, 1150022, 1150064, 1150053, 1150065, 1150063, 1150105, 1150129 };

typedef struct {
    char *channel;
    int id;
    int type;
    int author;
    int64_t i;
    double d;
    char *s;
} attribute_t;

typedef struct {
    char *name;
    double *iq;            /* interleaved I/Q */
    long size;             /* samples held */
    long allocated;
    long position;         /* next write position */
    int complete;
    int position_set;      /* SetArbWaveformNextWritePosition since completion */
    double *locations[6];  /* burst start, burst stop, marker0..marker3 */
    int counts[6];
} waveform_t;

typedef struct {
    char *port;
    char *name;
    int ports;
    int frequencies;
    double *freq;
    double *sparams;       /* [frequency][row][column] as interleaved re/im */
    int orientation;
    int interpolation;     /* 0 nearest, 1 linear, 2 spline */
    int format;
} table_t;

typedef struct {
    char *name;
    int *attributes;
    int count;
    int steps;
} list_t;

typedef struct {
    int code;
    char message[MESSAGE_SIZE];
    unsigned long sequence;
} error_t;

typedef struct {
    uintptr_t handle;
    unsigned long opened;  /* error sequence number when the session opened */
    attribute_t *attrs; int nattrs;
    waveform_t *wfms; int nwfms;
    table_t *tables; int ntables;
    list_t *lists; int nlists;
    char **scripts; int nscripts;
    error_t last;
    error_t queue[16]; int nqueue;
    int generating;
    int privilege;
    int calibrated;
    struct tm calibration_time;
} session_t;

static pthread_mutex_t mutex = PTHREAD_MUTEX_INITIALIZER;
static session_t **sessions;
static int nsessions;
static uintptr_t next_handle = 1;
static unsigned long error_sequence;
/* Errors of calls that name no open session, kept per calling thread. */
static __thread error_t thread_error;

/* ---------------------------------------------------------------- helpers */

static char *dup_string(const char *s)
{
    return strdup(s ? s : "");
}

static int same(const char *a, const char *b)
{
    return strcasecmp(a ? a : "", b ? b : "") == 0;
}

static void *grow(void *array, int count, size_t size)
{
    return realloc(array, (size_t)(count + 1) * size);
}

static session_t *find_session(uintptr_t handle)
{
    for (int k = 0; k < nsessions; k++)
        if (sessions[k]->handle == handle)
            return sessions[k];
    return NULL;
}

/* Records an error or warning for the session (or the global slot) and returns its code. */
static int status(session_t *s, int code, const char *format, ...)
{
    error_t *e = s ? &s->last : &thread_error;
    va_list args;
    va_start(args, format);
    e->code = code;
    e->sequence = ++error_sequence;
    vsnprintf(e->message, MESSAGE_SIZE, format, args);
    va_end(args);
    if (s && code < 0) {
        if (s->nqueue == 16)
            memmove(s->queue, s->queue + 1, 15 * sizeof(error_t));
        else
            s->nqueue++;
        s->queue[s->nqueue - 1] = *e;
    }
    return code;
}

/* Copies text into a caller's buffer of the given size, truncating; returns strlen + 1. */
static int copy_out(char *buffer, int size, const char *text)
{
    int needed = (int)strlen(text) + 1;
    if (buffer && size > 0) {
        int n = needed < size ? needed - 1 : size - 1;
        memcpy(buffer, text, (size_t)n);
        buffer[n] = '\0';
    }
    return needed;
}

#define LOCK_SESSION(h) \
    pthread_mutex_lock(&mutex); \
    session_t *s = find_session(h); \
    if (!s) { int r_ = status(NULL, ERR_INVALID_SESSION, "The session handle %lu is not an open session.", (unsigned long)(h)); \
              pthread_mutex_unlock(&mutex); return r_; }
#define RETURN(value) do { int r_ = (value); pthread_mutex_unlock(&mutex); return r_; } while (0)

/* ---------------------------------------------------------------- attributes */

static attribute_t *find_attr(session_t *s, const char *channel, int id)
{
    for (int k = 0; k < s->nattrs; k++)
        if (s->attrs[k].id == id && same(s->attrs[k].channel, channel))
            return &s->attrs[k];
    return NULL;
}

static void free_attr(attribute_t *a)
{
    free(a->channel);
    free(a->s);
}

static void remove_attr_at(session_t *s, int k)
{
    free_attr(&s->attrs[k]);
    s->attrs[k] = s->attrs[--s->nattrs];
}

static attribute_t *put_attr(session_t *s, const char *channel, int id, int type, int author)
{
    attribute_t *a = find_attr(s, channel, id);
    if (!a) {
        s->attrs = grow(s->attrs, s->nattrs, sizeof(attribute_t));
        a = &s->attrs[s->nattrs++];
        memset(a, 0, sizeof *a);
        a->channel = dup_string(channel);
        a->id = id;
    }
    free(a->s);
    a->s = NULL;
    a->type = type;
    a->author = author;
    return a;
}

static void put_string(session_t *s, const char *channel, int id, const char *value, int author)
{
    put_attr(s, channel, id, T_STRING, author)->s = dup_string(value);
}

static const char *get_string(session_t *s, const char *channel, int id)
{
    attribute_t *a = find_attr(s, channel, id);
    return a && a->type == T_STRING ? a->s : "";
}

static int64_t get_int(session_t *s, const char *channel, int id)
{
    attribute_t *a = find_attr(s, channel, id);
    return a && a->type == T_INT32 ? a->i : 0;
}

static waveform_t *find_waveform(session_t *s, const char *name);

/* What the device itself answers for an attribute nobody has set: its identity, and the size of
 * a waveform. Returns 0 when the attribute has no such value, 1 when it filled *out, or an error. */
static int builtin_attr(session_t *s, const char *channel, int id, attribute_t *out)
{
    static const struct { int id; const char *text; } identity[] = {
        { ATTR_SPECIFIC_DRIVER_PREFIX, "nortaRia" },
        { 1050510, "stand-in" },
        { 1050511, "NortaRia device stand-in" },
        { 1050512, "Simulated vector signal generator" },
        { 1050513, "NortaRia" },
        { 1050514, "In-memory stand-in for the NortaRia instrument driver" },
        { 1050551, "1.0" },
        { 1050327, "Simulated vector signal generator" },
        { 1050401, "Attributes,ArbWaveforms,Scripts,ConfigurationLists,Deembedding" },
    };
    memset(out, 0, sizeof *out);
    for (size_t k = 0; k < sizeof identity / sizeof identity[0]; k++)
        if (identity[k].id == id && same(channel, "")) {
            out->type = T_STRING;
            out->s = (char *)identity[k].text;
            return 1;
        }
    if ((id == 1050515 || id == 1050516) && same(channel, "")) {
        out->type = T_INT32;
        out->i = 1;
        return 1;
    }
    if (id == ATTR_WAVEFORM_SIZE && strncasecmp(channel, "waveform::", 10) == 0) {
        waveform_t *w = find_waveform(s, channel + 10);
        if (!w)
            return status(s, ERR_NOT_FOUND, "The waveform '%s' does not exist.", channel + 10);
        out->type = T_INT32;
        out->i = w->size > w->allocated ? w->size : w->allocated;
        return 1;
    }
    return 0;
}

static int wrong_type(session_t *s, const char *channel, int id, int stored, int type)
{
    return status(s, ERR_ATTRIBUTE_TYPE, "Attribute %d on channel '%s' is of type '%c', not '%c'.", id, channel ? channel : "", stored, type);
}

/* Reads an attribute as the given type: a stored value, a device value, or the default. */
static int read_attr(session_t *s, const char *channel, int id, int type, attribute_t *out)
{
    attribute_t *a = find_attr(s, channel ? channel : "", id);
    if (a)
        *out = *a;
    else {
        int r = builtin_attr(s, channel ? channel : "", id, out);
        if (r < 0)
            return r;
        if (r == 0) {
            out->type = type;
            out->s = "";
        }
    }
    if (out->type != type)
        return wrong_type(s, channel, id, out->type, type);
    return 0;
}

/* Writes an attribute set by the caller; its type must match what is stored already. */
static attribute_t *write_attr(session_t *s, const char *channel, int id, int type, int *result)
{
    attribute_t known;
    attribute_t *a = find_attr(s, channel ? channel : "", id);
    int r = a ? 1 : builtin_attr(s, channel ? channel : "", id, &known);
    *result = r < 0 ? r : 0;
    if (r < 0)
        return NULL;
    if (r > 0 && (a ? a->type : known.type) != type) {
        *result = wrong_type(s, channel, id, a ? a->type : known.type, type);
        return NULL;
    }
    return put_attr(s, channel ? channel : "", id, type, AUTHOR_USER);
}

#define GETTER(name, ctype, type, field) \
    EXPORT int32_t nortaRia_##name(uintptr_t h, const char *channel, int32_t id, ctype *value) \
    { \
        LOCK_SESSION(h); \
        attribute_t a; \
        int r = read_attr(s, channel, id, type, &a); \
        if (r == 0) *value = (ctype)a.field; \
        RETURN(r); \
    }
#define SETTER(name, ctype, type, field) \
    EXPORT int32_t nortaRia_##name(uintptr_t h, const char *channel, int32_t id, ctype value) \
    { \
        LOCK_SESSION(h); \
        int r; \
        attribute_t *a = write_attr(s, channel, id, type, &r); \
        if (a) a->field = value; \
        RETURN(r); \
    }

GETTER(GetAttributeViBoolean, uint16_t, T_BOOL, i)
GETTER(GetAttributeViInt32, int32_t, T_INT32, i)
GETTER(GetAttributeViInt64, int64_t, T_INT64, i)
GETTER(GetAttributeViReal64, double, T_REAL64, d)
GETTER(GetDesiredAttributeViBoolean, uint16_t, T_BOOL, i)
GETTER(GetDesiredAttributeViInt32, int32_t, T_INT32, i)
GETTER(GetDesiredAttributeViInt64, int64_t, T_INT64, i)
GETTER(GetDesiredAttributeViReal64, double, T_REAL64, d)
SETTER(SetAttributeViBoolean, uint16_t, T_BOOL, i)
SETTER(SetAttributeViInt32, int32_t, T_INT32, i)
SETTER(SetAttributeViInt64, int64_t, T_INT64, i)
SETTER(SetAttributeViReal64, double, T_REAL64, d)

static int read_string(uintptr_t h, const char *channel, int32_t id, int32_t size, char *value)
{
    LOCK_SESSION(h);
    attribute_t a;
    int r = read_attr(s, channel, id, T_STRING, &a);
    if (r < 0)
        RETURN(r);
    int needed = copy_out(value, size, a.s);
    RETURN(size <= 0 ? needed : 0);
}

EXPORT int32_t nortaRia_GetAttributeViString(uintptr_t h, const char *channel, int32_t id, int32_t size, char *value)
{
    return read_string(h, channel, id, size, value);
}

EXPORT int32_t nortaRia_GetDesiredAttributeViString(uintptr_t h, const char *channel, int32_t id, int32_t size, char *value)
{
    return read_string(h, channel, id, size, value);
}

EXPORT int32_t nortaRia_SetAttributeViString(uintptr_t h, const char *channel, int32_t id, const char *value)
{
    LOCK_SESSION(h);
    int r;
    attribute_t *a = write_attr(s, channel, id, T_STRING, &r);
    if (a)
        a->s = dup_string(value);
    RETURN(r);
}

GETTER(GetAttributeViSession, uintptr_t, T_SESSION, i)
SETTER(SetAttributeViSession, uintptr_t, T_SESSION, i)

EXPORT int32_t nortaRia_ResetAttribute(uintptr_t h, const char *channel, int32_t id)
{
    LOCK_SESSION(h);
    attribute_t *a = find_attr(s, channel ? channel : "", id);
    if (a)
        remove_attr_at(s, (int)(a - s->attrs));
    RETURN(0);
}

EXPORT int32_t nortaRia_GetAttributeAuthor(uintptr_t h, const char *channel, int32_t id, int32_t *author)
{
    LOCK_SESSION(h);
    attribute_t *a = find_attr(s, channel ? channel : "", id);
    *author = a ? a->author : AUTHOR_DEFAULT;
    RETURN(0);
}

EXPORT int32_t nortaRia_InvalidateAllAttributes(uintptr_t h)
{
    LOCK_SESSION(h);
    RETURN(0); /* the stand-in keeps no cache */
}

/* ---------------------------------------------------------------- session */

static void free_waveform(waveform_t *w)
{
    free(w->name);
    free(w->iq);
    for (int k = 0; k < 6; k++)
        free(w->locations[k]);
}

static void free_table(table_t *t)
{
    free(t->port);
    free(t->name);
    free(t->freq);
    free(t->sparams);
}

#define RESET_KEEP_WAVEFORMS 1
#define RESET_KEEP_SCRIPTS   2
#define RESET_KEEP_ROUTES    4
#define RESET_KEEP_TABLES    8

static int is_route(int id)
{
    for (int k = 0; k < 8; k++)
        if (export_attributes[k] == id)
            return 1;
    return 0;
}

/* Returns the session to its defaults, keeping what the mask names and the session options. */
static void reset_session(session_t *s, uint64_t keep)
{
    for (int k = s->nattrs - 1; k >= 0; k--) {
        attribute_t *a = &s->attrs[k];
        if (a->author == AUTHOR_DRIVER && strncasecmp(a->channel, "waveform::", 10) != 0)
            continue; /* session options from the option string */
        if ((keep & RESET_KEEP_WAVEFORMS) && strncasecmp(a->channel, "waveform::", 10) == 0)
            continue;
        if ((keep & RESET_KEEP_ROUTES) && is_route(a->id))
            continue;
        remove_attr_at(s, k);
    }
    if (!(keep & RESET_KEEP_WAVEFORMS)) {
        for (int k = 0; k < s->nwfms; k++)
            free_waveform(&s->wfms[k]);
        s->nwfms = 0;
    }
    if (!(keep & RESET_KEEP_SCRIPTS)) {
        for (int k = 0; k < s->nscripts; k++)
            free(s->scripts[k]);
        s->nscripts = 0;
    }
    if (!(keep & RESET_KEEP_TABLES)) {
        for (int k = 0; k < s->ntables; k++)
            free_table(&s->tables[k]);
        s->ntables = 0;
    }
    for (int k = 0; k < s->nlists; k++) {
        free(s->lists[k].name);
        free(s->lists[k].attributes);
    }
    s->nlists = 0;
    s->generating = 0;
}

static int truthy(const char *value)
{
    return same(value, "1") || same(value, "true") || same(value, "on");
}

/* Reads Simulate= and DriverSetup= from an option string such as
 * "Simulate=1, DriverSetup=Model:5840"; DriverSetup takes the rest of the string. */
static void apply_options(session_t *s, const char *options)
{
    const char *p = options ? options : "";
    while (*p) {
        while (*p == ',' || isspace((unsigned char)*p))
            p++;
        const char *key = p;
        while (*p && *p != '=' && *p != ',')
            p++;
        size_t keylen = (size_t)(p - key);
        while (keylen && isspace((unsigned char)key[keylen - 1]))
            keylen--;
        if (*p != '=')
            continue;
        const char *value = ++p;
        while (isspace((unsigned char)*value))
            value++;
        if (keylen == 11 && strncasecmp(key, "DriverSetup", 11) == 0) {
            put_string(s, "", ATTR_DRIVER_SETUP, value, AUTHOR_DRIVER);
            return;
        }
        while (*p && *p != ',')
            p++;
        char text[64];
        size_t n = (size_t)(p - value) < sizeof text - 1 ? (size_t)(p - value) : sizeof text - 1;
        memcpy(text, value, n);
        while (n && isspace((unsigned char)text[n - 1]))
            n--;
        text[n] = '\0';
        if (keylen == 8 && strncasecmp(key, "Simulate", 8) == 0)
            put_attr(s, "", ATTR_SIMULATE, T_BOOL, AUTHOR_DRIVER)->i = truthy(text);
    }
}

EXPORT int32_t nortaRia_InitWithOptions(const char *resource, uint16_t id_query, uint16_t reset, const char *options, uintptr_t *handle)
{
    (void)id_query; (void)reset;
    pthread_mutex_lock(&mutex);
    *handle = 0;
    if (!resource || !*resource)
        RETURN(status(NULL, ERR_INVALID_ARGUMENT, "The resource name is empty: name the device to open."));
    session_t *s = calloc(1, sizeof *s);
    s->handle = next_handle++;
    s->opened = ++error_sequence;
    sessions = grow(sessions, nsessions, sizeof *sessions);
    sessions[nsessions++] = s;
    put_string(s, "", ATTR_LOGICAL_NAME, resource, AUTHOR_DRIVER);
    put_string(s, "", ATTR_IO_RESOURCE_DESCRIPTOR, resource, AUTHOR_DRIVER);
    apply_options(s, options);
    *handle = s->handle;
    RETURN(0);
}

EXPORT int32_t nortaRia_init(const char *resource, uint16_t id_query, uint16_t reset, uintptr_t *handle)
{
    return nortaRia_InitWithOptions(resource, id_query, reset, "", handle);
}

EXPORT int32_t nortaRia_close(uintptr_t h)
{
    LOCK_SESSION(h);
    reset_session(s, 0);
    for (int k = 0; k < s->nattrs; k++)
        free_attr(&s->attrs[k]);
    free(s->attrs);
    free(s->wfms);
    free(s->tables);
    free(s->lists);
    free(s->scripts);
    for (int k = 0; k < nsessions; k++)
        if (sessions[k] == s)
            sessions[k] = sessions[--nsessions];
    free(s);
    RETURN(0);
}

EXPORT int32_t nortaRia_reset(uintptr_t h)
{
    LOCK_SESSION(h);
    reset_session(s, 0);
    RETURN(0);
}

EXPORT int32_t nortaRia_ResetWithDefaults(uintptr_t h)
{
    return nortaRia_reset(h);
}

EXPORT int32_t nortaRia_ResetDevice(uintptr_t h)
{
    return nortaRia_reset(h);
}

EXPORT int32_t nortaRia_ResetWithOptions(uintptr_t h, uint64_t steps_to_omit)
{
    LOCK_SESSION(h);
    reset_session(s, steps_to_omit);
    RETURN(0);
}

/* ---------------------------------------------------------------- errors */

/* The message for a status code; codes this stand-in does not use get a plain text. */
static const char *describe(int code)
{
    switch (code) {
    case 0: return "No error.";
    case ERR_INVALID_SESSION: return "The session handle is not an open session.";
    case ERR_ATTRIBUTE_TYPE: return "The attribute is of another type.";
    case ERR_INVALID_ARGUMENT: return "An argument is not valid.";
    case ERR_NOT_FOUND: return "The named item does not exist.";
    case ERR_FILE: return "The file cannot be read or written.";
    case ERR_INVALID_STATE: return "The operation is not valid in the current state.";
    case WARN_ARB_OVERFLOW: return "Waveform samples exceed full scale.";
    default: return NULL;
    }
}

EXPORT int32_t nortaRia_GetError(uintptr_t h, int32_t *code, int32_t size, char *description)
{
    pthread_mutex_lock(&mutex);
    session_t *s = find_session(h);
    /* A session's own error, unless a call of this thread that named no session (such as
     * AlignLODaisyChain) failed later, while the session was open. */
    error_t *e = &thread_error;
    if (s && (s->last.sequence >= thread_error.sequence || thread_error.sequence < s->opened))
        e = &s->last;
    *code = e->code;
    if (e->code == 0)
        RETURN(0);
    int needed = copy_out(description, size, e->message);
    RETURN(size <= 0 ? needed : 0);
}

EXPORT int32_t nortaRia_ClearError(uintptr_t h)
{
    pthread_mutex_lock(&mutex);
    session_t *s = find_session(h);
    if (s)
        memset(&s->last, 0, sizeof(error_t));
    memset(&thread_error, 0, sizeof(error_t));
    RETURN(0);
}

EXPORT int32_t nortaRia_error_message(uintptr_t h, int32_t code, char *message)
{
    (void)h;
    const char *text = describe(code);
    char unknown[64];
    if (!text) {
        snprintf(unknown, sizeof unknown, "Status code %d.", code);
        text = unknown;
    }
    copy_out(message, MESSAGE_SIZE, text);
    return 0;
}

EXPORT int32_t nortaRia_error_query(uintptr_t h, int32_t *code, char *message)
{
    LOCK_SESSION(h);
    error_t e = { 0, "No error.", 0 };
    if (s->nqueue) {
        e = s->queue[0];
        memmove(s->queue, s->queue + 1, (size_t)--s->nqueue * sizeof(error_t));
    }
    *code = e.code;
    copy_out(message, MESSAGE_SIZE, e.message);
    RETURN(0);
}

EXPORT int32_t nortaRia_revision_query(uintptr_t h, char *driver_revision, char *firmware_revision)
{
    LOCK_SESSION(h);
    copy_out(driver_revision, 256, "NortaRia device stand-in 1.0");
    copy_out(firmware_revision, 256, "stand-in (no firmware)");
    RETURN(0);
}

EXPORT int32_t nortaRia_self_test(uintptr_t h, int16_t *result, char *message)
{
    LOCK_SESSION(h);
    *result = 0;
    copy_out(message, 2048, "Self test passed: the stand-in has no hardware and checks nothing.");
    RETURN(0);
}

/* ---------------------------------------------------------------- generation */

EXPORT int32_t nortaRia_Initiate(uintptr_t h)
{
    LOCK_SESSION(h);
    s->generating = 1;
    RETURN(0);
}

EXPORT int32_t nortaRia_Abort(uintptr_t h)
{
    LOCK_SESSION(h);
    s->generating = 0;
    RETURN(0);
}

EXPORT int32_t nortaRia_Disable(uintptr_t h)
{
    return nortaRia_Abort(h);
}

EXPORT int32_t nortaRia_CheckGenerationStatus(uintptr_t h, uint16_t *is_done)
{
    LOCK_SESSION(h);
    *is_done = s->generating ? 0 : 1;
    RETURN(0);
}

#define SUCCEEDS(name) \
    EXPORT int32_t nortaRia_##name(uintptr_t h) { LOCK_SESSION(h); (void)s; RETURN(0); }

SUCCEEDS(Commit)
SUCCEEDS(PerformPowerSearch)
SUCCEEDS(PerformThermalCorrection)

EXPORT int32_t nortaRia_WaitUntilSettled(uintptr_t h, int32_t max_time_ms)
{
    (void)max_time_ms;
    return nortaRia_Commit(h);
}

/* ---------------------------------------------------------------- RF, clock, triggers */

static void put_real(session_t *s, const char *channel, int id, double value)
{
    put_attr(s, channel, id, T_REAL64, AUTHOR_USER)->d = value;
}

static void put_user_int(session_t *s, const char *channel, int id, int64_t value)
{
    put_attr(s, channel, id, T_INT32, AUTHOR_USER)->i = value;
}

static void put_active_step(session_t *s, int64_t step)
{
    put_attr(s, "", ATTR_ACTIVE_LIST_STEP, T_INT64, AUTHOR_USER)->i = step;
}

EXPORT int32_t nortaRia_ConfigureRF(uintptr_t h, double frequency, double power_level)
{
    LOCK_SESSION(h);
    put_real(s, "", ATTR_FREQUENCY, frequency);
    put_real(s, "", ATTR_POWER_LEVEL, power_level);
    RETURN(0);
}

EXPORT int32_t nortaRia_ConfigureRefClock(uintptr_t h, const char *source, double rate)
{
    LOCK_SESSION(h);
    put_string(s, "", ATTR_REF_CLOCK_SOURCE, source, AUTHOR_USER);
    put_real(s, "", ATTR_REF_CLOCK_RATE, rate);
    RETURN(0);
}

/* Script triggers are "scriptTrigger0" to "scriptTrigger3". */
static int check_script_trigger(session_t *s, const char *id)
{
    if (id && strncasecmp(id, "scriptTrigger", 13) == 0 && id[13] >= '0' && id[13] <= '3' && !id[14])
        return 0;
    return status(s, ERR_INVALID_ARGUMENT, "'%s' is not a script trigger: use scriptTrigger0 to scriptTrigger3.", id ? id : "");
}

/* Writes a trigger's type and, for a digital trigger (source_id not 0), its source and its edge
 * or level. script_trigger names a script trigger; NULL is the start or step trigger. */
static int configure_trigger(uintptr_t h, const char *script_trigger, int type_id, int type,
                             int source_id, const char *source, int value_id, int value)
{
    LOCK_SESSION(h);
    int r = script_trigger ? check_script_trigger(s, script_trigger) : 0;
    const char *channel = script_trigger ? script_trigger : "";
    if (r == 0) {
        put_user_int(s, channel, type_id, type);
        if (source_id) {
            put_string(s, channel, source_id, source, AUTHOR_USER);
            put_user_int(s, channel, value_id, value);
        }
    }
    RETURN(r);
}

EXPORT int32_t nortaRia_ConfigureSoftwareStartTrigger(uintptr_t h)
{
    return configure_trigger(h, NULL, ATTR_START_TRIGGER_TYPE, 2, 0, NULL, 0, 0);
}

EXPORT int32_t nortaRia_ConfigureDigitalEdgeStartTrigger(uintptr_t h, const char *source, int32_t edge)
{
    return configure_trigger(h, NULL, ATTR_START_TRIGGER_TYPE, 1, ATTR_START_TRIGGER_SOURCE, source, ATTR_START_TRIGGER_EDGE, edge);
}

EXPORT int32_t nortaRia_DisableStartTrigger(uintptr_t h)
{
    return configure_trigger(h, NULL, ATTR_START_TRIGGER_TYPE, 0, 0, NULL, 0, 0);
}

EXPORT int32_t nortaRia_ConfigureSoftwareScriptTrigger(uintptr_t h, const char *id)
{
    return configure_trigger(h, id ? id : "", ATTR_SCRIPT_TRIGGER_TYPE, 2, 0, NULL, 0, 0);
}

EXPORT int32_t nortaRia_ConfigureDigitalEdgeScriptTrigger(uintptr_t h, const char *id, const char *source, int32_t edge)
{
    return configure_trigger(h, id ? id : "", ATTR_SCRIPT_TRIGGER_TYPE, 1, ATTR_SCRIPT_TRIGGER_SOURCE, source, ATTR_SCRIPT_TRIGGER_EDGE, edge);
}

EXPORT int32_t nortaRia_ConfigureDigitalLevelScriptTrigger(uintptr_t h, const char *id, const char *source, int32_t level)
{
    return configure_trigger(h, id ? id : "", ATTR_SCRIPT_TRIGGER_TYPE, 8000, ATTR_LEVEL_TRIGGER_SOURCE, source, ATTR_LEVEL_TRIGGER_LEVEL, level);
}

EXPORT int32_t nortaRia_DisableScriptTrigger(uintptr_t h, const char *id)
{
    return configure_trigger(h, id ? id : "", ATTR_SCRIPT_TRIGGER_TYPE, 0, 0, NULL, 0, 0);
}

EXPORT int32_t nortaRia_ConfigureDigitalEdgeConfigurationListStepTrigger(uintptr_t h, const char *source, int32_t edge)
{
    return configure_trigger(h, NULL, ATTR_STEP_TRIGGER_TYPE, 1, ATTR_STEP_TRIGGER_SOURCE, source, ATTR_STEP_TRIGGER_EDGE, edge);
}

EXPORT int32_t nortaRia_DisableConfigurationListStepTrigger(uintptr_t h)
{
    return configure_trigger(h, NULL, ATTR_STEP_TRIGGER_TYPE, 0, 0, NULL, 0, 0);
}

/* trigger 0 is the start trigger, 1 a script trigger; either must be set to software. */
EXPORT int32_t nortaRia_SendSoftwareEdgeTrigger(uintptr_t h, int32_t trigger, const char *id)
{
    LOCK_SESSION(h);
    if (trigger == 0)
        RETURN(get_int(s, "", ATTR_START_TRIGGER_TYPE) == 2 ? 0
               : status(s, ERR_INVALID_STATE, "The start trigger is not configured as a software trigger."));
    if (trigger != 1)
        RETURN(status(s, ERR_INVALID_ARGUMENT, "Trigger %d is not a start (0) or script (1) trigger.", trigger));
    int r = check_script_trigger(s, id);
    if (r == 0 && get_int(s, id, ATTR_SCRIPT_TRIGGER_TYPE) != 2)
        r = status(s, ERR_INVALID_STATE, "The script trigger '%s' is not configured as a software trigger.", id);
    RETURN(r);
}

EXPORT int32_t nortaRia_ExportSignal(uintptr_t h, int32_t signal, const char *identifier, const char *terminal)
{
    LOCK_SESSION(h);
    if (signal < 0 || signal > 7)
        RETURN(status(s, ERR_INVALID_ARGUMENT, "Signal %d cannot be exported.", signal));
    put_string(s, identifier, export_attributes[signal], terminal, AUTHOR_USER);
    RETURN(0);
}

EXPORT int32_t nortaRia_ConfigureDigitalModulationUserDefinedWaveform(uintptr_t h, int32_t count, const int8_t *waveform)
{
    LOCK_SESSION(h);
    if (count <= 0 || !waveform)
        RETURN(status(s, ERR_INVALID_ARGUMENT, "The user-defined waveform is empty."));
    RETURN(0);
}

/* Takes no session. The resources are a comma-separated list, one per port type. A frequency of
 * -1 selects its default; otherwise stop lies above start by a multiple of 1 GHz. */
EXPORT int32_t nortaRia_5840_AlignLODaisyChain(int32_t use_external_lo, const char *external_lo, const char *resources,
                                               int32_t port_count, const int32_t *port_types, double start, double stop)
{
    (void)use_external_lo; (void)external_lo;
    pthread_mutex_lock(&mutex);
    int names = resources && *resources ? 1 : 0;
    for (const char *p = resources; p && *p; p++)
        names += *p == ',';
    if (names == 0 || names != port_count)
        RETURN(status(NULL, ERR_INVALID_ARGUMENT, "%d resource names for %d port types.", names, port_count));
    for (int k = 0; k < port_count; k++)
        if (port_types[k] != 14500 && port_types[k] != 14501)
            RETURN(status(NULL, ERR_INVALID_ARGUMENT, "Port type %d is not valid.", port_types[k]));
    if (start != -1 && stop != -1 && (stop <= start || fmod(stop - start, 1e9) != 0))
        RETURN(status(NULL, ERR_INVALID_ARGUMENT, "Stop must lie above start by a multiple of 1 GHz, or either be -1."));
    RETURN(0);
}

/* ---------------------------------------------------------------- waveforms */

static waveform_t *find_waveform(session_t *s, const char *name)
{
    if (name && strncasecmp(name, "waveform::", 10) == 0)
        name += 10;
    for (int k = 0; k < s->nwfms; k++)
        if (same(s->wfms[k].name, name))
            return &s->wfms[k];
    return NULL;
}

static int missing_waveform(session_t *s, const char *name)
{
    return status(s, ERR_NOT_FOUND, "The waveform '%s' does not exist.", name ? name : "");
}

static waveform_t *add_waveform(session_t *s, const char *name)
{
    waveform_t *w = find_waveform(s, name);
    if (w)
        return w;
    s->wfms = grow(s->wfms, s->nwfms, sizeof(waveform_t));
    w = &s->wfms[s->nwfms++];
    memset(w, 0, sizeof *w);
    w->name = dup_string(name);
    return w;
}

EXPORT int32_t nortaRia_AllocateArbWaveform(uintptr_t h, const char *name, int32_t size)
{
    LOCK_SESSION(h);
    if (!name || !*name || size <= 0)
        RETURN(status(s, ERR_INVALID_ARGUMENT, "A waveform needs a name and a size above 0."));
    add_waveform(s, name)->allocated = size;
    RETURN(0);
}

/* Writes samples at the waveform's write position. i and q are read with the given stride, as
 * doubles, floats or int16 scaled to full scale. A final write (more == 0) completes the
 * waveform; a completed waveform takes writes only after SetArbWaveformNextWritePosition. */
static int write_samples(uintptr_t h, const char *name, int count, const void *i, const void *q,
                         int kind, int stride, int more)
{
    LOCK_SESSION(h);
    if (!name || !*name || count <= 0 || !i || !q)
        RETURN(status(s, ERR_INVALID_ARGUMENT, "A waveform write needs a name and at least one sample."));
    waveform_t *w = add_waveform(s, name);
    if (w->complete && !w->position_set)
        RETURN(status(s, ERR_INVALID_STATE, "The waveform '%s' is complete: clear it, or set the next write position.", name));
    long end = w->position + count;
    if (end > w->size) {
        w->iq = realloc(w->iq, (size_t)end * 2 * sizeof(double));
        memset(w->iq + 2 * w->size, 0, (size_t)(end - w->size) * 2 * sizeof(double));
        w->size = end;
    }
    int overflow = 0;
    for (int k = 0; k < count; k++) {
        double sample[2];
        for (int part = 0; part < 2; part++) {
            const void *base = part ? q : i;
            if (kind == 'd')
                sample[part] = ((const double *)base)[k * stride];
            else if (kind == 'f')
                sample[part] = ((const float *)base)[k * stride];
            else
                sample[part] = ((const int16_t *)base)[k * stride] / 32767.0;
            overflow |= fabs(sample[part]) > 1.0;
        }
        w->iq[2 * (w->position + k)] = sample[0];
        w->iq[2 * (w->position + k) + 1] = sample[1];
    }
    w->position = end;
    w->position_set = 0;
    if (!more)
        w->complete = 1;
    if (overflow)
        RETURN(status(s, WARN_ARB_OVERFLOW, "Samples of waveform '%s' exceed full scale (magnitude 1.0).", name));
    RETURN(0);
}

EXPORT int32_t nortaRia_WriteArbWaveform(uintptr_t h, const char *name, int32_t n, const double *i, const double *q, uint16_t more)
{
    return write_samples(h, name, n, i, q, 'd', 1, more);
}

EXPORT int32_t nortaRia_WriteArbWaveformF32(uintptr_t h, const char *name, int32_t n, const float *i, const float *q, uint16_t more)
{
    return write_samples(h, name, n, i, q, 'f', 1, more);
}

EXPORT int32_t nortaRia_WriteArbWaveformComplexF64(uintptr_t h, const char *name, int32_t n, const double *iq, uint16_t more)
{
    return write_samples(h, name, n, iq, iq ? iq + 1 : NULL, 'd', 2, more);
}

EXPORT int32_t nortaRia_WriteArbWaveformComplexF32(uintptr_t h, const char *name, int32_t n, const float *iq, uint16_t more)
{
    return write_samples(h, name, n, iq, iq ? iq + 1 : NULL, 'f', 2, more);
}

EXPORT int32_t nortaRia_WriteArbWaveformComplexI16(uintptr_t h, const char *name, int32_t n, const int16_t *iq)
{
    return write_samples(h, name, n, iq, iq ? iq + 1 : NULL, 's', 2, 0);
}

EXPORT int32_t nortaRia_SetArbWaveformNextWritePosition(uintptr_t h, const char *name, int32_t relative_to, int32_t offset)
{
    LOCK_SESSION(h);
    waveform_t *w = find_waveform(s, name);
    if (!w)
        RETURN(missing_waveform(s, name));
    long base = relative_to == 8000 ? 0 : relative_to == 8001 ? w->position : -1;
    if (base < 0 || base + offset < 0 || base + offset > w->size)
        RETURN(status(s, ERR_INVALID_ARGUMENT, "Position %d relative to %d is outside waveform '%s' of %ld samples.", offset, relative_to, name, w->size));
    w->position = base + offset;
    w->position_set = 1;
    RETURN(0);
}

EXPORT int32_t nortaRia_CheckIfWaveformExists(uintptr_t h, const char *name, uint16_t *exists)
{
    LOCK_SESSION(h);
    *exists = find_waveform(s, name) != NULL;
    RETURN(0);
}

static void remove_waveform_attributes(session_t *s, const char *name)
{
    size_t n = strlen(name);
    for (int k = s->nattrs - 1; k >= 0; k--) {
        const char *channel = s->attrs[k].channel;
        if (strncasecmp(channel, "waveform::", 10) == 0 && strncasecmp(channel + 10, name, n) == 0
            && (channel[10 + n] == '\0' || channel[10 + n] == '/'))
            remove_attr_at(s, k);
    }
}

EXPORT int32_t nortaRia_ClearArbWaveform(uintptr_t h, const char *name)
{
    LOCK_SESSION(h);
    waveform_t *w = find_waveform(s, name);
    if (!w)
        RETURN(missing_waveform(s, name));
    remove_waveform_attributes(s, w->name);
    free_waveform(w);
    *w = s->wfms[--s->nwfms];
    RETURN(0);
}

EXPORT int32_t nortaRia_ClearAllArbWaveforms(uintptr_t h)
{
    LOCK_SESSION(h);
    while (s->nwfms) {
        waveform_t *w = &s->wfms[--s->nwfms];
        remove_waveform_attributes(s, w->name);
        free_waveform(w);
    }
    RETURN(0);
}

/* Writes a comma-separated list of names; returns its size including the NUL. */
static int join_names(char *buffer, int size, char **names, int count)
{
    size_t total = 1;
    for (int k = 0; k < count; k++)
        total += strlen(names[k]) + 1;
    char *text = calloc(1, total);
    for (int k = 0; k < count; k++) {
        if (k)
            strcat(text, ",");
        strcat(text, names[k]);
    }
    int needed = copy_out(buffer, size, text);
    free(text);
    return needed;
}

EXPORT int32_t nortaRia_GetWaveformNames(uintptr_t h, char *buffer, int32_t size, int32_t *actual, int32_t *count)
{
    LOCK_SESSION(h);
    char **names = malloc((size_t)(s->nwfms + 1) * sizeof(char *));
    for (int k = 0; k < s->nwfms; k++)
        names[k] = s->wfms[k].name;
    *actual = join_names(buffer, size, names, s->nwfms);
    *count = s->nwfms;
    free(names);
    RETURN(0);
}

EXPORT int32_t nortaRia_ReadAndDownloadWaveformFromFileTDMS(uintptr_t h, const char *name, const char *path, uint32_t index)
{
    (void)index;
    LOCK_SESSION(h);
    FILE *file = path ? fopen(path, "rb") : NULL;
    if (!file)
        RETURN(status(s, ERR_FILE, "The waveform file '%s' cannot be opened.", path ? path : ""));
    fclose(file);
    if (!name || !*name)
        RETURN(status(s, ERR_INVALID_ARGUMENT, "The waveform needs a name."));
    waveform_t *w = add_waveform(s, name);
    w->complete = 1;
    char channel[512];
    snprintf(channel, sizeof channel, "waveform::%s", name);
    put_string(s, channel, ATTR_WAVEFORM_FILE_PATH, path, AUTHOR_DRIVER);
    RETURN(0);
}

/* Location lists: "waveform::<name>" for burst start (0) and stop (1), and
 * "waveform::<name>/marker<N>" for marker events (2 + N). */
static int locations_slot(session_t *s, const char *identifier, int burst_slot, waveform_t **waveform)
{
    char name[512];
    snprintf(name, sizeof name, "%s", identifier ? identifier : "");
    int slot = burst_slot;
    if (burst_slot < 0) {
        char *slash = strrchr(name, '/');
        if (!slash || strncasecmp(slash + 1, "marker", 6) != 0 || slash[7] < '0' || slash[7] > '3' || slash[8])
            return status(s, ERR_INVALID_ARGUMENT, "'%s' does not name a marker of a waveform.", name);
        slot = 2 + slash[7] - '0';
        *slash = '\0';
    }
    *waveform = find_waveform(s, name);
    return *waveform ? slot : missing_waveform(s, name);
}

static int set_locations(uintptr_t h, const char *identifier, int burst_slot, int count, const double *locations)
{
    LOCK_SESSION(h);
    waveform_t *w;
    int slot = locations_slot(s, identifier, burst_slot, &w);
    if (slot < 0)
        RETURN(slot);
    if (count < 0 || (count > 0 && !locations))
        RETURN(status(s, ERR_INVALID_ARGUMENT, "The location list is not valid."));
    free(w->locations[slot]);
    w->locations[slot] = malloc((size_t)(count + 1) * sizeof(double));
    if (count)
        memcpy(w->locations[slot], locations, (size_t)count * sizeof(double));
    w->counts[slot] = count;
    RETURN(0);
}

static int get_locations(uintptr_t h, const char *identifier, int burst_slot, int count, double *locations, int32_t *required)
{
    LOCK_SESSION(h);
    waveform_t *w;
    int slot = locations_slot(s, identifier, burst_slot, &w);
    if (slot < 0)
        RETURN(slot);
    *required = w->counts[slot];
    if (locations && count > 0)
        memcpy(locations, w->locations[slot], (size_t)(count < w->counts[slot] ? count : w->counts[slot]) * sizeof(double));
    RETURN(0);
}

EXPORT int32_t nortaRia_SetWaveformBurstStartLocations(uintptr_t h, const char *name, int32_t n, const double *locations)
{
    return set_locations(h, name, 0, n, locations);
}

EXPORT int32_t nortaRia_SetWaveformBurstStopLocations(uintptr_t h, const char *name, int32_t n, const double *locations)
{
    return set_locations(h, name, 1, n, locations);
}

EXPORT int32_t nortaRia_SetWaveformMarkerEventLocations(uintptr_t h, const char *marker, int32_t n, const double *locations)
{
    return set_locations(h, marker, -1, n, locations);
}

EXPORT int32_t nortaRia_GetWaveformBurstStartLocations(uintptr_t h, const char *name, int32_t n, double *locations, int32_t *required)
{
    return get_locations(h, name, 0, n, locations, required);
}

EXPORT int32_t nortaRia_GetWaveformBurstStopLocations(uintptr_t h, const char *name, int32_t n, double *locations, int32_t *required)
{
    return get_locations(h, name, 1, n, locations, required);
}

EXPORT int32_t nortaRia_GetWaveformMarkerEventLocations(uintptr_t h, const char *marker, int32_t n, double *locations, int32_t *required)
{
    return get_locations(h, marker, -1, n, locations, required);
}

/* ---------------------------------------------------------------- scripts */

/* Registers each "script <name>" ... "end script" block of the text. */
EXPORT int32_t nortaRia_WriteScript(uintptr_t h, const char *text)
{
    LOCK_SESSION(h);
    char *copy = dup_string(text);
    char *names[64];
    int count = 0, open = 0, r = 0;
    for (char *line = strtok(copy, "\r\n"); line && r == 0; line = strtok(NULL, "\r\n")) {
        char word[2][256] = { "", "" };
        sscanf(line, "%255s %255s", word[0], word[1]);
        if (same(word[0], "script")) {
            if (open || !word[1][0] || count == 64)
                r = status(s, ERR_INVALID_ARGUMENT, "Script syntax: 'script %s' is nested or has no name.", word[1]);
            else
                names[count++] = dup_string(word[1]), open = 1;
        } else if (same(word[0], "end") && same(word[1], "script")) {
            if (!open)
                r = status(s, ERR_INVALID_ARGUMENT, "Script syntax: 'end script' without 'script'.");
            open = 0;
        }
    }
    if (r == 0 && (open || count == 0))
        r = status(s, ERR_INVALID_ARGUMENT, open ? "Script syntax: a script has no 'end script'." : "The text defines no script.");
    for (int k = 0; k < count; k++) {
        int known = 0;
        for (int j = 0; r == 0 && j < s->nscripts && !known; j++)
            known = same(s->scripts[j], names[k]);
        if (r == 0 && !known) {
            s->scripts = grow(s->scripts, s->nscripts, sizeof(char *));
            s->scripts[s->nscripts++] = names[k];
        } else
            free(names[k]);
    }
    free(copy);
    RETURN(r);
}

EXPORT int32_t nortaRia_CheckIfScriptExists(uintptr_t h, const char *name, uint16_t *exists)
{
    LOCK_SESSION(h);
    *exists = 0;
    for (int k = 0; k < s->nscripts; k++)
        *exists |= same(s->scripts[k], name);
    RETURN(0);
}

/* ---------------------------------------------------------------- configuration lists */

static list_t *find_list(session_t *s, const char *name)
{
    for (int k = 0; k < s->nlists; k++)
        if (same(s->lists[k].name, name))
            return &s->lists[k];
    return NULL;
}

EXPORT int32_t nortaRia_CreateConfigurationList(uintptr_t h, const char *name, int32_t count, const int32_t *attributes, uint16_t set_active)
{
    LOCK_SESSION(h);
    if (!name || !*name || count <= 0 || !attributes)
        RETURN(status(s, ERR_INVALID_ARGUMENT, "A configuration list needs a name and at least one attribute."));
    if (find_list(s, name))
        RETURN(status(s, ERR_INVALID_STATE, "The configuration list '%s' exists already.", name));
    s->lists = grow(s->lists, s->nlists, sizeof(list_t));
    list_t *l = &s->lists[s->nlists++];
    l->name = dup_string(name);
    l->attributes = malloc((size_t)count * sizeof(int));
    memcpy(l->attributes, attributes, (size_t)count * sizeof(int));
    l->count = count;
    l->steps = 0;
    if (set_active) {
        put_string(s, "", ATTR_ACTIVE_LIST, name, AUTHOR_USER);
        put_active_step(s, 0);
    }
    RETURN(0);
}

EXPORT int32_t nortaRia_CreateConfigurationListStep(uintptr_t h, uint16_t set_active)
{
    LOCK_SESSION(h);
    list_t *l = find_list(s, get_string(s, "", ATTR_ACTIVE_LIST));
    if (!l)
        RETURN(status(s, ERR_INVALID_STATE, "There is no active configuration list to add a step to."));
    if (set_active)
        put_active_step(s, l->steps);
    l->steps++;
    RETURN(0);
}

EXPORT int32_t nortaRia_DeleteConfigurationList(uintptr_t h, const char *name)
{
    LOCK_SESSION(h);
    list_t *l = find_list(s, name);
    if (!l)
        RETURN(status(s, ERR_NOT_FOUND, "The configuration list '%s' does not exist.", name ? name : ""));
    if (same(get_string(s, "", ATTR_ACTIVE_LIST), name)) {
        put_string(s, "", ATTR_ACTIVE_LIST, "", AUTHOR_USER);
        put_active_step(s, 0);
    }
    free(l->name);
    free(l->attributes);
    *l = s->lists[--s->nlists];
    RETURN(0);
}

EXPORT int32_t nortaRia_CheckIfConfigurationListExists(uintptr_t h, const char *name, uint16_t *exists)
{
    LOCK_SESSION(h);
    *exists = find_list(s, name) != NULL;
    RETURN(0);
}

/* ---------------------------------------------------------------- saved configurations */

/* One line per caller-set attribute: channel, id, type and value separated by tabs; tabs,
 * newlines and backslashes in text are escaped. */
static void append(char **text, size_t *length, const char *piece)
{
    size_t n = strlen(piece);
    *text = realloc(*text, *length + n + 1);
    memcpy(*text + *length, piece, n + 1);
    *length += n;
}

static void append_escaped(char **text, size_t *length, const char *value)
{
    for (const char *p = value; *p; p++) {
        char piece[3] = { *p, 0, 0 };
        if (*p == '\\' || *p == '\t' || *p == '\n')
            piece[0] = '\\', piece[1] = *p == '\t' ? 't' : *p == '\n' ? 'n' : '\\';
        append(text, length, piece);
    }
}

static char *export_configuration(session_t *s, const char *channel)
{
    char *text = calloc(1, 1);
    size_t length = 0;
    for (int k = 0; k < s->nattrs; k++) {
        attribute_t *a = &s->attrs[k];
        if (a->author != AUTHOR_USER || (channel && *channel && !same(channel, a->channel)))
            continue;
        char piece[64];
        append_escaped(&text, &length, a->channel);
        snprintf(piece, sizeof piece, "\t%d\t%c\t", a->id, a->type);
        append(&text, &length, piece);
        if (a->type == T_STRING)
            append_escaped(&text, &length, a->s);
        else {
            if (a->type == T_REAL64)
                snprintf(piece, sizeof piece, "%.17g", a->d);
            else
                snprintf(piece, sizeof piece, "%lld", (long long)a->i);
            append(&text, &length, piece);
        }
        append(&text, &length, "\n");
    }
    return text;
}

static void unescape(char *text)
{
    char *out = text;
    for (char *p = text; *p; p++)
        *out++ = *p == '\\' && p[1] ? (++p, *p == 't' ? '\t' : *p == 'n' ? '\n' : *p) : *p;
    *out = '\0';
}

static int import_configuration(session_t *s, const char *text)
{
    char *copy = dup_string(text);
    int r = 0;
    for (char *line = strtok(copy, "\n"); line && r == 0; line = strtok(NULL, "\n")) {
        char *fields[4];
        int n = 0;
        for (char *p = line; n < 4; p++) {
            fields[n++] = p;
            p = strchr(p, '\t');
            if (!p)
                break;
            *p = '\0';
        }
        if (n != 4 || strlen(fields[2]) != 1) {
            r = status(s, ERR_INVALID_ARGUMENT, "The configuration line '%s' is not valid.", line);
            break;
        }
        unescape(fields[0]);
        attribute_t *a = put_attr(s, fields[0], atoi(fields[1]), fields[2][0], AUTHOR_USER);
        if (a->type == T_STRING) {
            unescape(fields[3]);
            a->s = dup_string(fields[3]);
        } else if (a->type == T_REAL64)
            a->d = strtod(fields[3], NULL);
        else
            a->i = strtoll(fields[3], NULL, 10);
    }
    free(copy);
    return r;
}

EXPORT int32_t nortaRia_ExportConfigurationBuffer(uintptr_t h, const char *channel, int32_t size, char *buffer, int32_t *required)
{
    LOCK_SESSION(h);
    char *text = export_configuration(s, channel);
    *required = copy_out(buffer, size, text);
    free(text);
    RETURN(0);
}

/* size counts the caller's characters; the text is read up to its NUL. */
EXPORT int32_t nortaRia_ImportConfigurationBuffer(uintptr_t h, const char *channel, int32_t size, const char *text)
{
    (void)channel; (void)size;
    LOCK_SESSION(h);
    RETURN(import_configuration(s, text));
}

EXPORT int32_t nortaRia_SaveConfigurationsToFile(uintptr_t h, const char *channel, const char *path)
{
    LOCK_SESSION(h);
    FILE *file = path ? fopen(path, "w") : NULL;
    if (!file)
        RETURN(status(s, ERR_FILE, "The configuration file '%s' cannot be written.", path ? path : ""));
    char *text = export_configuration(s, channel);
    fputs(text, file);
    fclose(file);
    free(text);
    RETURN(0);
}

EXPORT int32_t nortaRia_LoadConfigurationsFromFile(uintptr_t h, const char *channel, const char *path)
{
    (void)channel;
    LOCK_SESSION(h);
    FILE *file = path ? fopen(path, "r") : NULL;
    if (!file)
        RETURN(status(s, ERR_FILE, "The configuration file '%s' cannot be read.", path ? path : ""));
    char *text = calloc(1, 1);
    size_t length = 0;
    char chunk[4096];
    while (fgets(chunk, sizeof chunk, file))
        append(&text, &length, chunk);
    fclose(file);
    int r = import_configuration(s, text);
    free(text);
    RETURN(r);
}

/* ---------------------------------------------------------------- de-embedding */

static table_t *find_table(session_t *s, const char *port, const char *name)
{
    for (int k = 0; k < s->ntables; k++)
        if ((!port || same(s->tables[k].port, port)) && same(s->tables[k].name, name))
            return &s->tables[k];
    return NULL;
}

static int missing_table(session_t *s, const char *port, const char *name)
{
    return status(s, ERR_NOT_FOUND, "The de-embedding table '%s' does not exist on port '%s'.", name ? name : "", port ? port : "");
}

static int add_table(session_t *s, const char *port, const char *name, int frequencies, const double *freq,
                     const double *sparams, int ports, int orientation)
{
    if (!name || !*name || frequencies <= 0 || ports <= 0)
        return status(s, ERR_INVALID_ARGUMENT, "A de-embedding table needs a name, frequencies and ports.");
    if (find_table(s, port, name))
        return status(s, ERR_INVALID_STATE, "The de-embedding table '%s' exists already on port '%s'.", name, port ? port : "");
    s->tables = grow(s->tables, s->ntables, sizeof(table_t));
    table_t *t = &s->tables[s->ntables++];
    memset(t, 0, sizeof *t);
    t->port = dup_string(port);
    t->name = dup_string(name);
    t->ports = ports;
    t->frequencies = frequencies;
    t->orientation = orientation;
    t->freq = malloc((size_t)frequencies * sizeof(double));
    memcpy(t->freq, freq, (size_t)frequencies * sizeof(double));
    size_t values = (size_t)frequencies * ports * ports * 2;
    t->sparams = malloc(values * sizeof(double));
    memcpy(t->sparams, sparams, values * sizeof(double));
    return 0;
}

EXPORT int32_t nortaRia_CreateDeembeddingSparameterTableArray(uintptr_t h, const char *port, const char *name,
                                                              const double *frequencies, int32_t frequency_count,
                                                              const double *table, int32_t table_size,
                                                              int32_t ports, int32_t orientation)
{
    LOCK_SESSION(h);
    if (!frequencies || !table || table_size != frequency_count * ports * ports)
        RETURN(status(s, ERR_INVALID_ARGUMENT, "The S-parameter table holds %d values, not %d frequencies x %d x %d ports.",
                      table_size, frequency_count, ports, ports));
    RETURN(add_table(s, port, name, frequency_count, frequencies, table, ports, orientation));
}

/* Reads a Touchstone S2P file: "!" comments, the "# <unit> S <RI|MA|DB> R <z>" option line, and
 * lines of frequency then S11 S21 S12 S22 as pairs. */
EXPORT int32_t nortaRia_CreateDeembeddingSparameterTableS2PFile(uintptr_t h, const char *port, const char *name,
                                                                const char *path, int32_t orientation)
{
    LOCK_SESSION(h);
    FILE *file = path ? fopen(path, "r") : NULL;
    if (!file)
        RETURN(status(s, ERR_FILE, "The S2P file '%s' cannot be opened.", path ? path : ""));
    double unit = 1e9, *freq = NULL, *sp = NULL;
    char format[8] = "MA";
    int n = 0, r = 0;
    char line[1024];
    while (r == 0 && fgets(line, sizeof line, file)) {
        char *p = line + strspn(line, " \t");
        if (*p == '!' || *p == '\n' || *p == '\r' || !*p)
            continue;
        if (*p == '#') {
            for (char *word = strtok(p + 1, " \t\r\n"); word; word = strtok(NULL, " \t\r\n")) {
                if (same(word, "Hz")) unit = 1;
                else if (same(word, "kHz")) unit = 1e3;
                else if (same(word, "MHz")) unit = 1e6;
                else if (same(word, "GHz")) unit = 1e9;
                else if (same(word, "RI") || same(word, "MA") || same(word, "DB")) strcpy(format, word);
            }
            continue;
        }
        double v[9];
        if (sscanf(p, "%lf %lf %lf %lf %lf %lf %lf %lf %lf", &v[0], &v[1], &v[2], &v[3], &v[4], &v[5], &v[6], &v[7], &v[8]) != 9) {
            r = status(s, ERR_FILE, "The S2P file '%s' has a line that is not 9 numbers: %s", path, p);
            break;
        }
        freq = realloc(freq, (size_t)(n + 1) * sizeof(double));
        sp = realloc(sp, (size_t)(n + 1) * 8 * sizeof(double));
        freq[n] = v[0] * unit;
        /* file order S11 S21 S12 S22; table order [row][column]: S11 S12 S21 S22 */
        static const int order[4] = { 0, 2, 1, 3 };
        for (int k = 0; k < 4; k++) {
            double a = v[1 + 2 * order[k]], b = v[2 + 2 * order[k]];
            if (!same(format, "RI")) {
                double magnitude = same(format, "DB") ? pow(10.0, a / 20.0) : a;
                double radians = b * M_PI / 180.0;
                a = magnitude * cos(radians);
                b = magnitude * sin(radians);
            }
            sp[8 * n + 2 * k] = a;
            sp[8 * n + 2 * k + 1] = b;
        }
        n++;
    }
    fclose(file);
    if (r == 0)
        r = n ? add_table(s, port, name, n, freq, sp, 2, orientation)
              : status(s, ERR_FILE, "The S2P file '%s' holds no data.", path);
    free(freq);
    free(sp);
    RETURN(r);
}

EXPORT int32_t nortaRia_DeleteDeembeddingTable(uintptr_t h, const char *port, const char *name)
{
    LOCK_SESSION(h);
    table_t *t = find_table(s, port, name);
    if (!t)
        RETURN(missing_table(s, port, name));
    free_table(t);
    *t = s->tables[--s->ntables];
    RETURN(0);
}

EXPORT int32_t nortaRia_DeleteAllDeembeddingTables(uintptr_t h)
{
    LOCK_SESSION(h);
    while (s->ntables)
        free_table(&s->tables[--s->ntables]);
    RETURN(0);
}

static int set_interpolation(uintptr_t h, const char *port, const char *name, int interpolation, int format)
{
    LOCK_SESSION(h);
    table_t *t = find_table(s, port, name);
    if (!t)
        RETURN(missing_table(s, port, name));
    t->interpolation = interpolation;
    t->format = format;
    RETURN(0);
}

EXPORT int32_t nortaRia_ConfigureDeembeddingTableInterpolationNearest(uintptr_t h, const char *port, const char *name)
{
    return set_interpolation(h, port, name, 0, 0);
}

EXPORT int32_t nortaRia_ConfigureDeembeddingTableInterpolationLinear(uintptr_t h, const char *port, const char *name, int32_t format)
{
    return set_interpolation(h, port, name, 1, format);
}

EXPORT int32_t nortaRia_ConfigureDeembeddingTableInterpolationSpline(uintptr_t h, const char *port, const char *name)
{
    return set_interpolation(h, port, name, 2, 0);
}

EXPORT int32_t nortaRia_GetDeembeddingTableNames(uintptr_t h, const char *port, char *buffer, int32_t size, int32_t *actual)
{
    LOCK_SESSION(h);
    char **names = malloc((size_t)(s->ntables + 1) * sizeof(char *));
    int count = 0;
    for (int k = 0; k < s->ntables; k++)
        if (same(s->tables[k].port, port))
            names[count++] = s->tables[k].name;
    *actual = count ? join_names(buffer, size, names, count) : 0;
    free(names);
    RETURN(0);
}

/* The S-parameters of the selected table (DeembeddingSelectedTable on the session, else the
 * newest table) at the table frequency nearest the RF frequency. The stand-in records the
 * interpolation choice but does not interpolate. */
EXPORT int32_t nortaRia_GetDeembeddingSparameters(uintptr_t h, double *buffer, int32_t size, int32_t *returned, int32_t *ports)
{
    LOCK_SESSION(h);
    const char *selected = get_string(s, "", ATTR_DEEMBEDDING_SELECTED);
    table_t *t = *selected ? find_table(s, NULL, selected) : s->ntables ? &s->tables[s->ntables - 1] : NULL;
    if (!t)
        RETURN(missing_table(s, "", selected));
    attribute_t frequency;
    read_attr(s, "", ATTR_FREQUENCY, T_REAL64, &frequency);
    int nearest = 0;
    for (int k = 1; k < t->frequencies; k++)
        if (fabs(t->freq[k] - frequency.d) < fabs(t->freq[nearest] - frequency.d))
            nearest = k;
    int count = t->ports * t->ports;
    *ports = t->ports;
    *returned = count;
    if (buffer && size > 0)
        memcpy(buffer, t->sparams + (size_t)nearest * count * 2, (size_t)(size < count ? size : count) * 2 * sizeof(double));
    RETURN(0);
}

/* ---------------------------------------------------------------- calibration, privilege */

static int calibrate(uintptr_t h, int check_range, double min_frequency, double max_frequency, double min_power, double max_power)
{
    LOCK_SESSION(h);
    if (check_range && (min_frequency > max_frequency || min_power > max_power))
        RETURN(status(s, ERR_INVALID_ARGUMENT, "The calibration range has a minimum above its maximum."));
    time_t now = time(NULL);
    localtime_r(&now, &s->calibration_time);
    attribute_t temperature;
    read_attr(s, "", ATTR_DEVICE_TEMPERATURE, T_REAL64, &temperature);
    put_attr(s, "", ATTR_SELF_CAL_TEMPERATURE, T_REAL64, AUTHOR_DRIVER)->d = temperature.d;
    s->calibrated = 1;
    RETURN(0);
}

EXPORT int32_t nortaRia_SelfCal(uintptr_t h)
{
    return calibrate(h, 0, 0, 0, 0, 0);
}

EXPORT int32_t nortaRia_SelfCalibrateRange(uintptr_t h, int64_t steps_to_omit, double min_frequency, double max_frequency,
                                           double min_power, double max_power)
{
    (void)steps_to_omit;
    return calibrate(h, 1, min_frequency, max_frequency, min_power, max_power);
}

SUCCEEDS(ClearSelfCalibrateRange)

/* Modules: 13000 primary, 13001 AWG, 13002 LO. */
static int check_calibrated(session_t *s, int module)
{
    if (module < 13000 || module > 13002)
        return status(s, ERR_INVALID_ARGUMENT, "Module %d is not a module of the device.", module);
    return s->calibrated ? 0 : status(s, ERR_INVALID_STATE, "The device has not been self-calibrated in this session.");
}

EXPORT int32_t nortaRia_GetSelfCalibrationDateAndTime(uintptr_t h, int32_t module, int32_t *year, int32_t *month, int32_t *day,
                                                      int32_t *hour, int32_t *minute, int32_t *second)
{
    LOCK_SESSION(h);
    int r = check_calibrated(s, module);
    if (r == 0) {
        *year = s->calibration_time.tm_year + 1900;
        *month = s->calibration_time.tm_mon + 1;
        *day = s->calibration_time.tm_mday;
        *hour = s->calibration_time.tm_hour;
        *minute = s->calibration_time.tm_min;
        *second = s->calibration_time.tm_sec;
    }
    RETURN(r);
}

EXPORT int32_t nortaRia_GetSelfCalibrationTemperature(uintptr_t h, int32_t module, double *temperature)
{
    LOCK_SESSION(h);
    int r = check_calibrated(s, module);
    attribute_t recorded;
    if (r == 0 && (r = read_attr(s, "", ATTR_SELF_CAL_TEMPERATURE, T_REAL64, &recorded)) == 0)
        *temperature = recorded.d;
    RETURN(r);
}

/* Levels: 0 none, 1 monitor, 2 revocable control, 3 unrevocable control. */
EXPORT int32_t nortaRia_RequestPrivilege(uintptr_t h, int32_t level)
{
    LOCK_SESSION(h);
    if (level < 0 || level > 3)
        RETURN(status(s, ERR_INVALID_ARGUMENT, "Privilege level %d is not valid.", level));
    s->privilege = level;
    RETURN(0);
}

EXPORT int32_t nortaRia_GetPrivilegeLevel(uintptr_t h, int32_t *level)
{
    LOCK_SESSION(h);
    *level = s->privilege;
    RETURN(0);
}

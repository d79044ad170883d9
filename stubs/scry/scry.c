/*
 * Stand-in for two things that cannot be had here:
 *  - ScryDotNet's native core, which is closed and served by no registry;
 *  - the Mono game process that the core reads, which no machine here runs.
 * It implements only the natives that ScryDotNet calls, by the names that Native declares,
 * over a game described in the text file named by SCRY_GAME (the README gives the format).
 * The managed side keeps native pointers in 32-bit words, so everything it is handed lives in an
 * arena below 2 GiB.
 */
#include <errno.h>
#include <signal.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>

typedef uint32_t u32;
#define P(x) ((u32)(uintptr_t)(x))
#define A(x) ((uint8_t *)(uintptr_t)(x))

/* Memory: power-of-two blocks with an 8-byte header holding the size class. */
static uint8_t *arena_top, *arena_end;
static uint8_t *free_blocks[32];

void *AllocateMemory(u32 n)
{
    int k = 4;
    while ((1u << k) < n + 8u) k++;
    uint8_t *p = free_blocks[k];
    if (p) free_blocks[k] = *(uint8_t **)(p + 8);
    else {
        for (uintptr_t hint = 0x10000000; !arena_top && hint < 0x60000000; hint += 0x10000000) {
            uint8_t *m = mmap((void *)hint, 0x10000000, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_NORESERVE, -1, 0);
            if (m == MAP_FAILED) continue;
            if ((uintptr_t)m + 0x10000000 <= 0x80000000u) arena_top = m, arena_end = m + 0x10000000;
            else munmap(m, 0x10000000);
        }
        if (!arena_top || arena_end - arena_top < (1 << k)) return NULL;
        p = arena_top;
        arena_top += 1u << k;
    }
    *(u32 *)p = k;
    memset(p + 8, 0, (1u << k) - 8);
    return p + 8;
}

/* Freed memory is overwritten, so a read through a released handle shows. */
void FreeMemory(void *q)
{
    if (!q) return;
    uint8_t *p = (uint8_t *)q - 8;
    u32 k = *(u32 *)p;
    memset(q, 0xdd, (1u << k) - 8);
    *(uint8_t **)q = free_blocks[k];
    free_blocks[k] = p;
}

void delete(void *p, u32 size) { FreeMemory(p); }

/* Every pointer handed out starts with its own count; a node holds the pointer and the count. */
typedef struct { int32_t count, owned; } Head;

void ReleaseSharedCount(u32 block)
{
    Head *h = (Head *)A(block);
    if (--h->count == 0 && h->owned) FreeMemory(h);
}

void AddSharedCount(u32 block) { ((Head *)A(block))->count++; }

static void *share(void *node, void *p)
{
    u32 *w = node;
    w[0] = w[1] = P(p);
    if (p) ((Head *)p)->count++;
    return node;
}

void *CreateMonoScryNode(void *node, void *p) { return share(node, p); }
void *CreateObjectNode(void *node, void *p) { return share(node, p); }
void *CreateStructNode(void *node, void *p) { return share(node, p); }
void *CreateArrayNode(void *node, void *p) { return share(node, p); }

/* Native 8-bit strings: 16 inline bytes or a pointer at 0, size at 16, capacity at 20. */
static uint8_t *kl_chars(uint8_t *s) { return *(u32 *)(s + 20) >= 16 ? A(*(u32 *)s) : s; }

static void *kl_put(uint8_t *s, const char *text)
{
    u32 n = strlen(text);
    uint8_t *chars = s;
    if (n >= 16) *(u32 *)s = P(chars = AllocateMemory(n + 1));
    memcpy(chars, text, n + 1);
    *(u32 *)(s + 16) = n;
    *(u32 *)(s + 20) = n >= 16 ? n : 15;
    return s;
}

void cch(uint8_t *s, u32 size)
{
    *(u32 *)(s + 16) = size;
    kl_chars(s)[size] = 0;
}

void ccj(uint8_t *s, u32 count, char ch)
{
    u32 size = *(u32 *)(s + 16), cap = *(u32 *)(s + 20);
    if (size + count > cap) {
        uint8_t *chars = AllocateMemory(size + count + 1);
        memcpy(chars, kl_chars(s), size);
        if (cap >= 16) FreeMemory(A(*(u32 *)s));
        *(u32 *)s = P(chars);
        *(u32 *)(s + 20) = size + count;
    }
    memset(kl_chars(s) + size, ch, count);
    cch(s, size + count);
}

/* The game. Type kinds are the runtime's element-type numbers. */
enum { BOOLEAN = 2, CHAR, I1, U1, I2, U2, I4, U4, I8, U8, R4, R8, STRING, VALUETYPE = 17, CLASS, SZARRAY = 29 };
static const char *prim_names[] = { [BOOLEAN] = "bool", "char", "sbyte", "byte", "short", "ushort", "int", "uint", "long", "ulong", "float", "double", "string" };
static const int prim_sizes[] = { [BOOLEAN] = 1, 2, 1, 1, 2, 2, 4, 4, 8, 8, 4, 8, 4 };

typedef struct Class Class;
typedef struct Game Game;
typedef struct Type { Head h; int kind, is_static; Class *cls; struct Type *elem; } Type;
typedef struct { Head h; char *name, *type_name, *init; Type *type; int offset; } Field;
typedef struct { Head h; char *name; Game *game; } Image;
struct Class { Head h; char *ns, *name, *parent_name; Class *parent; Image *image; int is_struct, laid, size, nfields; Field **fields; uint8_t *statics; };
typedef struct { char *name; u32 addr; } Label;
struct Game { int nimages, nclasses, nlabels; Image **images; Class **classes; Label *labels; };
typedef struct { Head h; Game *game; } ScryView;
typedef struct { Head h; u32 addr; Class *cls; } Value;

#define PUSH(v, n, x) ((n & (n - 1)) == 0 ? (v = grow(v, n, sizeof *v)) : 0, v[n++] = x)
static void *grow(void *v, int n, int size)
{
    void *w = AllocateMemory((n ? 2 * n : 1) * size);
    if (n) memcpy(w, v, n * size);
    return w;
}

static char *dup(const char *s)
{
    char *d = AllocateMemory(strlen(s) + 1);
    return strcpy(d, s);
}

static void *make(int size)
{
    Head *h = AllocateMemory(size);
    h->count = 1; /* the game's own reference: it keeps what it describes */
    return h;
}

static Class *find_class(Game *g, const char *full, Image *img)
{
    for (int i = 0; i < g->nclasses; i++) {
        Class *c = g->classes[i];
        size_t ns = strlen(c->ns);
        if (img && c->image != img) continue;
        if (ns ? strncmp(full, c->ns, ns) == 0 && full[ns] == '.' && strcmp(full + ns + 1, c->name) == 0 : strcmp(full, c->name) == 0) return c;
    }
    return NULL;
}

static Type *make_type(Game *g, const char *name)
{
    Type *t = make(sizeof(Type));
    size_t n = strlen(name);
    if (n > 2 && strcmp(name + n - 2, "[]") == 0) {
        char *elem = dup(name);
        elem[n - 2] = 0;
        t->kind = SZARRAY;
        return (t->elem = make_type(g, elem)) ? t : NULL;
    }
    for (int k = BOOLEAN; k <= STRING; k++)
        if (strcmp(name, prim_names[k]) == 0) return t->kind = k, t;
    if (!(t->cls = find_class(g, name, NULL))) return NULL;
    t->kind = t->cls->is_struct ? VALUETYPE : CLASS;
    return t;
}

static int layout(Class *c);

static int size_of(Type *t)
{
    if (t->kind == VALUETYPE) return layout(t->cls) ? t->cls->size : -1;
    return t->kind <= STRING ? prim_sizes[t->kind] : 4;
}

/* Objects start with their class pointer and a spare word; struct values have no header. */
static int layout(Class *c)
{
    if (c->laid) return c->laid > 0;
    c->laid = -1;
    int size = c->is_struct ? 0 : 8, statics = 0;
    if (c->parent) {
        if (!layout(c->parent)) return 0;
        size = c->parent->size;
    }
    for (int i = 0; i < c->nfields; i++) {
        Field *f = c->fields[i];
        int n = size_of(f->type), *end = f->type->is_static ? &statics : &size;
        if (n < 0) return 0;
        f->offset = (*end + (n < 4 ? n : 4) - 1) / (n < 4 ? n : 4) * (n < 4 ? n : 4);
        *end = f->offset + n;
    }
    c->size = size;
    c->statics = AllocateMemory(statics);
    c->laid = 1;
    return 1;
}

static Field *find_field(Class *c, const char *name, int is_static)
{
    for (; c; c = c->parent)
        for (int i = 0; i < c->nfields; i++)
            if (c->fields[i]->type->is_static == is_static && strcmp(c->fields[i]->name, name) == 0) return c->fields[i];
    return NULL;
}

static u32 find_label(Game *g, const char *name)
{
    for (int i = 0; i < g->nlabels; i++)
        if (strcmp(g->labels[i].name, name) == 0) return g->labels[i].addr;
    return 0;
}

static int store(Game *g, Type *t, uint8_t *at, const char *v)
{
    int quoted = v[0] == '"';
    if (t->kind == BOOLEAN) *at = strcmp(v, "true") == 0;
    else if (t->kind == CHAR) *(uint16_t *)at = quoted ? (uint8_t)v[1] : (uint16_t)strtoul(v, NULL, 0);
    else if (t->kind == R4) *(float *)at = strtof(v, NULL);
    else if (t->kind == R8) *(double *)at = strtod(v, NULL);
    else if (t->kind <= U8) {
        unsigned long long x = v[0] == '-' ? (unsigned long long)strtoll(v, NULL, 0) : strtoull(v, NULL, 0);
        memcpy(at, &x, prim_sizes[t->kind]);
    } else if (t->kind != VALUETYPE && strcmp(v, "null") == 0) *(u32 *)at = 0;
    else if (t->kind == STRING && quoted) {
        int n = strlen(v) - 2;
        uint8_t *s = AllocateMemory(4 + 2 * n);
        *(int32_t *)s = n;
        for (int i = 0; i < n; i++) ((uint16_t *)(s + 4))[i] = (uint8_t)v[i + 1];
        *(u32 *)at = P(s);
    } else if ((t->kind == CLASS || t->kind == SZARRAY) && find_label(g, v)) *(u32 *)at = find_label(g, v);
    else return 0;
    return 1;
}

static int split(char *p, char **tok)
{
    int n = 0;
    while (*p) {
        while (*p == ' ' || *p == '\t' || *p == '\r' || *p == '\n') *p++ = 0;
        if (!*p || *p == '#' || n == 255) break;
        tok[n++] = p;
        for (int q = 0; *p && (q || !strchr(" \t\r\n", *p)); p++) q ^= *p == '"';
    }
    return n;
}

static Game *load(const char *path)
{
    FILE *file = fopen(path, "r");
    if (!file) return NULL;
    Game *g = AllocateMemory(sizeof(Game));
    char ***lines = NULL, line[4096], *tok[256];
    int nlines = 0, ok = 1;
    Image *img = NULL;
    Class *c = NULL;
    while (fgets(line, sizeof line, file)) {
        int n = split(line, tok);
        char **t = AllocateMemory((n + 1) * sizeof(char *));
        for (int i = 0; i < n; i++) t[i] = dup(tok[i]);
        PUSH(lines, nlines, t);
        if (n == 2 && strcmp(t[0], "image") == 0) {
            img = make(sizeof(Image));
            img->name = t[1], img->game = g;
            PUSH(g->images, g->nimages, img);
        } else if (img && (n == 2 || (n == 4 && strcmp(t[2], ":") == 0)) && (strcmp(t[0], "class") == 0 || strcmp(t[0], "struct") == 0)) {
            c = make(sizeof(Class));
            char *dot = strrchr(t[1], '.');
            c->name = dot ? dot + 1 : t[1];
            c->ns = dot ? (*dot = 0, t[1]) : "";
            c->parent_name = n == 4 ? t[3] : NULL, c->image = img, c->is_struct = t[0][0] == 's';
            PUSH(g->classes, g->nclasses, c);
        } else if (c && ((n == 3 && strcmp(t[0], "field") == 0) || (n == 5 && strcmp(t[0], "static") == 0 && strcmp(t[3], "=") == 0))) {
            Field *f = make(sizeof(Field));
            f->type_name = t[1], f->name = t[2], f->init = n == 5 ? t[4] : NULL;
            PUSH(c->fields, c->nfields, f);
        } else if (n && strcmp(t[0], "object") && strcmp(t[0], "array")) ok = 0;
    }
    fclose(file);
    for (int i = 0; ok && i < g->nclasses; i++) {
        c = g->classes[i];
        if (c->parent_name && !(c->parent = find_class(g, c->parent_name, NULL))) ok = 0;
        for (int j = 0; ok && j < c->nfields; j++) {
            Field *f = c->fields[j];
            if (!(f->type = make_type(g, f->type_name))) ok = 0;
            else f->type->is_static = f->init != NULL;
        }
    }
    for (int i = 0; ok && i < g->nclasses; i++) ok = layout(g->classes[i]);
    /* Objects and arrays get their memory first, so that values may name any label. */
    for (int i = 0; ok && i < nlines; i++) {
        char **t = lines[i];
        int n = 0;
        while (t[n]) n++;
        Label label = { t[n > 1], 0 };
        if (n >= 3 && strcmp(t[0], "object") == 0 && (c = find_class(g, t[2], NULL)) && !c->is_struct) {
            label.addr = P(AllocateMemory(c->size));
            *(u32 *)A(label.addr) = P(c);
        } else if (n >= 3 && strcmp(t[0], "array") == 0) {
            Type *elem = make_type(g, t[2]);
            if (!elem || size_of(elem) < 0) { ok = 0; break; }
            label.addr = P(AllocateMemory(8 + (n - 3) * size_of(elem)));
            ((u32 *)A(label.addr))[0] = P(elem);
            ((u32 *)A(label.addr))[1] = n - 3;
        } else if (n && strcmp(t[0], "object") == 0) ok = 0;
        if (label.addr) PUSH(g->labels, g->nlabels, label);
    }
    for (int i = 0; ok && i < g->nclasses; i++)
        for (int j = 0; ok && j < g->classes[i]->nfields; j++) {
            Field *f = g->classes[i]->fields[j];
            if (f->init) ok = store(g, f->type, g->classes[i]->statics + f->offset, f->init);
        }
    for (int i = 0; ok && i < nlines; i++) {
        char **t = lines[i];
        u32 addr = t[0] && t[1] ? find_label(g, t[1]) : 0;
        if (strcmp(t[0] ? t[0] : "", "array") == 0) {
            Type *elem = (Type *)A(*(u32 *)A(addr));
            for (int j = 3; ok && t[j]; j++) ok = store(g, elem, A(addr) + 8 + (j - 3) * size_of(elem), t[j]);
        } else if (strcmp(t[0] ? t[0] : "", "object") == 0)
            /* field=VALUE, where a dotted name reaches into a struct field */
            for (int j = 3; ok && t[j]; j++) {
                c = (Class *)A(*(u32 *)A(addr));
                uint8_t *at = A(addr);
                char *name = t[j], *value = strchr(name, '='), *dot;
                Field *f = NULL;
                if (!value) { ok = 0; break; }
                *value++ = 0;
                do {
                    if ((dot = strchr(name, '.'))) *dot = 0;
                    if (!c || !(f = find_field(c, name, 0))) { ok = 0; break; }
                    at += f->offset;
                    c = f->type->kind == VALUETYPE ? f->type->cls : NULL;
                    name = dot + 1;
                } while (dot);
                if (ok) ok = store(g, f->type, at, value);
            }
    }
    return ok ? g : NULL;
}

/* Attaching: the process must be running and the game file must load. */
void *GetScryByIndex(int pid)
{
    const char *path = getenv("SCRY_GAME");
    if (pid <= 0 || (kill(pid, 0) != 0 && errno != EPERM) || !path) return NULL;
    return load(path);
}

ScryView *ScryFindSource(ScryView *view, void *scry)
{
    view->h.owned = 1;
    view->game = scry;
    return view;
}

/* The image of that name; the empty name is the game's main (first) image. */
void *ScryNextLine(ScryView *view, void *node, uint8_t *name)
{
    Game *g = view->game;
    Image *found = NULL;
    for (int i = 0; i < g->nimages && !found; i++)
        if (*(u32 *)(name + 16) == 0 || strcmp(g->images[i]->name, (char *)kl_chars(name)) == 0) found = g->images[i];
    return share(node, found);
}

void *GetMonoImageClass(Image *img, void *node, uint8_t *name) { return share(node, find_class(img->game, (char *)kl_chars(name), img)); }
void *GetMonoClassName(Class *c, uint8_t *out) { return kl_put(out, c->name); }
void *GetMonoClassNamespace(Class *c, uint8_t *out) { return kl_put(out, c->ns); }
void *GetMonoClassParent(Class *c, void *node) { return share(node, c->parent); }
void *GetMonoClassStaticData(Class *c) { return c->statics; }
int GetMonoClassFieldCount(Class *c) { return c->nfields; }
void *GetMonoClassField(Class *c, void *node, int index) { return share(node, c->fields[index]); }
void *GetMonoFieldName(Field *f, uint8_t *out) { return kl_put(out, f->name); }
void *GetMonoFieldType(Field *f, void *node) { return share(node, f->type); }
uint8_t IsMonoTypeStatic(Type *t) { return t->is_static; }

static Value *view_of(u32 addr, Class *cls)
{
    Value *v = AllocateMemory(sizeof(Value));
    v->h.owned = 1, v->addr = addr, v->cls = cls;
    return v;
}

void *GetMonoObjectData(Value *v) { return A(v->addr); }
void *GetMonoObjectClass(Value *v, void *node) { return share(node, A(*(u32 *)A(v->addr))); }
void *GetMonoStructData(Value *v) { return A(v->addr); }
void *GetMonoStructClass(Value *v, void *node) { return share(node, v->cls); }
u32 GetMonoArrayLength(Value *v) { return ((u32 *)A(v->addr))[1]; }

/* A value crosses as a variant: the alternative's index at byte 24, in the order bool, byte,
 * sbyte, ushort, short, uint, int, ulong, long, char, float, double, UTF-16 string, then nodes of
 * a class, an object, a struct and an array. */
void *GetMonoFieldValue(Field *f, uint8_t *out, uint8_t *base)
{
    static const int8_t alternative[] = { [BOOLEAN] = 0, 9, 2, 1, 4, 3, 6, 5, 8, 7, 10, 11 };
    Type *t = f->type;
    uint8_t *at = base + f->offset;
    u32 ref = *(u32 *)at;
    memset(out, 0, 32);
    if (t->kind < STRING) {
        out[24] = alternative[t->kind];
        memcpy(out, at, t->kind == CHAR ? 1 : prim_sizes[t->kind]);
    } else if (t->kind == STRING && ref) {
        int32_t n = *(int32_t *)A(ref);
        uint8_t *chars = out;
        if (n >= 8) *(u32 *)out = P(chars = AllocateMemory(2 * n + 2));
        memcpy(chars, A(ref) + 4, 2 * n);
        *(u32 *)(out + 16) = n;
        *(u32 *)(out + 20) = n >= 8 ? n : 7;
        out[24] = 12;
    } else if (t->kind == VALUETYPE) {
        out[24] = 15;
        share(out, view_of(P(at), t->cls));
    } else {
        out[24] = t->kind == SZARRAY ? 16 : 14;
        share(out, ref ? view_of(ref, NULL) : NULL);
    }
    return out;
}

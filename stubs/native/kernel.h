// Stand-in for the maker's native CAD kernel (not the real one): a plain shared object model that
// keeps what it is given. Every handle crossing the boundary is a heap-held shared_ptr<Obj>.
// How the model is kept (the same keys serve every library):
//   point, direction, vector: n X Y Z;  point2d: n X Y;  box: o MinCorner MaxCorner
//   axis placements: o Location, Axis (Direction for Axis1), XDirection, YDirection
//   surfaces: o Position (axis3); n Radius, SemiAngle, MajorRadius, MinorRadius
//   face: o Surface; n UMin UMax VMin VMax;  edge: o Curve; n First Last
//   solid/shell/body/wire and every list: items;  triangle set: v coordinates, o Indices (v)
//   part: items representations, n Name-less; names and text: s
#pragma once
#include <cmath>
#include <map>
#include <memory>
#include <string>
#include <vector>

#define API extern "C" __attribute__((visibility("default")))
typedef unsigned int B;  // bool across the boundary (4 bytes, as C# marshals it)

struct Obj;
typedef std::shared_ptr<Obj> P;
struct Obj {
  std::string kind;
  std::map<std::string, double> n;  // numbers kept by name
  std::map<std::string, P> o;       // objects kept by name
  std::vector<P> items;             // list elements
  std::vector<double> v;            // bulk numbers: coordinates, bytes, indices
  std::u16string s;                 // text
  std::vector<void*> cb;            // director callbacks, in the wrapper's delegate order
  explicit Obj(const std::string& k) : kind(k) {}
};

// Shared by all four libraries, defined in core.cpp.
API bool evx_isa(const std::string& kind, const std::string& cls);
API void evx_base(const char* cls, const char* base);

// The managed side registers one callback per library; a native failure sets its pending exception.
// Each library defines its own (PENDING below), hidden so that no library binds to another's.
extern void (*g_pend)(const char*) __attribute__((visibility("hidden")));
#define PENDING(lib) void (*g_pend)(const char*); \
  API void SWIGRegisterExceptionCallback_##lib(void (*f)(const char*)) { g_pend = f; }
// Only an entry point whose wrappers check for a pending exception raises one (core_pending.cpp).
API bool evx_quiet();
static inline void pend(const char* m) { if (g_pend && !evx_quiet()) g_pend(m); }
static Obj g_dead("null");
static inline Obj* O(void* h) {
  if (!h || !((P*)h)->get()) { pend("null handle"); g_dead = Obj("null"); return &g_dead; }
  return ((P*)h)->get();
}
static inline P R(void* h) { return h ? *(P*)h : P(); }
static inline void* ret(const P& p) { return p ? new P(p) : nullptr; }
static inline P make(const std::string& k) { return std::make_shared<Obj>(k); }
static inline void* mk(const char* k) { return ret(make(k)); }
static inline void del(void* h) { delete (P*)h; }
static inline bool is(void* h, const char* cls) { return h && *(P*)h && evx_isa((*(P*)h)->kind, cls); }
static inline void* cast(void* h, const char* cls) { return is(h, cls) ? ret(R(h)) : nullptr; }
static inline int tid(const char* k) { return (int)(std::hash<std::string>()(k) & 0x7fffffff); }
static inline double num(void* h, const char* key) { Obj* x = O(h); auto i = x->n.find(key); return i == x->n.end() ? 0 : i->second; }
static inline void* get(void* h, const char* key) { Obj* x = O(h); auto i = x->o.find(key); return i == x->o.end() ? nullptr : ret(i->second); }
static inline void* at(void* h, long i) {
  Obj* x = O(h);
  if (i < 0 || i >= (long)x->items.size()) { pend("index out of range"); return nullptr; }
  return ret(x->items[i]);
}
static inline double vat(void* h, long i) {
  Obj* x = O(h);
  if (i < 0 || i >= (long)x->v.size()) { pend("index out of range"); return 0; }
  return x->v[i];
}
static inline void connect(void* h, std::vector<void*> c) { O(h)->cb = c; }
// Calls director callback i of visitor h with a new handle to x; false when the subclass left it unset.
static inline bool call(void* h, size_t i, const P& x) {
  Obj* d = O(h);
  if (i >= d->cb.size() || !d->cb[i]) return false;
  ((void (*)(void*))d->cb[i])(ret(x));
  return true;
}
static inline P copy(const P& x) { return x ? std::make_shared<Obj>(*x) : P(); }

// One line per keep-and-return entry point.
#define NEW(f, k) API void* CSharp_##f() { return mk(#k); }
#define NEWI(f, k) API void* CSharp_##f(void*) { return mk(#k); }
#define DEL(f) API void CSharp_##f(void* h) { del(h); }
#define UP(f) API void* CSharp_##f(void* p) { return p; }
#define CAST(f, k) API void* CSharp_##f(void* p) { return cast(p, #k); }
#define CMPT(f, k) API B CSharp_##f(void* p) { return is(p, #k); }
#define TID(f, k) API int CSharp_##f() { return tid(#k); }
#define SETV(f, key, T) API void CSharp_##f(void* h, T x) { O(h)->n[#key] = x; }
#define GETV(f, key, T) API T CSharp_##f(void* h) { return (T)num(h, #key); }
#define SETO(f, key) API void CSharp_##f(void* h, void* x) { O(h)->o[#key] = R(x); }
#define GETO(f, key) API void* CSharp_##f(void* h) { return get(h, #key); }
#define APPEND(f) API void CSharp_##f(void* h, void* x) { O(h)->items.push_back(R(x)); }
#define SIZE(f, T) API T CSharp_##f(void* h) { return (T)O(h)->items.size(); }
#define EMPTY(f) API B CSharp_##f(void* h) { return O(h)->items.empty(); }
#define AT(f, I) API void* CSharp_##f(void* h, I i) { return at(h, (long)i); }
#define BASE(k, b) static int base_##k = (evx_base(#k, #b), 0);

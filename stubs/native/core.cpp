// Stand-in for the maker's native core kernel (not the real one): the shared object model's
// registry, text, and the core entries that do more than keep and return.
#include "kernel.h"

PENDING(EvdaRexCore)

static std::map<std::string, std::string>& bases() { static std::map<std::string, std::string> b; return b; }
API void evx_base(const char* cls, const char* base) { bases()[cls] = base; }
API bool evx_isa(const std::string& kind, const std::string& cls) {
  for (std::string k = kind; !k.empty();) {
    if (k == cls) return true;
    auto i = bases().find(k);
    k = i == bases().end() ? "" : i->second;
  }
  return false;
}

// Text: kept as UTF-16, handed back as a pointer to it.
API void* CSharp_new_Base_UTF16String__SWIG_0(const char16_t* t) { P x = make("Base_UTF16String"); if (t) x->s = t; return ret(x); }
API const char16_t* CSharp_Base_UTF16String_Data(void* h) { return O(h)->s.c_str(); }
API int CSharp_Base_UTF16String_Length(void* h) { return (int)O(h)->s.size(); }
API B CSharp_Base_UTF16String_IsEmpty(void* h) { return O(h)->s.empty(); }

// Scene graph: a model keeps its roots, an assembly its instances, an instance the element it
// places and its transformation (items / o Reference, Transformation, Name).
API void CSharp_ModelData_Model_AddRoot(void* h, void* e) { O(h)->items.push_back(R(e)); }
API void* CSharp_ModelData_Model_Root(void* h, unsigned i) { Obj* m = O(h); return i < m->items.size() ? ret(m->items[i]) : nullptr; }
API void* CSharp_ModelData_Assembly_AddInstance(void* h, void* e, void* t, void* name) {
  P x = make("ModelData_Instance");
  x->o["Reference"] = R(e); x->o["Transformation"] = R(t); x->o["Name"] = R(name);
  O(h)->items.push_back(x);
  return ret(x);
}
API void* CSharp_ModelData_Assembly_Instance(void* h, unsigned i) { Obj* a = O(h); return i < a->items.size() ? ret(a->items[i]) : nullptr; }
API void* CSharp_ModelData_Assembly_Cast(void* p) { return cast(p, "ModelData_Assembly"); }
API void* CSharp_ModelData_Instance_Cast(void* p) { return cast(p, "ModelData_Instance"); }
API void* CSharp_ModelData_BaseObject_Id(void* h) { return O(h); }

// Transformation: a 3x4 matrix, identity plus the translation given.
API void* CSharp_new_ModelData_Transformation__SWIG_0(double x, double y, double z) {
  P t = make("ModelData_Transformation");
  t->v = {1, 0, 0, x, 0, 1, 0, y, 0, 0, 1, z};
  return ret(t);
}
API double CSharp_ModelData_Transformation_Data(void* h, int r, int c) {
  Obj* t = O(h);
  if (t->v.empty()) return r == c ? 1 : 0;
  if (r < 0 || r > 2 || c < 0 || c > 3) { pend("index out of range"); return 0; }
  return t->v[r * 4 + c];
}

// Points.
API void* CSharp_ModelData_Point_Origin() { return mk("ModelData_Point"); }
API double CSharp_ModelData_Point_Access(void* h, unsigned i) {
  static const char* k[] = {"X", "Y", "Z"};
  if (i > 2) { pend("index out of range"); return 0; }
  return num(h, k[i]);
}
// Scale about a center: p = c + (p - c) * s.
API void CSharp_ModelData_Point_Scale(void* h, void* c, double s) {
  for (const char* k : {"X", "Y", "Z"}) O(h)->n[k] = num(c, k) + (num(h, k) - num(c, k)) * s;
}

// Byte list: the bytes are kept in v.
API void CSharp_ModelData_ByteList_Append(void* h, unsigned char b) { O(h)->v.push_back(b); }
API unsigned CSharp_ModelData_ByteList_Size(void* h) { return (unsigned)O(h)->v.size(); }
API unsigned char CSharp_ModelData_ByteList_Element(void* h, unsigned i) { return (unsigned char)vat(h, i); }

// Pixmap: keeps a copy of the bytes and the size and format it was given. The bytes must number
// width x height x bytes per pixel (RGB24 3, RGBA32 4, Gray8 1; an undefined format takes none).
API void* CSharp_new_ModelData_PixMap__SWIG_1(void* d, int w, int hgt, int f) {
  if (w < 0 || hgt < 0) { pend("negative pixmap size"); return nullptr; }
  static const int bpp[] = {0, 3, 4, 1};
  if ((d ? O(d)->v.size() : 0) != (size_t)w * hgt * (f > 0 && f < 4 ? bpp[f] : 0)) { pend("pixel data does not fit the size"); return nullptr; }
  P x = make("ModelData_PixMap");
  P bytes = make("ModelData_ByteList");
  if (d) bytes->v = O(d)->v;
  x->o["PixelData"] = bytes;
  x->n["Width"] = w; x->n["Height"] = hgt; x->n["PixelFormat"] = f; x->n["PixelDataSize"] = bytes->v.size();
  return ret(x);
}
// A default pixmap is 0 x 0 with an empty byte list.
API void* CSharp_new_ModelData_PixMap__SWIG_0(void*) { return CSharp_new_ModelData_PixMap__SWIG_1(nullptr, 0, 0, 0); }

// Poly shape list; a null shape is not appended.
API void* CSharp_new_ModelData_PolyShapeList(void*) { return mk("ModelData_PolyShapeList"); }
API void CSharp_ModelData_PolyShapeList_Append(void* h, void* x) { Obj* l = O(h); if (R(x)) l->items.push_back(R(x)); }

// Representations keep their shapes in items; Get hands them back as a list.
API void* CSharp_new_ModelData_BRepRepresentation__SWIG_0(void* s) { P x = make("ModelData_BRepRepresentation"); if (s) x->items.push_back(R(s)); return ret(x); }
// A poly representation made from a shape list takes the list's shapes.
API void* CSharp_new_ModelData_PolyRepresentation__SWIG_0(void* s) {
  P x = make("ModelData_PolyRepresentation");
  if (is(s, "ModelData_PolyShapeList")) x->items = O(s)->items; else if (s) x->items.push_back(R(s));
  return ret(x);
}
API void* CSharp_ModelData_BRepRepresentation_Get(void* h) { P l = make("ModelData_BodyList"); l->items = O(h)->items; return ret(l); }
API void* CSharp_ModelData_PolyRepresentation_Get(void* h) { P l = make("ModelData_PolyShapeList"); l->items = O(h)->items; return ret(l); }

// Part: representations in items; a poly representation's level of detail (0 fine, 1 medium,
// 2 coarse) comes from its argument's place in a constructor (B-rep, fine, medium, coarse); one
// added later takes its place among the part's poly representations.
static void addRep(Obj* part, const P& r, int lod = -1) {
  if (!r) return;
  if (evx_isa(r->kind, "ModelData_PolyRepresentation")) {
    if (lod < 0) { lod = 0; for (auto& x : part->items) lod += evx_isa(x->kind, "ModelData_PolyRepresentation"); }
    r->n["LOD"] = lod;
  }
  part->items.push_back(r);
}
static void* part(void* name, std::vector<void*> reps) {
  P x = make("ModelData_Part");
  if (name) x->o["Name"] = R(name);
  for (size_t i = 0; i < reps.size(); ++i) addRep(x.get(), R(reps[i]), (int)i - 1);
  return ret(x);
}
API void* CSharp_new_ModelData_Part__SWIG_0(void*) { return part(nullptr, {}); }
API void* CSharp_new_ModelData_Part__SWIG_1(void* n) { return part(n, {}); }
API void* CSharp_new_ModelData_Part__SWIG_2(void* r, void* n) { return part(n, {r}); }
API void* CSharp_new_ModelData_Part__SWIG_3(void* r) { return part(nullptr, {r}); }
API void* CSharp_new_ModelData_Part__SWIG_4(void* b, void* l, void* n) { return part(n, {b, l}); }
API void* CSharp_new_ModelData_Part__SWIG_5(void* b, void* l) { return part(nullptr, {b, l}); }
API void* CSharp_new_ModelData_Part__SWIG_6(void* b, void* f, void* c, void* n) { return part(n, {b, f, nullptr, c}); }
API void* CSharp_new_ModelData_Part__SWIG_7(void* b, void* f, void* c) { return CSharp_new_ModelData_Part__SWIG_6(b, f, c, nullptr); }
API void* CSharp_new_ModelData_Part__SWIG_8(void* b, void* f, void* m, void* c, void* n) { return part(n, {b, f, m, c}); }
API void* CSharp_new_ModelData_Part__SWIG_9(void* b, void* f, void* m, void* c) { return part(nullptr, {b, f, m, c}); }
API void CSharp_ModelData_Part_AddRepresentation(void* h, void* r) { addRep(O(h), R(r)); }
API void CSharp_ModelData_Part_RemoveRepresentations(void* h) { O(h)->items.clear(); }
API void* CSharp_ModelData_Part_BRepRepresentation(void* h) {
  for (auto& r : O(h)->items) if (evx_isa(r->kind, "ModelData_BRepRepresentation")) return ret(r);
  return nullptr;
}
// Mask bits: 1 B-rep, 2 fine, 4 medium, 8 coarse level of detail.
static bool matches(const P& r, int mask) {
  if (evx_isa(r->kind, "ModelData_BRepRepresentation")) return mask & 1;
  return mask & (2 << (int)r->n["LOD"]);
}
API void* CSharp_ModelData_Part_PolyRepresentation(void* h, int mask) {
  for (auto& r : O(h)->items) if (evx_isa(r->kind, "ModelData_PolyRepresentation") && matches(r, mask)) return ret(r);
  return nullptr;
}
// Visitor callbacks: 0 B-rep, 1 poly; a combined visitor falls back to Visit (2).
static void visitRep(void* v, const P& r) {
  size_t i = evx_isa(r->kind, "ModelData_BRepRepresentation") ? 0 : 1;
  if (!call(v, i, r)) call(v, 2, r);
}
API void CSharp_ModelData_Part_Accept__SWIG_1(void* h, void* v, int mask) {
  auto reps = O(h)->items;
  for (auto& r : reps) if (matches(r, mask)) visitRep(v, r);
}
API void CSharp_ModelData_Part_Accept__SWIG_0(void* h, void* v) { CSharp_ModelData_Part_Accept__SWIG_1(h, v, 15); }
API void CSharp_ModelData_Part_CombinedRepresentationVisitor_Apply__SWIG_0(void* v, void* r) { call(v, 2, R(r)); }
API void CSharp_ModelData_Part_CombinedRepresentationVisitor_Apply__SWIG_1(void* v, void* r) { call(v, 2, R(r)); }
API void CSharp_ModelData_Part_CombinedRepresentationVisitor_ApplySwigExplicitCombinedRepresentationVisitor__SWIG_0(void* v, void* r) { call(v, 2, R(r)); }
API void CSharp_ModelData_Part_CombinedRepresentationVisitor_ApplySwigExplicitCombinedRepresentationVisitor__SWIG_1(void* v, void* r) { call(v, 2, R(r)); }
// The void visitor's own Apply does nothing.
API void CSharp_ModelData_Part_VoidRepresentationVisitor_Apply__SWIG_0(void*, void*) {}
API void CSharp_ModelData_Part_VoidRepresentationVisitor_Apply__SWIG_1(void*, void*) {}
API void CSharp_ModelData_Part_VoidRepresentationVisitor_ApplySwigExplicitVoidRepresentationVisitor__SWIG_0(void*, void*) {}
API void CSharp_ModelData_Part_VoidRepresentationVisitor_ApplySwigExplicitVoidRepresentationVisitor__SWIG_1(void*, void*) {}
API void* CSharp_new_ModelData_Part_RepresentationIterator(void* p) { P x = make("ModelData_Part_RepresentationIterator"); x->items = O(p)->items; return ret(x); }
API B CSharp_ModelData_Part_RepresentationIterator_HasNext(void* h) { Obj* x = O(h); return x->n["i"] < x->items.size(); }
API void* CSharp_ModelData_Part_RepresentationIterator_Next__SWIG_0(void* h) { Obj* x = O(h); return at(h, (long)x->n["i"]++); }

// Property table: items are properties, each with s the name, n t the value's kind (0 int,
// 1 long, 2 float, 3 double, 4 time, 5 text, 6 point, 7 box) and n v or o v the value; a long
// is kept exactly as n v its high 32 bits and n lo its low 32 bits. Adding a name again replaces
// its value; a null name is refused and adds nothing.
static P prop(void* h, void* name, bool create) {
  if (!R(name)) { pend("null handle"); return P(); }
  std::u16string k = O(name)->s;
  for (auto& p : O(h)->items) if (p->s == k) return p;
  if (!create) return P();
  P p = make("Property"); p->s = k; O(h)->items.push_back(p);
  return p;
}
static void addn(void* h, void* name, int t, double v, double lo = 0) { P p = prop(h, name, true); if (p) { p->n["t"] = t; p->n["v"] = v; p->n["lo"] = lo; p->o.clear(); } }
static void addo(void* h, void* name, int t, void* v) { P p = prop(h, name, true); if (p) { p->n["t"] = t; p->o["v"] = copy(R(v)); } }
static long long lng(const P& p) { return (long long)p->n["v"] * 4294967296LL + (long long)p->n["lo"]; }
API void CSharp_ModelData_PropertyTable_Add__SWIG_0(void* h, void* n, int v) { addn(h, n, 0, v); }
API void CSharp_ModelData_PropertyTable_Add__SWIG_1(void* h, void* n, long long v) { addn(h, n, 1, (double)(v >> 32), (double)(v & 0xffffffff)); }
API void CSharp_ModelData_PropertyTable_Add__SWIG_2(void* h, void* n, float v) { addn(h, n, 2, v); }
API void CSharp_ModelData_PropertyTable_Add__SWIG_3(void* h, void* n, double v) { addn(h, n, 3, v); }
API void CSharp_ModelData_PropertyTable_Add__SWIG_4(void* h, void* n, void* v) { addo(h, n, 4, v); }
API void CSharp_ModelData_PropertyTable_Add__SWIG_5(void* h, void* n, void* v) { addo(h, n, 5, v); }
API void CSharp_ModelData_PropertyTable_Add__SWIG_6(void* h, void* n, void* v) { addo(h, n, 6, v); }
API void CSharp_ModelData_PropertyTable_Add__SWIG_7(void* h, void* n, void* v) { addo(h, n, 7, v); }
// Merges another table: its properties replace same-named ones here.
API void CSharp_ModelData_PropertyTable_Add__SWIG_8(void* h, void* t) {
  for (auto& p : O(t)->items) {
    std::u16string k = p->s; auto& it = O(h)->items; bool done = false;
    for (auto& q : it) if (q->s == k) { q = copy(p); done = true; }
    if (!done) it.push_back(copy(p));
  }
}
API B CSharp_ModelData_PropertyTable_HasProperty__SWIG_1(void* h, void* n) { return (bool)prop(h, n, false); }
API B CSharp_ModelData_PropertyTable_HasProperty__SWIG_0(void* h, void* n, B) { return (bool)prop(h, n, false); }
API B CSharp_ModelData_PropertyTable_IsEmpty(void* h) { return O(h)->items.empty(); }
API unsigned CSharp_ModelData_PropertyTable_Size(void* h) { return (unsigned)O(h)->items.size(); }
API void CSharp_ModelData_PropertyTable_Clear(void* h) { O(h)->items.clear(); }
API B CSharp_ModelData_PropertyTable_Remove__SWIG_1(void* h, void* n) {
  auto& it = O(h)->items;
  for (size_t i = 0; i < it.size(); ++i) if (it[i]->s == O(n)->s) { it.erase(it.begin() + i); return true; }
  return false;
}
API B CSharp_ModelData_PropertyTable_Remove__SWIG_0(void* h, void* n, B) { return CSharp_ModelData_PropertyTable_Remove__SWIG_1(h, n); }
// Find succeeds only for a property of that name holding a value of the asked kind.
template <class T> static bool findn(void* h, void* n, int t, T* out) {
  P p = prop(h, n, false);
  if (!p || p->n["t"] != t) return false;
  *out = t == 1 ? (T)lng(p) : (T)p->n["v"];
  return true;
}
static bool findo(void* h, void* n, int t, void* out) {
  P p = prop(h, n, false);
  if (!p || p->n["t"] != t || !out) return false;
  std::string k = O(out)->kind; *O(out) = *p->o["v"]; O(out)->kind = k;
  return true;
}
API B CSharp_ModelData_PropertyTable_FindProperty__SWIG_0(void* h, void* n, int* v, B) { return findn(h, n, 0, v); }
API B CSharp_ModelData_PropertyTable_FindProperty__SWIG_1(void* h, void* n, int* v) { return findn(h, n, 0, v); }
API B CSharp_ModelData_PropertyTable_FindProperty__SWIG_2(void* h, void* n, long long* v, B) { return findn(h, n, 1, v); }
API B CSharp_ModelData_PropertyTable_FindProperty__SWIG_3(void* h, void* n, long long* v) { return findn(h, n, 1, v); }
API B CSharp_ModelData_PropertyTable_FindProperty__SWIG_4(void* h, void* n, float* v, B) { return findn(h, n, 2, v); }
API B CSharp_ModelData_PropertyTable_FindProperty__SWIG_5(void* h, void* n, float* v) { return findn(h, n, 2, v); }
API B CSharp_ModelData_PropertyTable_FindProperty__SWIG_6(void* h, void* n, double* v, B) { return findn(h, n, 3, v); }
API B CSharp_ModelData_PropertyTable_FindProperty__SWIG_7(void* h, void* n, double* v) { return findn(h, n, 3, v); }
API B CSharp_ModelData_PropertyTable_FindProperty__SWIG_8(void* h, void* n, void* v, B) { return findo(h, n, 4, v); }
API B CSharp_ModelData_PropertyTable_FindProperty__SWIG_9(void* h, void* n, void* v) { return findo(h, n, 4, v); }
API B CSharp_ModelData_PropertyTable_FindProperty__SWIG_10(void* h, void* n, void* v, B) { return findo(h, n, 5, v); }
API B CSharp_ModelData_PropertyTable_FindProperty__SWIG_11(void* h, void* n, void* v) { return findo(h, n, 5, v); }
API B CSharp_ModelData_PropertyTable_FindProperty__SWIG_12(void* h, void* n, void* v, B) { return findo(h, n, 6, v); }
API B CSharp_ModelData_PropertyTable_FindProperty__SWIG_13(void* h, void* n, void* v) { return findo(h, n, 6, v); }
API B CSharp_ModelData_PropertyTable_FindProperty__SWIG_14(void* h, void* n, void* v, B) { return findo(h, n, 7, v); }
API B CSharp_ModelData_PropertyTable_FindProperty__SWIG_15(void* h, void* n, void* v) { return findo(h, n, 7, v); }
static void* text(const char16_t* t) { P x = make("Base_UTF16String"); x->s = t; return ret(x); }
API void* CSharp_ModelData_PropertyTable_NamePropertyName() { return text(u"Name"); }
API void* CSharp_ModelData_PropertyTable_SurfaceAreaPropertyName() { return text(u"Surface Area"); }
API void* CSharp_ModelData_PropertyTable_VolumePropertyName() { return text(u"Volume"); }
API void* CSharp_ModelData_PropertyTable_CentroidPropertyName() { return text(u"Centroid"); }
API void* CSharp_ModelData_PropertyTable_BoundingBoxPropertyName() { return text(u"Bounding Box"); }
API void* CSharp_ModelData_PropertyTable_ExternalFilenamePropertyName() { return text(u"External Filename"); }
API void* CSharp_ModelData_PropertyTable_OriginalLengthUnitPropertyName() { return text(u"Original Length Unit"); }
API void* CSharp_ModelData_PropertyTable_OriginalAngleUnitPropertyName() { return text(u"Original Angle Unit"); }
// Visiting calls the Apply for each value's kind (callbacks 0..7); a combined visitor whose Apply
// for that kind is not overridden gets Visit(name) (callback 8).
static void applyProp(void* v, const P& p) {
  Obj* d = O(v); int t = (int)p->n["t"]; void* f = t < (int)d->cb.size() ? d->cb[t] : nullptr;
  void* name = text(p->s.c_str());
  if (!f) { if (d->cb.size() > 8 && d->cb[8]) ((void (*)(void*))d->cb[8])(name); else del(name); return; }
  double x = p->n["v"];
  switch (t) {
    case 0: ((void (*)(void*, int))f)(name, (int)x); break;
    case 1: ((void (*)(void*, long long))f)(name, lng(p)); break;
    case 2: ((void (*)(void*, float))f)(name, (float)x); break;
    case 3: ((void (*)(void*, double))f)(name, x); break;
    default: ((void (*)(void*, void*))f)(name, ret(copy(p->o["v"]))); break;
  }
}
API void CSharp_ModelData_PropertyTable_Accept(void* h, void* v) { auto ps = O(h)->items; for (auto& p : ps) applyProp(v, p); }
// The void visitor's own Apply does nothing; the combined visitor's own Apply calls Visit(name).
#define PT_VOID(i, T) API void CSharp_ModelData_PropertyTable_VoidVisitor_Apply__SWIG_##i(void*, void*, T) {} \
  API void CSharp_ModelData_PropertyTable_VoidVisitor_ApplySwigExplicitVoidVisitor__SWIG_##i(void*, void*, T) {}
#define PT_COMB(i, T) API void CSharp_ModelData_PropertyTable_CombinedVisitor_Apply__SWIG_##i(void* v, void* n, T) { visitName(v, n); } \
  API void CSharp_ModelData_PropertyTable_CombinedVisitor_ApplySwigExplicitCombinedVisitor__SWIG_##i(void* v, void* n, T) { visitName(v, n); }
static void visitName(void* v, void* n) { Obj* d = O(v); if (d->cb.size() > 8 && d->cb[8]) ((void (*)(void*))d->cb[8])(ret(R(n))); }
PT_VOID(0, int) PT_VOID(1, long long) PT_VOID(2, float) PT_VOID(3, double) PT_VOID(4, void*) PT_VOID(5, void*) PT_VOID(6, void*) PT_VOID(7, void*)
PT_COMB(0, int) PT_COMB(1, long long) PT_COMB(2, float) PT_COMB(3, double) PT_COMB(4, void*) PT_COMB(5, void*) PT_COMB(6, void*) PT_COMB(7, void*)
API void* CSharp_new_ModelData_PropertyTable(void*) { return mk("ModelData_PropertyTable"); }
API void* CSharp_new_ModelData_PropertyTable_TimeType__SWIG_1(long long v) { P x = make("ModelData_PropertyTable_TimeType"); x->n["myValue"] = (double)v; return ret(x); }

// PMI semantic attributes: Accept hands the attribute to the visitor's Apply for its kind; the
// callback order is the void visitor's (0 modifier ... 14 surface texture requirement). The base
// and void visitors' own Apply do nothing.
#define PMI(i, k) API void CSharp_ModelData_PMI##k##Attribute_Accept(void* h, void* v) { call(v, i, R(h)); } \
  API void CSharp_ModelData_PMISemanticAttributeVisitor_Apply__SWIG_##i(void*, void*) {} \
  API void CSharp_ModelData_PMISemanticAttributeVoidVisitor_Apply__SWIG_##i(void*, void*) {} \
  API void CSharp_ModelData_PMISemanticAttributeVoidVisitor_ApplySwigExplicitModelData_PMISemanticAttributeVoidVisitor__SWIG_##i(void*, void*) {}
PMI(0, Modifier) PMI(1, ModifierWithValue) PMI(2, Qualifier) PMI(3, PlusMinusBounds) PMI(4, Range)
PMI(5, LimitsAndFits) PMI(6, DatumTarget) PMI(7, DatumRef) PMI(8, DatumRefCompartment) PMI(9, MaximumValue)
PMI(10, Displacement) PMI(11, LengthUnit) PMI(12, AngleUnit) PMI(13, MachiningAllowance) PMI(14, SurfaceTextureRequirement)

// Triangle set: v the coordinates, o Indices the vertex indices, three per triangle.
API void* CSharp_new_ModelData_IndexedTriangleSet__SWIG_0(const double* c, int n, const int* idx, int m) {
  if (n % 3 || m % 3) { pend("coordinates and indices must come in threes"); return nullptr; }
  for (int i = 0; i < m; ++i) if (idx[i] < 0 || idx[i] >= n / 3) { pend("vertex index out of range"); return nullptr; }
  P x = make("ModelData_IndexedTriangleSet"), ind = make("Indices");
  x->v.assign(c, c + n); ind->v.assign(idx, idx + m); x->o["Indices"] = ind;
  return ret(x);
}
// Poly shape list: null past the end.
API void* CSharp_ModelData_PolyShapeList_Element(void* h, unsigned i) { Obj* l = O(h); return i < l->items.size() ? ret(l->items[i]) : nullptr; }
API void* CSharp_ModelData_PolyShapeList_Access(void* h, unsigned i) { return CSharp_ModelData_PolyShapeList_Element(h, i); }

// Line set: v the coordinates, o Lines the number of vertices of each polyline, in order.
API void* CSharp_new_ModelData_PolyLineSet__SWIG_0(const double* c, int n, const int* k, int m) {
  long total = 0;
  for (int i = 0; i < m; ++i) total += k[i];
  if (n % 3 || total != n / 3) { pend("vertex counts must add up to the coordinates given"); return nullptr; }
  P x = make("ModelData_PolyLineSet"), lines = make("v");
  x->v.assign(c, c + n); lines->v.assign(k, k + m); x->o["Lines"] = lines;
  return ret(x);
}
// Point set: v the coordinates.
API void* CSharp_new_ModelData_PolyPointSet__SWIG_0(const double* c, int n) {
  if (n % 3) { pend("coordinates must come in threes"); return nullptr; }
  P x = make("ModelData_PolyPointSet");
  x->v.assign(c, c + n);
  return ret(x);
}

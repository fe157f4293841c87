// Stand-in for the maker's native presentation library (not the real renderer): scene graphs of
// kept nodes, selections, a manipulator, measurements by plain geometry, and an offscreen viewport
// that draws nothing and grabs a picture filled with its background colour.
// Kept keys: scene and node children in items, node o Parent Geometry Transformation Appearance;
// geometry n Type (ModelPrs_GeometryType) o Source (and o Rep for a body); selection items are
// entries (o Node, items shapes); measurement n Type Value; viewport n Width Height, o Scene,
// BackgroundStyle (o TopColor BottomColor, n IsGradient), camera o Position Target Up.
#include "kernel.h"
#include <algorithm>
#include <array>
#include <cstdio>

PENDING(EvdaRexView)

static const double PI = 3.14159265358979323846;
static bool isa(const P& x, const char* k) { return x && evx_isa(x->kind, k); }
static P kid(const P& x, const char* k) { auto i = x->o.find(k); return i == x->o.end() ? P() : i->second; }
static double nv(const P& x, const char* k) { auto i = x->n.find(k); return i == x->n.end() ? 0 : i->second; }
static void call2(void* h, size_t i, const P& a, const P& b) {
  Obj* d = O(h);
  if (i < d->cb.size() && d->cb[i]) ((void (*)(void*, void*))d->cb[i])(ret(a), ret(b));
}
static void call0(const P& d, size_t i) { if (d && i < d->cb.size() && d->cb[i]) ((void (*)())d->cb[i])(); }

// ---- small vector helpers over kept points/directions (n X Y Z)
struct V { double x, y, z; };
static V vec(const P& p) { return p ? V{nv(p, "X"), nv(p, "Y"), nv(p, "Z")} : V{0, 0, 0}; }
static V add(V a, V b) { return {a.x + b.x, a.y + b.y, a.z + b.z}; }
static V sub(V a, V b) { return {a.x - b.x, a.y - b.y, a.z - b.z}; }
static V mul(V a, double s) { return {a.x * s, a.y * s, a.z * s}; }
static double dot(V a, V b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
static V cross(V a, V b) { return {a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x}; }
static double len(V a) { return std::sqrt(dot(a, a)); }
static P point(V v, const char* k = "ModelData_Point") { P p = make(k); p->n["X"] = v.x; p->n["Y"] = v.y; p->n["Z"] = v.z; return p; }

// ---- geometry by the core's rules
API void* CSharp_ModelData_Surface_Value(void* h, double u, double v);
API void* CSharp_ModelData_Line_Value(void* h, double t);  // the core's curve rule, for any curve kind
API void CSharp_ModelAlgo_BoundingBox_Compute(void* face, void* box);  // a face's UV range
static V surfacePoint(const P& s, double u, double v) { void* q = CSharp_ModelData_Surface_Value((void*)&s, u, v); V p = vec(R(q)); del(q); return p; }
// First circular surface or curve found in a shape (faces, then children).
static P circular(const P& s) {
  if (!s) return P();
  P g = isa(s, "ModelData_Face") ? kid(s, "Surface") : isa(s, "ModelData_Edge") ? kid(s, "Curve") : P();
  if (g && (g->n.count("Radius") || g->n.count("MajorRadius"))) return g;
  for (auto& c : s->items) if (P f = circular(c)) return f;
  return P();
}

// ---- measurements (lengths in model units, angles in degrees)
static void* measure(int type, double value, std::vector<void*> shapes) {
  P m = make("ModelPrs_Measurement");
  m->n["Type"] = type; m->n["Value"] = value; m->n["Size"] = 1; m->n["SizeOfFlyOut"] = 1;
  for (void* s : shapes) m->items.push_back(R(s));
  return ret(m);
}
// A shape's pieces for distances: vertices' points, edges' curves over the edge's range and faces'
// surfaces over the face's range (its surface's natural range when the face gives none).
struct Piece { int dim; P g; V o; double lo[2], hi[2]; };
static void pieces(const P& s, std::vector<Piece>& out) {
  if (!s) return;
  P g = isa(s, "ModelData_Face") ? kid(s, "Surface") : isa(s, "ModelData_Edge") ? kid(s, "Curve") : P();
  if (isa(s, "ModelData_Vertex")) out.push_back({0, P(), vec(kid(s, "Point"))});
  else if (isa(s, "ModelData_Edge") && g) out.push_back({1, g, {}, {nv(s, "First")}, {nv(s, "Last")}});
  else if (g) {
    P box = make("ModelData_Box2d"); CSharp_ModelAlgo_BoundingBox_Compute((void*)&s, &box);
    V lo = vec(kid(box, "MinCorner")), hi = vec(kid(box, "MaxCorner"));
    out.push_back({2, g, {}, {lo.x, lo.y}, {hi.x, hi.y}});
  } else for (auto& c : s->items) pieces(c, out);
}
// A piece's point at t (its curve's or surface's value by the core's rules), and its first and second
// derivatives by central differences, the steps kept inside the piece's range.
static V at(const Piece& f, const double* t) {
  if (f.dim < 2) { void* q = f.dim ? CSharp_ModelData_Line_Value((void*)&f.g, t[0]) : nullptr; V p = q ? vec(R(q)) : f.o; del(q); return p; }
  return surfacePoint(f.g, t[0], t[1]);
}
struct Jet { V p, d[2], dd[2][2]; };
static Jet jet(const Piece& f, const double* t) {
  Jet j{}; double c[2] = {t[0], t[1]}, h[2];
  for (int i = 0; i < f.dim; ++i) { h[i] = 1e-5 * std::fmax(1, f.hi[i] - f.lo[i]); c[i] = std::fmax(f.lo[i] + h[i], std::fmin(f.hi[i] - h[i], c[i])); }
  auto pt = [&](int i, double si, int k, double sk) { double x[2] = {c[0], c[1]}; if (i >= 0) x[i] += si * h[i]; if (k >= 0) x[k] += sk * h[k]; return at(f, x); };
  j.p = at(f, t); V m = pt(-1, 0, -1, 0);
  for (int i = 0; i < f.dim; ++i) {
    V a = pt(i, 1, -1, 0), b = pt(i, -1, -1, 0);
    j.d[i] = mul(sub(a, b), 0.5 / h[i]); j.dd[i][i] = mul(sub(add(a, b), mul(m, 2)), 1 / (h[i] * h[i]));
  }
  if (f.dim == 2) j.dd[0][1] = j.dd[1][0] = mul(sub(add(pt(0, 1, 1, 1), pt(0, -1, 1, -1)), add(pt(0, 1, 1, -1), pt(0, -1, 1, 1))), 0.25 / (h[0] * h[1]));
  return j;
}
// Least squared distance between two pieces from a start: damped Newton steps on |A(s) - B(t)|^2 over
// both parameters, a parameter at a bound that the gradient pushes outwards held there.
static double descend(const Piece& a, const Piece& b, double* x) {
  int na = a.dim, n = na + b.dim;
  auto split = [&](const double* y, double* s, double* t) { for (int i = 0; i < 2; ++i) { s[i] = i < na ? y[i] : 0; t[i] = i < b.dim ? y[na + i] : 0; } };
  auto value = [&](const double* y) { double s[2], t[2]; split(y, s, t); V r = sub(at(a, s), at(b, t)); return dot(r, r); };
  double lo[4], hi[4], lambda = 1e-3, f = value(x);
  for (int i = 0; i < n; ++i) { lo[i] = i < na ? a.lo[i] : b.lo[i - na]; hi[i] = i < na ? a.hi[i] : b.hi[i - na]; }
  for (int it = 0; it < 200 && lambda < 1e12; ++it) {
    double s[2], t[2]; split(x, s, t);
    Jet ja = jet(a, s), jb = jet(b, t); V r = sub(ja.p, jb.p), d[4]; double g[4], H[4][4];
    auto dd = [&](int i, int k) { return i < na ? (k < na ? ja.dd[i][k] : V{0, 0, 0}) : (k < na ? V{0, 0, 0} : mul(jb.dd[i - na][k - na], -1)); };
    for (int i = 0; i < n; ++i) d[i] = i < na ? ja.d[i] : mul(jb.d[i - na], -1);
    for (int i = 0; i < n; ++i) { g[i] = dot(d[i], r); for (int k = 0; k < n; ++k) H[i][k] = dot(d[i], d[k]) + dot(r, dd(i, k)); }
    bool held[4];
    for (int i = 0; i < n; ++i) held[i] = (x[i] <= lo[i] && g[i] > 0) || (x[i] >= hi[i] && g[i] < 0);
    double A[4][4] = {}, L[4][4] = {}, y[4] = {}, step[4] = {}; bool ok = true;
    for (int i = 0; i < n; ++i) for (int k = 0; k < n; ++k) A[i][k] = held[i] || held[k] ? (i == k) : H[i][k] + (i == k) * lambda * (std::fabs(H[i][i]) + 1e-12);
    for (int i = 0; i < n && ok; ++i) for (int k = 0; k <= i; ++k) {  // Cholesky: A = L L^T, else more damping
      double q = A[i][k]; for (int m = 0; m < k; ++m) q -= L[i][m] * L[k][m];
      if (i == k) { ok = q > 0; L[i][i] = ok ? std::sqrt(q) : 0; } else L[i][k] = q / L[k][k];
    }
    if (!ok) { lambda *= 4; continue; }
    for (int i = 0; i < n; ++i) { double q = held[i] ? 0 : -g[i]; for (int m = 0; m < i; ++m) q -= L[i][m] * y[m]; y[i] = q / L[i][i]; }
    for (int i = n - 1; i >= 0; --i) { double q = y[i]; for (int m = i + 1; m < n; ++m) q -= L[m][i] * step[m]; step[i] = q / L[i][i]; }
    double z[4], moved = 0;
    for (int i = 0; i < n; ++i) { z[i] = std::fmax(lo[i], std::fmin(hi[i], x[i] + step[i])); moved += std::fabs(z[i] - x[i]); }
    double fz = value(z);
    if (fz <= f) { bool done = f - fz <= 1e-15 * f + 1e-30 && moved < 1e-9; std::copy(z, z + n, x); f = fz; lambda = std::fmax(lambda / 4, 1e-9); if (done) break; }
    else lambda *= 4;
  }
  return f;
}
// A piece sampled at m points evenly over each of its ranges, with their parameters.
static void grid(const Piece& f, int m, std::vector<std::pair<std::array<double, 2>, V>>& out) {
  for (int i = 0; i < (f.dim > 0 ? m : 1); ++i) for (int k = 0; k < (f.dim > 1 ? m : 1); ++k) {
    std::array<double, 2> t{f.lo[0] + (f.hi[0] - f.lo[0]) * i / (m - 1), f.lo[1] + (f.hi[1] - f.lo[1]) * k / (m - 1)};
    out.push_back({t, at(f, t.data())});
  }
}
// Points of a shape: each piece at the ends and the middle of its ranges.
static void points(const P& s, std::vector<V>& out) {
  std::vector<Piece> ps; pieces(s, ps);
  std::vector<std::pair<std::array<double, 2>, V>> g;
  for (auto& f : ps) grid(f, 3, g);
  for (auto& e : g) out.push_back(e.second);
}
// Distance: between the nearest points of the two shapes, the least over their pieces' pairs. Each pair
// is sampled on a grid (48 points along a curve, 20 x 20 over a surface); the three closest sample pairs
// start the descent, so a pair's nearest points are found wherever they lie on curved pieces.
API void* CSharp_ModelPrs_MeasurementFactory_CreateDistance(void*, void* a, void* b) {
  std::vector<Piece> pa, pb; pieces(R(a), pa); pieces(R(b), pb);
  double d = NAN;
  for (auto& f : pa) for (auto& g : pb) {
    std::vector<std::pair<std::array<double, 2>, V>> sf, sg; grid(f, f.dim == 1 ? 48 : 20, sf); grid(g, g.dim == 1 ? 48 : 20, sg);
    std::array<std::pair<double, std::array<double, 4>>, 3> best; best.fill({INFINITY, {}});
    for (auto& p : sf) for (auto& q : sg) {
      V r = sub(p.second, q.second); double l = dot(r, r);
      if (!(l < best[2].first)) continue;
      best[2] = {l, {p.first[0], p.first[1], 0, 0}}; for (int i = 0; i < g.dim; ++i) best[2].second[f.dim + i] = q.first[i];
      std::sort(best.begin(), best.end());
    }
    for (auto& e : best) if (e.first < INFINITY) { double l = std::sqrt(descend(f, g, e.second.data())); if (!(l >= d)) d = l; }
  }
  return measure(0, d, {a, b});
}
// Radius/diameter: of the first cylinder, cone, sphere, torus or circle in the shape; a torus's
// minor/major radius is its tube/ring radius, other shapes have one radius. NaN if none.
static double radius(void* s, bool major) {
  P g = circular(R(s));
  if (!g) return NAN;
  if (g->n.count("MajorRadius")) return nv(g, major ? "MajorRadius" : "MinorRadius");
  return nv(g, "Radius");
}
API void* CSharp_ModelPrs_MeasurementFactory_CreateMinorRadius(void*, void* s) { return measure(1, radius(s, false), {s}); }
API void* CSharp_ModelPrs_MeasurementFactory_CreateMajorRadius(void*, void* s) { return measure(1, radius(s, true), {s}); }
API void* CSharp_ModelPrs_MeasurementFactory_CreateMinorDiameter(void*, void* s) { return measure(2, 2 * radius(s, false), {s}); }
API void* CSharp_ModelPrs_MeasurementFactory_CreateMajorDiameter(void*, void* s) { return measure(2, 2 * radius(s, true), {s}); }
static double angle(V a, V b) {
  double c = dot(a, b) / (len(a) * len(b));
  return std::acos(std::fmax(-1.0, std::fmin(1.0, c))) * 180 / PI;
}
// Angle between two faces: between their surfaces' axes (a plane's normal); NaN without one.
API void* CSharp_ModelPrs_MeasurementFactory_CreateAngle__SWIG_0(void*, void* a, void* b) {
  auto axis = [](void* f) { P s = f ? kid(R(f), "Surface") : P(); P p = s ? kid(s, "Position") : P(); return p ? vec(kid(p, "Axis")) : V{0, 0, 0}; };
  V x = axis(a), y = axis(b);
  return measure(3, len(x) > 0 && len(y) > 0 ? angle(x, y) : NAN, {a, b});
}
// Angle at the second vertex between the lines to the first and the third; NaN if one is null.
API void* CSharp_ModelPrs_MeasurementFactory_CreateAngle__SWIG_1(void*, void* a, void* b, void* c) {
  if (!a || !b || !c) return measure(3, NAN, {a, b, c});
  V p = vec(kid(R(a), "Point")), q = vec(kid(R(b), "Point")), r = vec(kid(R(c), "Point"));
  return measure(3, angle(sub(p, q), sub(r, q)), {a, b, c});
}
API double CSharp_ModelPrs_Measurement_Size(void* h) { return num(h, "Size"); }
// Equal: the same native object, or measurements of the same type and value.
static Obj* raw(void* h) { return h && *(P*)h ? ((P*)h)->get() : nullptr; }
API B CSharp_IsEqual__SWIG_20(void* a, void* b) {
  Obj *x = raw(a), *y = raw(b);
  if (x == y) return true;
  if (!x || !y) return false;
  P s = x->o.count("Source") ? x->o.at("Source") : P(), t = y->o.count("Source") ? y->o.at("Source") : P();
  return s && s == t && x->n.count("Type") && y->n.count("Type") && x->n.at("Type") == y->n.at("Type");
}
API B CSharp_IsNotEqual__SWIG_7(void* a, void* b) { return !CSharp_IsEqual__SWIG_20(a, b); }
API B CSharp_IsEqual__SWIG_21(void* a, void* b) {
  Obj *x = raw(a), *y = raw(b);
  return x == y || (x && y && x->n.count("Type") && y->n.count("Type") && x->n.at("Type") == y->n.at("Type") && x->n.at("Value") == y->n.at("Value"));
}
API unsigned CSharp_ModelPrs_GeometryHash_Apply(void*, void* g) { Obj* x = O(g); return (unsigned)std::hash<void*>()(x->o.count("Source") ? x->o.at("Source").get() : (void*)x); }

// ---- geometry: keeps what it shows; Accept calls the visitor overload for its kind
// (callbacks 0 body+rep, 1 B-rep, 2 poly vertex set, 3 poly rep, 4 measurement, 5 PMI, 6 drawing).
static P geometry(int type, const P& src, const P& rep = P()) {
  P g = make("ModelPrs_Geometry"); g->n["Type"] = type; g->o["Source"] = src;
  if (rep) g->o["Rep"] = rep;
  return g;
}
API void* CSharp_new_ModelPrs_Geometry(void*) { return mk("ModelPrs_Geometry"); }
API void CSharp_ModelPrs_Geometry_Accept(void* h, void* v) {
  P g = R(h); int t = (int)nv(g, "Type");
  if (!v) { pend("null visitor"); return; }
  if (t == 1) call2(v, 0, kid(g, "Source"), kid(g, "Rep"));
  else if (t > 1 && t <= 7) call(v, t - 1, kid(g, "Source"));
}
// The void visitor's own Visit does nothing.
#define GVV(i, ...) API void CSharp_ModelPrs_GeometryVoidVisitor_Visit__SWIG_##i(void*, __VA_ARGS__) {} \
  API void CSharp_ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_##i(void*, __VA_ARGS__) {}
GVV(0, void*, void*) GVV(1, void*) GVV(2, void*) GVV(3, void*) GVV(4, void*) GVV(5, void*) GVV(6, void*)

// ---- scene nodes
static P node(const P& g = P()) { P x = make("ModelPrs_SceneNode"); if (g) x->o["Geometry"] = g; return x; }
API void* CSharp_new_ModelPrs_SceneNode(void*) { return ret(node()); }
// A node without a transformation reads as the identity (a matrix with no entries reads as one).
API void* CSharp_ModelPrs_SceneNode_Transformation(void* h) { void* t = get(h, "Transformation"); return t ? t : mk("ModelData_Transformation"); }
static bool unlink(const P& parent, Obj* c) {
  if (!parent) return false;
  auto& it = parent->items;
  for (size_t i = 0; i < it.size(); ++i) if (it[i].get() == c) { it[i]->o.erase("Parent"); it.erase(it.begin() + i); return true; }
  return false;
}
// Adding a node moves it from its old parent; a node cannot be its own child.
API B CSharp_ModelPrs_SceneNode_AddChildNode(void* h, void* c) {
  P p = R(h), x = R(c);
  if (!p || !x) { pend("null node"); return false; }
  for (P a = p; a; a = kid(a, "Parent")) if (a == x) return false;
  unlink(kid(x, "Parent"), x.get());
  x->o["Parent"] = p; p->items.push_back(x);
  return true;
}
API B CSharp_ModelPrs_SceneNode_RemoveChildNode(void* h, void* c) { if (!c) { pend("null node"); return false; } return unlink(R(h), O(c)); }
API void CSharp_ModelPrs_SceneNode_RemoveChildrenNodes(void* h) { for (auto& c : O(h)->items) c->o.erase("Parent"); O(h)->items.clear(); }
API B CSharp_ModelPrs_SceneNode_Detach(void* h) { Obj* x = O(h); return unlink(x->o.count("Parent") ? x->o["Parent"] : P(), x); }
API void CSharp_ModelPrs_SceneNode_Invalidate(void* h) { O(h); }  // nothing is cached to drop
// Visiting: VisitEnter (callback 0) of a node, its children only if that returned true, then VisitLeave (1).
static void walk(void* v, const P& x) {
  Obj* d = O(v);
  bool in = d->cb.size() > 0 && d->cb[0] && ((int (*)(void*))d->cb[0])(ret(x));
  if (in) { auto kids = x->items; for (auto& c : kids) walk(v, c); }
  call(v, 1, x);
}
API void CSharp_ModelPrs_SceneNode_Accept(void* h, void* v) { if (!v) { pend("null visitor"); return; } walk(v, R(h)); }

// ---- scene: roots in items
API void* CSharp_new_ModelPrs_Scene() { P s = make("ModelPrs_Scene"); s->o["SelectionManager"] = make("ModelPrs_SelectionManager"); return ret(s); }
API void CSharp_ModelPrs_Scene_AddRoot(void* h, void* x) { if (!x) { pend("null node"); return; } O(h)->items.push_back(R(x)); }
API void CSharp_ModelPrs_Scene_RemoveRoot(void* h, void* x) {
  if (!x) { pend("null node"); return; }
  auto& it = O(h)->items;
  for (size_t i = 0; i < it.size(); ++i) if (it[i].get() == O(x)) { it.erase(it.begin() + i); return; }
}
API void CSharp_ModelPrs_Scene_Clear(void* h) { O(h)->items.clear(); }
API void CSharp_ModelPrs_Scene_Update__SWIG_0(void* h, void*) { O(h); }  // nothing is drawn, so nothing to refresh
API void CSharp_ModelPrs_Scene_Update__SWIG_1(void* h) { O(h); }
API void CSharp_ModelPrs_Scene_Wait(void* h) { O(h); }
API void CSharp_ModelPrs_Scene_Accept(void* h, void* v) {
  if (!v) { pend("null visitor"); return; }
  auto roots = O(h)->items;
  for (auto& r : roots) walk(v, r);
}

// ---- factory: one node per part, with the geometry of the first representation the mask
// selects (mask bits: 1 B-rep, 2/4/8 fine/medium/coarse poly) or that has the name given; an
// assembly, model, sheet or BIM element gets a node with a child per item; an instance a node
// with its transformation and the node of what it places.
static P build(const P& e, int mask, const std::u16string* name) {
  if (!e) return P();
  if (isa(e, "ModelData_Instance")) {
    P x = node(); if (kid(e, "Transformation")) x->o["Transformation"] = kid(e, "Transformation");
    if (P c = build(kid(e, "Reference"), mask, name)) { c->o["Parent"] = x; x->items.push_back(c); }
    return x;
  }
  if (isa(e, "ModelData_BRepRepresentation")) return node(geometry(2, e));
  if (isa(e, "ModelData_PolyRepresentation")) return node(geometry(4, e));
  if (isa(e, "ModelData_DrawingElement")) return node(geometry(7, e));
  if (isa(e, "ModelData_Part")) {
    for (auto& r : e->items) {
      bool brep = isa(r, "ModelData_BRepRepresentation");
      bool pick = name ? (kid(r, "Name") && kid(r, "Name")->s == *name) : (brep ? mask & 1 : mask & (2 << (int)nv(r, "LOD")));
      if (pick) return build(r, mask, name);
    }
    return node();
  }
  P x = node();
  for (auto& c : e->items) if (P k = build(c, mask, name)) { k->o["Parent"] = x; x->items.push_back(k); }
  return x;
}
static void* graph(void* e, int mask) { if (!e) { pend("null model"); return nullptr; } return ret(build(R(e), mask, nullptr)); }
static void* named(void* e, void* n) {
  if (!e || !n) { pend("null argument"); return nullptr; }
  std::u16string s = O(n)->s;
  return ret(build(R(e), 0, &s));
}
API void* CSharp_ModelPrs_SceneNodeFactory_CreateGraph__SWIG_0(void*, void* m, int mask) { return graph(m, mask); }
API void* CSharp_ModelPrs_SceneNodeFactory_CreateGraph__SWIG_1(void*, void* m, void* n) { return named(m, n); }
API void* CSharp_ModelPrs_SceneNodeFactory_CreateGraph__SWIG_2(void*, void* m, int mask) { return graph(m, mask); }
API void* CSharp_ModelPrs_SceneNodeFactory_CreateGraph__SWIG_3(void*, void* m, void* n) { return named(m, n); }
API void* CSharp_ModelPrs_SceneNodeFactory_CreateGraph__SWIG_4(void*, void* m, int mask) { return graph(m, mask); }
API void* CSharp_ModelPrs_SceneNodeFactory_CreateGraph__SWIG_5(void*, void* m, void* n) { return named(m, n); }
API void* CSharp_ModelPrs_SceneNodeFactory_CreateGraph__SWIG_6(void*, void* m) { return graph(m, 15); }
API void* CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_0(void*, void* e) { return graph(e, 15); }
API void* CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_1(void*, void* e) { return e ? ret(build(R(e), 15, nullptr)) : nullptr; }
API void* CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_2(void*, void* e) { return graph(e, 15); }
API void* CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_3(void*, void* e) { return e ? ret(build(R(e), 15, nullptr)) : nullptr; }
API void* CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_4(void*, void* e) { return e ? ret(node(geometry(3, R(e)))) : nullptr; }
API void* CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_5(void*, void* b, void* r) { return b ? ret(node(geometry(1, R(b), R(r)))) : nullptr; }
API void* CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_6(void*, void* b) { return b ? ret(node(geometry(1, R(b)))) : nullptr; }
API void* CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_7(void*, void* m) { if (!m) { pend("null measurement"); return nullptr; } return ret(node(geometry(5, R(m)))); }
API void* CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_8(void*, void* e) { return e ? ret(node(geometry(6, R(e)))) : nullptr; }
static P params(const P& mesher) { P p = make("ModelPrs_SceneNodeFactoryParameters"); p->o["MesherParameters"] = mesher ? mesher : make("ModelAlgo_BRepMesherParameters"); return p; }
API void* CSharp_new_ModelPrs_SceneNodeFactoryParameters__SWIG_0(void* m) { if (!m) { pend("null parameters"); return nullptr; } return ret(params(R(m))); }
API void* CSharp_new_ModelPrs_SceneNodeFactoryParameters__SWIG_1() { return ret(params(P())); }
API void* CSharp_new_ModelPrs_SceneNodeFactory__SWIG_0() { P f = make("ModelPrs_SceneNodeFactory"); f->o["Parameters"] = params(P()); return ret(f); }
API void* CSharp_new_ModelPrs_SceneNodeFactory__SWIG_1(void* p) { P f = make("ModelPrs_SceneNodeFactory"); f->o["Parameters"] = p ? R(p) : params(P()); return ret(f); }

// ---- selection: one entry per node, holding the shapes chosen on it; Accept calls Visit(node)
// (callback 0) for a node chosen whole and Visit(node, shape) (1) for each shape.
API void* CSharp_new_ModelPrs_Selection(void*) { return mk("ModelPrs_Selection"); }
static P entry(void* h, const P& n) {
  for (auto& e : O(h)->items) if (kid(e, "Node") == n) return e;
  P e = make("Entry"); e->o["Node"] = n; O(h)->items.push_back(e);
  return e;
}
API void CSharp_ModelPrs_Selection_Append__SWIG_0(void* h, void* n) { if (n) entry(h, R(n)); }
API void CSharp_ModelPrs_Selection_Append__SWIG_1(void* h, void* n, void* s) { if (n) { P e = entry(h, R(n)); if (s) e->items.push_back(R(s)); } }
API void CSharp_ModelPrs_Selection_Append__SWIG_2(void* h, void* n, void* l) {
  if (!n || !l) { pend("null argument"); return; }
  P e = entry(h, R(n));
  for (auto& s : O(l)->items) e->items.push_back(s);
}
API void CSharp_ModelPrs_Selection_Merge(void* h, void* o) {
  if (!o) return;
  auto es = O(o)->items;
  for (auto& e : es) { P m = entry(h, kid(e, "Node")); for (auto& s : e->items) m->items.push_back(s); }
}
API void CSharp_ModelPrs_Selection_Accept(void* h, void* v) {
  if (!v) { pend("null visitor"); return; }
  auto es = O(h)->items;
  for (auto& e : es) {
    if (e->items.empty()) call(v, 0, kid(e, "Node"));
    for (auto& s : e->items) call2(v, 1, kid(e, "Node"), s);
  }
}
NEW(new_ModelPrs_SelectionVisitor_csharp, ModelPrs_SelectionVisitor)
DEL(delete_ModelPrs_SelectionVisitor_csharp)
API void CSharp_ModelPrs_SelectionVisitor_director_connect(void* h, void* a, void* b) { connect(h, {a, b}); }

// ---- manipulator: tells its observer (callbacks 0 ModeChanged, 1 Start, 2 Transformed, 3 Stop)
NEW(new_ModelPrs_Manipulator, ModelPrs_Manipulator)
API void CSharp_ModelPrs_Manipulator_AttachTo(void* h, void* n) { O(h)->o["AttachedTo"] = R(n); }
API void CSharp_ModelPrs_Manipulator_Detach(void* h) { O(h)->o.erase("AttachedTo"); }
API void CSharp_ModelPrs_Manipulator_Register(void* h, void* ob) { if (!ob) { pend("null observer"); return; } O(h)->o["Observer"] = R(ob); }
API void CSharp_ModelPrs_Manipulator_Unregister(void* h) { O(h)->o.erase("Observer"); }
// ModeChanged gets the new mode and the axis it acts along: X, Y, Z for modes 0, 1, 2 (cycling).
API void CSharp_ModelPrs_Manipulator_SetMode(void* h, int m) {
  Obj* x = O(h); x->n["Mode"] = m;
  P ob = x->o.count("Observer") ? x->o["Observer"] : P();
  if (ob && ob->cb.size() > 0 && ob->cb[0]) {
    P d = make("ModelData_Direction"); d->n[std::string(1, "XYZ"[((m % 3) + 3) % 3])] = 1;
    ((void (*)(int, void*))ob->cb[0])(m, ret(d));
  }
}
// Reset puts the attached node back at identity: Start, Transformed(the inverse of the node's
// translation, the new identity, the distance moved), Stop.
API void CSharp_ModelPrs_Manipulator_ResetTransformation(void* h) {
  Obj* x = O(h);
  P n = x->o.count("AttachedTo") ? x->o["AttachedTo"] : P(), ob = x->o.count("Observer") ? x->o["Observer"] : P();
  P t = n ? kid(n, "Transformation") : P();
  V d = t && t->v.size() == 12 ? V{t->v[3], t->v[7], t->v[11]} : V{0, 0, 0};
  P id = make("ModelData_Transformation"); id->v = {1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0};
  P back = copy(id); back->v[3] = -d.x; back->v[7] = -d.y; back->v[11] = -d.z;
  if (n) n->o["Transformation"] = id;
  call0(ob, 1);
  if (ob && ob->cb.size() > 2 && ob->cb[2]) ((void (*)(void*, void*, double))ob->cb[2])(ret(back), ret(id), len(d));
  call0(ob, 3);
}

// ---- background style: a gradient when given two colours
static P color(float r, float g, float b) { P c = make("ModelData_Color"); c->n["R"] = r; c->n["G"] = g; c->n["B"] = b; c->n["A"] = 1; return c; }
static P style(const P& top, const P& bottom) {
  P s = make("ModelPrs_BackgroundStyle"); s->o["TopColor"] = top; s->o["BottomColor"] = bottom; s->n["IsGradient"] = top != bottom;
  return s;
}
API void* CSharp_new_ModelPrs_BackgroundStyle__SWIG_0(void* c) { if (!c) { pend("null colour"); return nullptr; } return ret(style(R(c), R(c))); }
API void* CSharp_new_ModelPrs_BackgroundStyle__SWIG_1() { P c = color(0.2f, 0.2f, 0.2f); return ret(style(c, c)); }
API void* CSharp_new_ModelPrs_BackgroundStyle__SWIG_2(void* t, void* b) { if (!t || !b) { pend("null colour"); return nullptr; } return ret(style(R(t), R(b))); }
API void CSharp_ModelPrs_BackgroundStyle_SetColor(void* h, void* c) { if (!c) { pend("null colour"); return; } Obj* s = O(h); s->o["TopColor"] = s->o["BottomColor"] = R(c); s->n["IsGradient"] = 0; }
API void CSharp_ModelPrs_BackgroundStyle_SetTopColor(void* h, void* c) { if (!c) { pend("null colour"); return; } O(h)->o["TopColor"] = R(c); O(h)->n["IsGradient"] = 1; }
API void CSharp_ModelPrs_BackgroundStyle_SetBottomColor(void* h, void* c) { if (!c) { pend("null colour"); return; } O(h)->o["BottomColor"] = R(c); O(h)->n["IsGradient"] = 1; }

// ---- offscreen viewport
API void* CSharp_new_ModelPrs_OffscreenViewPort() {
  P v = make("ModelPrs_OffscreenViewPort");
  P c = color(0.2f, 0.2f, 0.2f);
  v->o["BackgroundStyle"] = style(c, c);
  v->o["ViewCubeStyle"] = make("ModelPrs_ViewCubeStyle");
  P b = make("ModelData_Box2d"); b->o["MinCorner"] = make("ModelData_Point2d"); b->o["MaxCorner"] = make("ModelData_Point2d");
  b->o["MaxCorner"]->n["X"] = b->o["MaxCorner"]->n["Y"] = 100;
  v->o["ViewCubeGeometry"] = b;
  v->o["Exploder"] = make("ModelPrs_Exploder");
  v->n["ViewCubeEnabled"] = 1;
  v->o["Position"] = point({0, 0, 1}); v->o["Target"] = point({0, 0, 0}); v->o["Up"] = point({0, 1, 0}, "ModelData_Direction");
  return ret(v);
}
API B CSharp_ModelPrs_OffscreenViewPort_AttachToScene(void* h, void* s) { if (!s) { pend("null scene"); return false; } O(h)->o["Scene"] = R(s); return true; }
API void CSharp_ModelPrs_OffscreenViewPort_Resize(void* h, unsigned w, unsigned hh) { O(h)->n["Width"] = w; O(h)->n["Height"] = hh; }
// Fitting aims the camera at the box centre from twice its diagonal, keeping the view direction.
static void fit(Obj* v, V lo, V hi) {
  V c = mul(add(lo, hi), 0.5), dir = sub(vec(v->o["Position"]), vec(v->o["Target"]));
  if (len(dir) == 0) dir = {0, 0, 1};
  double d = std::fmax(len(sub(hi, lo)), 1e-9) * 2;
  v->o["Target"] = point(c); v->o["Position"] = point(add(c, mul(dir, d / len(dir))));
}
API void CSharp_ModelPrs_OffscreenViewPort_FitBox(void* h, void* b) {
  if (!b) { pend("null box"); return; }
  fit(O(h), vec(kid(R(b), "MinCorner")), vec(kid(R(b), "MaxCorner")));
}
// FitAll spans the points of every B-rep shape and poly coordinate shown in the attached scene.
static void scenePoints(const P& n, std::vector<V>& out) {
  if (P g = kid(n, "Geometry")) {
    P s = kid(g, "Source");
    if (s) { points(s, out); for (auto& c : s->items) for (size_t i = 0; i + 2 < c->v.size(); i += 3) out.push_back({c->v[i], c->v[i + 1], c->v[i + 2]});
      for (size_t i = 0; i + 2 < s->v.size(); i += 3) out.push_back({s->v[i], s->v[i + 1], s->v[i + 2]}); }
  }
  for (auto& c : n->items) scenePoints(c, out);
}
API void CSharp_ModelPrs_OffscreenViewPort_FitAll(void* h) {
  Obj* v = O(h); std::vector<V> ps;
  if (v->o.count("Scene") && v->o["Scene"]) scenePoints(v->o["Scene"], ps);
  if (ps.empty()) return;
  V lo = ps[0], hi = ps[0];
  for (V p : ps) { lo = {std::fmin(lo.x, p.x), std::fmin(lo.y, p.y), std::fmin(lo.z, p.z)}; hi = {std::fmax(hi.x, p.x), std::fmax(hi.y, p.y), std::fmax(hi.z, p.z)}; }
  fit(v, lo, hi);
}
// Rotates the camera position about the target around axis X, Y or Z (0, 1, 2) by the angle (radians).
API void CSharp_ModelPrs_OffscreenViewPort_RotateToAngle(void* h, int axis, double a) {
  Obj* v = O(h); V t = vec(v->o["Target"]), p = sub(vec(v->o["Position"]), t);
  double c = std::cos(a), s = std::sin(a);
  V r = axis == 0 ? V{p.x, c * p.y - s * p.z, s * p.y + c * p.z} : axis == 1 ? V{c * p.x + s * p.z, p.y, -s * p.x + c * p.z} : V{c * p.x - s * p.y, s * p.x + c * p.y, p.z};
  v->o["Position"] = point(add(t, r));
}
// Grab: width x height RGB bytes, rows top to bottom, each row the background colour (a gradient
// blends top to bottom colour down the rows).
static P pixels(Obj* v) {
  unsigned w = (unsigned)v->n["Width"], hh = (unsigned)v->n["Height"];
  P st = v->o["BackgroundStyle"]; P t = st ? kid(st, "TopColor") : P(), b = st ? kid(st, "BottomColor") : P();
  P bytes = make("ModelData_ByteList"); bytes->v.reserve((size_t)w * hh * 3);
  for (unsigned y = 0; y < hh; ++y) {
    double f = hh > 1 ? (double)y / (hh - 1) : 0;
    unsigned char px[3];
    for (int i = 0; i < 3; ++i) { const char* k = i == 0 ? "R" : i == 1 ? "G" : "B"; px[i] = (unsigned char)std::lround(255 * std::fmin(1, std::fmax(0, (t ? nv(t, k) : 0) * (1 - f) + (b ? nv(b, k) : 0) * f))); }
    for (unsigned x = 0; x < w; ++x) bytes->v.insert(bytes->v.end(), px, px + 3);
  }
  P m = make("ModelData_PixMap");
  m->o["PixelData"] = bytes; m->n["Width"] = w; m->n["Height"] = hh; m->n["PixelFormat"] = 1; m->n["PixelDataSize"] = bytes->v.size();
  return m;
}
API void* CSharp_ModelPrs_OffscreenViewPort_GrabToPixMap(void* h) { Obj* v = O(h); if (!v->n["Width"] || !v->n["Height"]) return nullptr; return ret(pixels(v)); }
// Writes the grab as a binary PPM (P6); false for a zero size or a file that cannot be written.
API B CSharp_ModelPrs_OffscreenViewPort_GrabToImage(void* h, void* path) {
  if (!path) { pend("null path"); return false; }
  Obj* v = O(h); if (!v->n["Width"] || !v->n["Height"]) return false;
  std::string f;
  for (char16_t c : O(path)->s) {
    if (c < 0x80) f += (char)c;
    else if (c < 0x800) { f += (char)(0xC0 | (c >> 6)); f += (char)(0x80 | (c & 0x3F)); }
    else { f += (char)(0xE0 | (c >> 12)); f += (char)(0x80 | ((c >> 6) & 0x3F)); f += (char)(0x80 | (c & 0x3F)); }
  }
  FILE* out = std::fopen(f.c_str(), "wb");
  if (!out) return false;
  P m = pixels(v); auto& px = kid(m, "PixelData")->v;
  std::fprintf(out, "P6\n%u %u\n255\n", (unsigned)v->n["Width"], (unsigned)v->n["Height"]);
  std::vector<unsigned char> bytes(px.begin(), px.end());
  bool ok = std::fwrite(bytes.data(), 1, bytes.size(), out) == bytes.size();
  return std::fclose(out) == 0 && ok;
}

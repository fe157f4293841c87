// Stand-in for the maker's native core kernel (not the real one): geometry, B-rep and poly queries, the
// mesher, the converters, progress, appearance, textures, PMI and the licence check. Each entry that does
// more than keep and return states its rule. Keys beyond kernel.h: B-spline and Bezier: v poles (x y z),
// o Weights/Knots/Mults/UKnots/VKnots/UMults/VMults (v); triangle set: o Colors (r g b a per vertex),
// Normals (x y z), UVCoordinates (u v), all indexed like the coordinates; line set: o Lines (v counts).
#include "kernel.h"
#include <algorithm>

typedef std::vector<double> V;
static const double PI2 = 6.283185307179586;
static P pt(double x, double y, double z) { P p = make("ModelData_Point"); p->n["X"] = x; p->n["Y"] = y; p->n["Z"] = z; return p; }
static V xyz(const P& p) { return p ? V{p->n["X"], p->n["Y"], p->n["Z"]} : V{0, 0, 0}; }
static V add(V a, const V& b, double s = 1) { for (int i = 0; i < 3; i++) a[i] += s * b[i]; return a; }
static V cross(const V& a, const V& b) { return {a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0]}; }
static double dot(const V& a, const V& b) { return a[0] * b[0] + a[1] * b[1] + a[2] * b[2]; }
static bool isa(const P& x, const char* k) { return x && evx_isa(x->kind, k); }
static V& vec(Obj* x, const char* key) { P& p = x->o[key]; if (!p) p = make("v"); return p->v; }
static bool has(Obj* x, const char* key) { auto i = x->o.find(key); return i != x->o.end() && i->second && !i->second->v.empty(); }

// Frame of an axis placement: location, X, Y, Z; Y = Z x X unless one was given.
struct Frame { V L, X, Y, Z; };
static Frame frame(const P& a) {
  Frame f{{0, 0, 0}, {1, 0, 0}, {0, 1, 0}, {0, 0, 1}};
  if (!a) return f;
  f.L = xyz(a->o["Location"]);
  if (a->o["Axis"]) f.Z = xyz(a->o["Axis"]);
  if (a->o["XDirection"]) f.X = xyz(a->o["XDirection"]);
  f.Y = a->o["YDirection"] ? xyz(a->o["YDirection"]) : cross(f.Z, f.X);
  return f;
}
static V onFrame(const Frame& f, double x, double y, double z) { return add(add(add(f.L, f.X, x), f.Y, y), f.Z, z); }

// NURBS: knots expanded by their multiplicities; Cox-de Boor basis; rational by the weights (1 when none).
static V flat(Obj* s, const char* k, const char* m) {
  V out; V& ks = vec(s, k); V& ms = vec(s, m);
  for (size_t i = 0; i < ks.size(); i++) for (int j = 0; j < (i < ms.size() ? (int)ms[i] : 1); j++) out.push_back(ks[i]);
  return out;
}
static double basis(const V& U, int i, int p, double t) {
  if (p == 0) return (t >= U[i] && t < U[i + 1]) || (t == U.back() && U[i] < U[i + 1] && U[i + 1] == U.back()) ? 1 : 0;
  double a = U[i + p] > U[i] ? (t - U[i]) / (U[i + p] - U[i]) * basis(U, i, p - 1, t) : 0;
  double b = U[i + p + 1] > U[i + 1] ? (U[i + p + 1] - t) / (U[i + p + 1] - U[i + 1]) * basis(U, i + 1, p - 1, t) : 0;
  return a + b;
}
static V bezierKnots(int n) { V U(n, 0.0); U.resize(2 * n, 1.0); return U; }
static V nurbs(Obj* s, double u, double w, bool surf) {
  bool bz = evx_isa(s->kind, surf ? "ModelData_BezierSurface" : "ModelData_BezierCurve");
  int nu = surf ? (int)s->n["NumberOfUPoles"] : (int)s->v.size() / 3, nv = surf ? (int)s->n["NumberOfVPoles"] : 1;
  V U = bz ? bezierKnots(nu) : flat(s, surf ? "UKnots" : "Knots", surf ? "UMults" : "Mults");
  V W = surf ? (bz ? bezierKnots(nv) : flat(s, "VKnots", "VMults")) : V{0, 1};
  int pu = bz ? nu - 1 : (int)s->n[surf ? "UDegree" : "Degree"], pv = surf ? (bz ? nv - 1 : (int)s->n["VDegree"]) : 0;
  V& wt = vec(s, "Weights");
  V r{0, 0, 0}; double d = 0;
  if ((int)U.size() < nu + pu + 1 || (int)W.size() < nv + pv + 1 || (int)s->v.size() < 3 * nu * nv) { pend("inconsistent B-spline data"); return r; }
  for (int i = 0; i < nu; i++) for (int j = 0; j < nv; j++) {
    int k = i * nv + j;
    double b = basis(U, i, pu, u) * (surf ? basis(W, j, pv, w) : 1) * (k < (int)wt.size() ? wt[k] : 1);
    for (int c = 0; c < 3; c++) r[c] += b * s->v[3 * k + c];
    d += b;
  }
  if (d != 0) for (double& c : r) c /= d;
  return r;
}

// Curves: value at t by the kind (line P + tD, circle/ellipse in their placement, B-spline/Bezier by NURBS).
static V cval(const P& c, double t) {
  if (!c) { pend("null curve"); return {0, 0, 0}; }
  Obj* x = c.get();
  if (isa(c, "ModelData_Line")) return add(xyz(x->o["Location"]), xyz(x->o["Direction"]), t);
  if (isa(c, "ModelData_Circle") || isa(c, "ModelData_Ellipse")) {
    Frame f = frame(x->o["Position"]);
    double a = isa(c, "ModelData_Circle") ? x->n["Radius"] : x->n["MajorRadius"], b = isa(c, "ModelData_Circle") ? a : x->n["MinorRadius"];
    return onFrame(f, a * cos(t), b * sin(t), 0);
  }
  if (isa(c, "ModelData_TrimmedCurve") || isa(c, "ModelData_OffsetCurve")) {
    V p = cval(x->o["BasisCurve"], t);
    return isa(c, "ModelData_OffsetCurve") ? add(p, xyz(x->o["Direction"]), x->n["Offset"]) : p;
  }
  return nurbs(x, t, 0, false);
}
static double crange(const P& c, bool mx) {
  Obj* x = c.get();
  if (isa(c, "ModelData_Line")) return mx ? 1e100 : -1e100;
  if (isa(c, "ModelData_Circle") || isa(c, "ModelData_Ellipse")) return mx ? PI2 : 0;
  if (isa(c, "ModelData_TrimmedCurve")) return x->n[mx ? "UMax" : "UMin"];
  if (isa(c, "ModelData_OffsetCurve")) return crange(x->o["BasisCurve"], mx);
  if (isa(c, "ModelData_BezierCurve")) return mx ? 1 : 0;
  V& k = vec(x, "Knots");
  return k.empty() ? 0 : (mx ? k.back() : k.front());
}
// Curve and surface kinds in the order of ModelData_CurveType / ModelData_SurfaceType.
static int kindIndex(const std::string& k, std::initializer_list<const char*> ks) {
  int i = 0;
  for (const char* s : ks) { if (evx_isa(k, s)) return i; i++; }
  return -1;
}
API int CSharp_ModelData_Curve_Type(void* h) {
  return kindIndex(O(h)->kind, {"ModelData_BezierCurve", "ModelData_BSplineCurve", "ModelData_Circle", "ModelData_Ellipse", "ModelData_Line", "ModelData_OffsetCurve", "ModelData_TrimmedCurve"});
}
API double CSharp_ModelData_Curve_UMin(void* h) { return crange(R(h), false); }
API double CSharp_ModelData_Curve_UMax(void* h) { return crange(R(h), true); }
API double CSharp_ModelData_BSplineCurve_UMin(void* h) { return crange(R(h), false); }
API double CSharp_ModelData_BSplineCurve_UMax(void* h) { return crange(R(h), true); }
API void* CSharp_ModelData_Line_Value(void* h, double t) { V p = cval(R(h), t); return ret(pt(p[0], p[1], p[2])); }
API void* CSharp_new_ModelData_Line__SWIG_0(void* p, void* d) { P x = make("ModelData_Line"); x->o["Location"] = R(p); x->o["Direction"] = R(d); return ret(x); }
API void* CSharp_new_ModelData_OffsetCurve__SWIG_0(void* c, double d, void* dir) { P x = make("ModelData_OffsetCurve"); x->o["BasisCurve"] = R(c); x->n["Offset"] = d; x->o["Direction"] = R(dir); return ret(x); }
API void* CSharp_new_ModelData_TrimmedCurve__SWIG_0(void* c, double u0, double u1) { P x = make("ModelData_TrimmedCurve"); x->o["BasisCurve"] = R(c); x->n["UMin"] = u0; x->n["UMax"] = u1; return ret(x); }

// Surfaces: value at (u, v) by the kind, on the surface's placement (Position).
static V sval(const P& s, double u, double w) {
  if (!s) { pend("null surface"); return {0, 0, 0}; }
  Obj* x = s.get();
  if (isa(s, "ModelData_BSplineSurface") || isa(s, "ModelData_BezierSurface")) return nurbs(x, u, w, true);
  if (isa(s, "ModelData_RectangularTrimmedSurface")) return sval(x->o["BasisSurface"], u, w);
  if (isa(s, "ModelData_SurfaceOfLinearExtrusion")) return add(cval(x->o["BasisCurve"], u), xyz(x->o["Direction"]), w);
  if (isa(s, "ModelData_SurfaceOfRevolution")) {  // the basis point turned by u about the axis (Rodrigues)
    V c = xyz(x->o["Location"]), k = xyz(x->o["Direction"]), p = add(cval(x->o["BasisCurve"], w), c, -1);
    V r = add(add(V{p[0] * cos(u), p[1] * cos(u), p[2] * cos(u)}, cross(k, p), sin(u)), k, dot(k, p) * (1 - cos(u)));
    return add(r, c);
  }
  Frame f = frame(x->o["Position"]);
  double r = x->n["Radius"], cu = cos(u), su = sin(u);
  if (isa(s, "ModelData_Plane")) return onFrame(f, u, w, 0);
  if (isa(s, "ModelData_CylindricalSurface")) return onFrame(f, r * cu, r * su, w);
  if (isa(s, "ModelData_ConicalSurface")) { double a = x->n["SemiAngle"], q = r + w * sin(a); return onFrame(f, q * cu, q * su, w * cos(a)); }
  if (isa(s, "ModelData_SphericalSurface")) return onFrame(f, r * cos(w) * cu, r * cos(w) * su, r * sin(w));
  if (isa(s, "ModelData_ToroidalSurface")) { double q = x->n["MajorRadius"] + x->n["MinorRadius"] * cos(w); return onFrame(f, q * cu, q * su, x->n["MinorRadius"] * sin(w)); }
  pend("unknown surface kind");
  return {0, 0, 0};
}
// Natural parameter range: knots for B-splines, [0,1] for Bezier and planes (a unit patch), a full turn
// for angles, [0,1] along axes, [-pi/2,pi/2] for the sphere's latitude.
static double srange(const P& s, int which) {  // 0 UMin 1 UMax 2 VMin 3 VMax
  Obj* x = s.get();
  bool mx = which & 1, v = which >= 2;
  if (isa(s, "ModelData_BSplineSurface")) { V& k = vec(x, v ? "VKnots" : "UKnots"); return k.empty() ? 0 : (mx ? k.back() : k.front()); }
  static const char* k[] = {"UMin", "UMax", "VMin", "VMax"};
  if (isa(s, "ModelData_RectangularTrimmedSurface") && x->n.count("UMin")) return x->n[k[which]];
  if (isa(s, "ModelData_RectangularTrimmedSurface")) return srange(x->o["BasisSurface"], which);
  if (isa(s, "ModelData_SphericalSurface") && v) return mx ? PI2 / 4 : -PI2 / 4;
  bool angle = (!v && !isa(s, "ModelData_Plane") && !isa(s, "ModelData_BezierSurface") && !isa(s, "ModelData_SurfaceOfLinearExtrusion")) || (v && isa(s, "ModelData_ToroidalSurface"));
  return mx ? (angle ? PI2 : 1) : 0;
}
API int CSharp_ModelData_Surface_Type(void* h) {
  return kindIndex(O(h)->kind, {"ModelData_BezierSurface", "ModelData_BSplineSurface", "ModelData_ConicalSurface", "ModelData_CylindricalSurface", "ModelData_SurfaceOfLinearExtrusion",
                                "ModelData_Plane", "ModelData_SurfaceOfRevolution", "ModelData_SphericalSurface", "ModelData_ToroidalSurface", "ModelData_RectangularTrimmedSurface"});
}
API double CSharp_ModelData_Surface_UMin(void* h) { O(h); return srange(R(h), 0); }
API double CSharp_ModelData_Surface_UMax(void* h) { O(h); return srange(R(h), 1); }
API double CSharp_ModelData_Surface_VMin(void* h) { O(h); return srange(R(h), 2); }
API double CSharp_ModelData_Surface_VMax(void* h) { O(h); return srange(R(h), 3); }
API void* CSharp_ModelData_Surface_Value(void* h, double u, double w) { V p = sval(R(h), u, w); return ret(pt(p[0], p[1], p[2])); }
// A plane's location and normal are those of its placement.
API void* CSharp_ModelData_Plane_Location(void* h) { Frame f = frame(O(h)->o["Position"]); return ret(pt(f.L[0], f.L[1], f.L[2])); }
API void* CSharp_ModelData_Plane_Direction(void* h) { Frame f = frame(O(h)->o["Position"]); P d = pt(f.Z[0], f.Z[1], f.Z[2]); d->kind = "ModelData_Direction"; return ret(d); }
// Right-handed when (X x Y) . Axis > 0.
API B CSharp_ModelData_Axis3Placement_IsRightHanded(void* h) { O(h); Frame f = frame(R(h)); return dot(cross(f.X, f.Y), f.Z) > 0; }

// B-spline and Bezier data: poles and weights are 1-based, weights 1 when none were given.
static void* pole(void* h, int i, int j) {
  Obj* x = O(h); int nv = x->n.count("NumberOfVPoles") ? (int)x->n["NumberOfVPoles"] : 1, k = (i - 1) * nv + (j - 1);
  if (i < 1 || j < 1 || j > nv || 3 * k + 2 >= (int)x->v.size()) { pend("index out of range"); return nullptr; }
  return ret(pt(x->v[3 * k], x->v[3 * k + 1], x->v[3 * k + 2]));
}
static double weight(void* h, int i, int j) {
  Obj* x = O(h); int nv = x->n.count("NumberOfVPoles") ? (int)x->n["NumberOfVPoles"] : 1, k = (i - 1) * nv + (j - 1);
  if (i < 1 || j < 1 || 3 * k + 2 >= (int)x->v.size()) { pend("index out of range"); return 0; }
  V& w = vec(x, "Weights");
  return k < (int)w.size() ? w[k] : 1;
}
API void* CSharp_ModelData_BSplineCurve_Pole(void* h, int i) { return pole(h, i, 1); }
API void* CSharp_ModelData_BezierCurve_Pole(void* h, int i) { return pole(h, i, 1); }
API void* CSharp_ModelData_BSplineSurface_Pole(void* h, int i, int j) { return pole(h, i, j); }
API void* CSharp_ModelData_BezierSurface_Pole(void* h, int i, int j) { return pole(h, i, j); }
API double CSharp_ModelData_BSplineCurve_Weight(void* h, int i) { return weight(h, i, 1); }
API double CSharp_ModelData_BezierCurve_Weight(void* h, int i) { return weight(h, i, 1); }
API double CSharp_ModelData_BSplineSurface_Weight(void* h, int i, int j) { return weight(h, i, j); }
API double CSharp_ModelData_BezierSurface_Weight(void* h, int i, int j) { return weight(h, i, j); }
// Rational when some weight differs from 1.
API B CSharp_ModelData_BSplineCurve_IsRational(void* h) { for (double w : vec(O(h), "Weights")) if (w != 1) return 1; return 0; }
// Arrays: the count is returned, and the values are copied into buf when it is given.
static int out(void* h, const char* key, double* buf) { V& v = key ? vec(O(h), key) : O(h)->v; if (buf) std::copy(v.begin(), v.end(), buf); return (int)v.size(); }
static int outi(void* h, const char* key, int* buf) { V& v = vec(O(h), key); if (buf) for (size_t i = 0; i < v.size(); i++) buf[i] = (int)v[i]; return (int)v.size(); }
API int CSharp_ModelData_BSplineCurve_Knots(void* h, double* b) { return out(h, "Knots", b); }
API int CSharp_ModelData_BSplineCurve_Multiplicities(void* h, int* b) { return outi(h, "Mults", b); }
API int CSharp_ModelData_BSplineCurve_Poles(void* h, double* b) { return out(h, nullptr, b); }
API int CSharp_ModelData_BSplineCurve_Weights(void* h, double* b) { return out(h, "Weights", b); }
API int CSharp_ModelData_BSplineSurface_UKnots(void* h, double* b) { return out(h, "UKnots", b); }
API int CSharp_ModelData_BSplineSurface_VKnots(void* h, double* b) { return out(h, "VKnots", b); }
API int CSharp_ModelData_BSplineSurface_UMultiplicities(void* h, int* b) { return outi(h, "UMults", b); }
API int CSharp_ModelData_BSplineSurface_VMultiplicities(void* h, int* b) { return outi(h, "VMults", b); }
API int CSharp_ModelData_BSplineSurface_Poles(void* h, double* b) { return out(h, nullptr, b); }
API int CSharp_ModelData_BSplineSurface_Weights(void* h, double* b) { return out(h, "Weights", b); }
// Constructors keep the arrays; the poles arrive as x y z triples.
static void keep(Obj* x, const char* key, const double* a, int n) { if (a) vec(x, key).assign(a, a + n); }
static void keepi(Obj* x, const char* key, const int* a, int n) { if (a) vec(x, key).assign(a, a + n); }
API void* CSharp_new_ModelData_BSplineCurve__SWIG_0(const double* p, int np, const double* w, const double* k, const int* m, int nk, int deg) {
  P x = make("ModelData_BSplineCurve");
  x->v.assign(p, p + 3 * np); keep(x.get(), "Weights", w, np); keep(x.get(), "Knots", k, nk); keepi(x.get(), "Mults", m, nk);
  x->n["Degree"] = deg; x->n["NumberOfPoles"] = np;
  return ret(x);
}
API void* CSharp_new_ModelData_BSplineSurface__SWIG_0(const double* p, const double* w, int nu, int nv, const double* uk, const double* vk,
                                                         const int* um, const int* vm, int nuk, int nvk, int du, int dv) {
  P x = make("ModelData_BSplineSurface");
  x->v.assign(p, p + 3 * nu * nv); keep(x.get(), "Weights", w, nu * nv);
  keep(x.get(), "UKnots", uk, nuk); keep(x.get(), "VKnots", vk, nvk); keepi(x.get(), "UMults", um, nuk); keepi(x.get(), "VMults", vm, nvk);
  x->n["NumberOfUPoles"] = nu; x->n["NumberOfVPoles"] = nv; x->n["UDegree"] = du; x->n["VDegree"] = dv;
  return ret(x);
}

// B-rep. An edge's curve comes with its parameter range; its vertices lie at the ends of that range
// (made once and kept, so both ends stay the same objects).
API void* CSharp_ModelData_Edge_Curve(void* h, double* f, double* l) { *f = num(h, "First"); *l = num(h, "Last"); return get(h, "Curve"); }
static void* vertex(void* h, const char* key, const char* par) {
  Obj* e = O(h);
  if (!e->o[key]) { V p = cval(e->o["Curve"], e->n[par]); P x = make("ModelData_Vertex"); x->o["Point"] = pt(p[0], p[1], p[2]); e->o[key] = x; }
  return ret(e->o[key]);
}
API void* CSharp_ModelData_Edge_StartVertex(void* h) { return vertex(h, "StartVertex", "First"); }
API void* CSharp_ModelData_Edge_EndVertex(void* h) { return vertex(h, "EndVertex", "Last"); }
// The outer wire of a face is its first wire.
API void* CSharp_ModelData_Face_OuterWire(void* h) { for (auto& s : O(h)->items) if (isa(s, "ModelData_Wire")) return ret(s); return nullptr; }
API void* CSharp_new_ModelData_Wire__SWIG_0() { return mk("ModelData_Wire"); }
// Iterator: the distinct sub-shapes of the kind (ModelData_ShapeType order EDGE, FACE, WIRE), depth first.
static void collect(const P& s, const char* k, std::vector<P>& out) {
  for (auto& c : s->items) {
    if (isa(c, k)) { if (std::find(out.begin(), out.end(), c) == out.end()) out.push_back(c); }
    else collect(c, k, out);
  }
}
API void* CSharp_new_ModelData_Shape_Iterator__SWIG_0(void* s, int type) {
  static const char* k[] = {"ModelData_Edge", "ModelData_Face", "ModelData_Wire"};
  if (type < 0 || type > 2) { pend("unknown shape type"); return nullptr; }
  if (!R(s)) { O(s); return nullptr; }
  P x = make("ModelData_Shape_Iterator");
  collect(R(s), k[type], x->items);
  return ret(x);
}
API B CSharp_ModelData_Shape_Iterator_HasNext(void* h) { Obj* x = O(h); return x->n["i"] < x->items.size(); }
API void* CSharp_ModelData_Shape_Iterator_Next(void* h) { Obj* x = O(h); return at(h, (long)x->n["i"]++); }
// Unoriented equality: the same shape, or two vertices at the same point.
static bool vertexAt(const P& a, V& p) { if (!isa(a, "ModelData_Vertex")) return false; p = xyz(a->o["Point"]); return true; }
API B CSharp_ModelData_UnorientedShapeEqual_Equals(void*, void* a, void* b) {
  P x = R(a), y = R(b); V p, q;
  if (x == y) return 1;
  return vertexAt(x, p) && vertexAt(y, q) && fabs(p[0] - q[0]) + fabs(p[1] - q[1]) + fabs(p[2] - q[2]) < 1e-7;
}
API int CSharp_ModelData_UnorientedShapeEqual_GetHashCode(void*, void* a) {
  P x = R(a); V p;
  if (vertexAt(x, p)) return (int)(std::hash<long long>()(llround(p[0] * 1e6) * 73856093LL ^ llround(p[1] * 1e6) * 19349663LL ^ llround(p[2] * 1e6) * 83492791LL) & 0x7fffffff);
  return (int)(std::hash<void*>()(x.get()) & 0x7fffffff);
}
// Bounding box of a face: its UV range (the face's own bounds, else its surface's natural range).
static double frange(Obj* f, int which) {
  static const char* k[] = {"UMin", "UMax", "VMin", "VMax"};
  return f->n.count(k[which]) ? f->n[k[which]] : srange(f->o["Surface"], which);
}
static P pt2(double x, double y) { P p = make("ModelData_Point2d"); p->n["X"] = x; p->n["Y"] = y; return p; }
API void CSharp_ModelAlgo_BoundingBox_Compute(void* face, void* box) {
  Obj* f = O(face); Obj* b = O(box);
  if (!f->o["Surface"]) { pend("face without surface"); return; }
  b->o["MinCorner"] = pt2(frange(f, 0), frange(f, 2)); b->o["MaxCorner"] = pt2(frange(f, 1), frange(f, 3));
}
// B-spline converter: the stand-in keeps geometry as given, so the shape is returned as it is (a shape
// already on B-splines is its own B-spline form; others keep their analytic kind).
API void* CSharp_ModelAlgo_BSplineConverter_Perform(void*, void* s) { return ret(R(s)); }
API void* CSharp_new_ModelAlgo_BSplineConverter__SWIG_0() { P x = make("ModelAlgo_BSplineConverter"); x->o["Parameters"] = make("ModelAlgo_BSplineConverterParameters"); return ret(x); }

// Poly sets.
static int nverts(void* h) { return (int)O(h)->v.size() / 3; }
static int idx(void* h, int f, int k) {
  Obj* x = O(h); V& i = vec(x, "Indices");
  if (f < 0 || k < 0 || k > 2 || 3 * f + k >= (int)i.size()) { pend("index out of range"); return 0; }
  return (int)i[3 * f + k];
}
static double* item(void* h, const char* key, int i, int w) {
  V& v = key ? vec(O(h), key) : O(h)->v;
  if (i < 0 || w * (i + 1) > (int)v.size()) { pend("index out of range"); return nullptr; }
  return &v[w * i];
}
API int CSharp_ModelData_PolyVertexSet_NumberOfVertices(void* h) { return nverts(h); }
API B CSharp_ModelData_PolyVertexSet_IsEmpty(void* h) { return O(h)->v.empty(); }
API int CSharp_ModelData_PolyVertexSet_TypeId(void* h) { return tid(O(h)->kind.c_str()); }
API void* CSharp_ModelData_PolyVertexSet_Coordinate(void* h, int i) { double* p = item(h, nullptr, i, 3); return p ? ret(pt(p[0], p[1], p[2])) : nullptr; }
API B CSharp_ModelData_PolyVertexSet_HasColors(void* h) { return has(O(h), "Colors"); }
API int CSharp_ModelData_PolyVertexSet_NumberOfColors(void* h) { return (int)vec(O(h), "Colors").size() / 4; }
API void* CSharp_ModelData_PolyVertexSet_Color(void* h, int i) {
  double* c = item(h, "Colors", i, 4);
  if (!c) return nullptr;
  P x = make("ModelData_Color"); x->n["R"] = c[0]; x->n["G"] = c[1]; x->n["B"] = c[2]; x->n["A"] = c[3];
  return ret(x);
}
// Per-vertex colours are appended in vertex order.
API void CSharp_ModelData_PolyVertexSet_AddColor(void* h, void* c) { Obj* x = O(c); for (const char* k : {"R", "G", "B", "A"}) vec(O(h), "Colors").push_back(x->n[k]); }
API int CSharp_ModelData_IndexedTriangleSet_NumberOfFaces(void* h) { return (int)vec(O(h), "Indices").size() / 3; }
API int CSharp_ModelData_IndexedTriangleSet_CoordinateIndex(void* h, int f, int k) { return idx(h, f, k); }
// Colours, normals and UV coordinates are per vertex, so their index is the coordinate index.
API int CSharp_ModelData_IndexedTriangleSet_ColorIndex(void* h, int f, int k) { return idx(h, f, k); }
API int CSharp_ModelData_IndexedTriangleSet_NormalIndex(void* h, int f, int k) { return idx(h, f, k); }
API int CSharp_ModelData_IndexedTriangleSet_UVCoordinateIndex(void* h, int f, int k) { return idx(h, f, k); }
API B CSharp_ModelData_IndexedTriangleSet_HasNormals(void* h) { return has(O(h), "Normals"); }
API int CSharp_ModelData_IndexedTriangleSet_NumberOfNormals(void* h) { return (int)vec(O(h), "Normals").size() / 3; }
API void* CSharp_ModelData_IndexedTriangleSet_Normal(void* h, int i) {
  double* n = item(h, "Normals", i, 3);
  if (!n) return nullptr;
  P x = make("ModelData_Vectorf"); x->n["X"] = n[0]; x->n["Y"] = n[1]; x->n["Z"] = n[2];
  return ret(x);
}
API B CSharp_ModelData_IndexedTriangleSet_HasUVCoordinates(void* h) { return has(O(h), "UVCoordinates"); }
API int CSharp_ModelData_IndexedTriangleSet_NumberOfUVCoordinates(void* h) { return (int)vec(O(h), "UVCoordinates").size() / 2; }
API void* CSharp_ModelData_IndexedTriangleSet_UVCoordinate(void* h, int i) { double* p = item(h, "UVCoordinates", i, 2); return p ? ret(pt2(p[0], p[1])) : nullptr; }
// Merge: vertices at the same coordinates become one (the first kept, with its colour, normal and UV);
// the triangles are re-indexed.
API void CSharp_ModelData_IndexedTriangleSet_Merge(void* h) {
  Obj* x = O(h); int n = (int)x->v.size() / 3;
  std::map<std::vector<double>, int> seen; std::vector<int> to(n); std::vector<int> keep;
  for (int i = 0; i < n; i++) {
    auto r = seen.emplace(V(x->v.begin() + 3 * i, x->v.begin() + 3 * i + 3), (int)keep.size());
    if (r.second) keep.push_back(i);
    to[i] = r.first->second;
  }
  auto pack = [&](V& v, int w) { if (v.size() < (size_t)(w * n)) return; V o; for (int i : keep) o.insert(o.end(), v.begin() + w * i, v.begin() + w * i + w); v = o; };
  pack(x->v, 3);
  for (auto k : {std::make_pair("Colors", 4), std::make_pair("Normals", 3), std::make_pair("UVCoordinates", 2)}) if (has(x, k.first)) pack(vec(x, k.first), k.second);
  for (double& i : vec(x, "Indices")) i = to[(int)i];
}
API int CSharp_ModelData_PolyLineSet_NumberOfPolyLines(void* h) { return (int)vec(O(h), "Lines").size(); }
API int CSharp_ModelData_PolyLineSet_NumberOfVertices(void* h, int l) {
  V& c = vec(O(h), "Lines");
  if (l < 0 || l >= (int)c.size()) { pend("index out of range"); return 0; }
  return (int)c[l];
}
API void* CSharp_ModelData_PolyLineSet_Coordinate(void* h, int l, int k) {
  V& c = vec(O(h), "Lines"); int start = 0;
  if (l < 0 || l >= (int)c.size() || k < 0 || k >= c[l]) { pend("index out of range"); return nullptr; }
  for (int i = 0; i < l; i++) start += (int)c[i];
  return CSharp_ModelData_PolyVertexSet_Coordinate(h, start + k);
}

// Mesher: each face of a part's B-rep is triangulated over its parameter range on a grid (8, 4 or 2 cells
// a side for Fine, Medium, Coarse), points by the surface's Value(u, v); the triangle sets (one for all
// faces, or one per face when MergeFaceSets is off) go into a poly representation of that level of detail
// added to the part. A part that already has a poly representation of that level keeps it.
static P grid(const std::vector<P>& faces, int cells) {
  P t = make("ModelData_IndexedTriangleSet");
  for (auto& f : faces) {
    int base = (int)t->v.size() / 3;
    double r[4]; for (int i = 0; i < 4; i++) r[i] = frange(f.get(), i);
    for (int i = 0; i <= cells; i++) for (int j = 0; j <= cells; j++) {
      V p = sval(f->o["Surface"], r[0] + (r[1] - r[0]) * i / cells, r[2] + (r[3] - r[2]) * j / cells);
      t->v.insert(t->v.end(), p.begin(), p.end());
    }
    V& ix = vec(t.get(), "Indices");
    for (int i = 0; i < cells; i++) for (int j = 0; j < cells; j++) {
      double a = base + i * (cells + 1) + j, b = a + cells + 1;
      ix.insert(ix.end(), {a, b, b + 1, a, b + 1, a + 1});
    }
  }
  return t;
}
static void meshPart(const P& part, int g, bool merge) {
  for (auto& r : part->items) if (isa(r, "ModelData_PolyRepresentation") && (int)r->n["LOD"] == g) return;
  std::vector<P> faces;
  for (auto& r : part->items) if (isa(r, "ModelData_BRepRepresentation")) for (auto& s : r->items) { if (isa(s, "ModelData_Face")) faces.push_back(s); collect(s, "ModelData_Face", faces); }
  if (faces.empty()) return;
  P rep = make("ModelData_PolyRepresentation");
  rep->n["LOD"] = g;
  if (merge) rep->items.push_back(grid(faces, 8 >> g));
  else for (auto& f : faces) rep->items.push_back(grid({f}, 8 >> g));
  part->items.push_back(rep);
}
static void meshAll(const P& e, int g, bool merge, std::vector<Obj*>& done) {
  if (!e || std::find(done.begin(), done.end(), e.get()) != done.end()) return;
  done.push_back(e.get());
  if (isa(e, "ModelData_Part")) meshPart(e, g, merge);
  else if (isa(e, "ModelData_Instance")) meshAll(e->o["Reference"], g, merge, done);
  else for (auto& c : e->items) meshAll(c, g, merge, done);
}
API void CSharp_ModelAlgo_BRepMesher_Compute(void* h, void* model) {
  P prm = O(h)->o["Brepmesherparameters"];
  int g = prm ? (int)prm->n["Granularity"] : 0;
  if (g < 0 || g > 2) { pend("unknown granularity"); return; }
  bool merge = !prm || !prm->n.count("MergeFaceSets") || prm->n["MergeFaceSets"] != 0;
  std::vector<Obj*> done;
  for (auto& r : O(model)->items) meshAll(r, g, merge, done);
}

// Progress: a root scope starts its status over (at 0, not cancelled) and spans its 0..100 range; a child scope takes
// `weight` percent of its parent's span from where the parent stands (a negative weight takes the
// rest). Closing a scope moves the status to the scope's end and tells each registered observer the
// new value (director slot 0).
static void notify(const P& st) {
  for (auto& ob : st->items) if (!ob->cb.empty() && ob->cb[0]) ((void (*)(float))ob->cb[0])((float)st->n["Value"]);
}
API void* CSharp_new_Base_ProgressScope__SWIG_1(void* st) {
  if (!R(st)) { O(st); return nullptr; }
  P x = make("Base_ProgressScope"); x->o["Owner"] = R(st); x->n["Start"] = R(st)->n["Value"] = R(st)->n["WasCanceled"] = 0; x->n["End"] = 100;
  return ret(x);
}
API void* CSharp_new_Base_ProgressScope__SWIG_0(void* parent, float weight) {
  Obj* p = O(parent);
  if (!R(parent)) return nullptr;
  double span = p->n["End"] - p->n["Start"], at = p->n["Start"] + span * p->n["Used"] / 100;
  double w = weight < 0 ? 100 - p->n["Used"] : std::min<double>(weight, 100 - p->n["Used"]);
  p->n["Used"] += w;
  P x = make("Base_ProgressScope"); x->o["Owner"] = p->o["Owner"]; x->n["Start"] = at; x->n["End"] = at + span * w / 100;
  return ret(x);
}
API void CSharp_delete_Base_ProgressScope(void* h) {
  P x = R(h);
  if (x && x->o["Owner"] && !x->n["Closed"]) { x->n["Closed"] = 1; x->o["Owner"]->n["Value"] = x->n["End"]; notify(x->o["Owner"]); }
  del(h);
}
API void CSharp_Base_ProgressStatus_Cancel(void* h) { O(h)->n["WasCanceled"] = 1; }
API void CSharp_Base_ProgressStatus_Register(void* h, void* ob) { if (!R(ob)) { pend("null observer"); return; } O(h)->items.push_back(R(ob)); }
// Observers are called on the thread that reports progress; there is no other thread to pick.
API void CSharp_Base_ProgressStatus_SetObserversNotifyingThread(void* h) { O(h); }
API void* CSharp_new_Base_ProgressStatus_Observer__SWIG_0() { return mk("Base_ProgressStatus_Observer"); }
API void CSharp_Base_ProgressStatus_Observer_director_connect(void* h, void* c0) { connect(h, {c0}); }
API void CSharp_Base_ProgressStatus_Observer_ChangedValue(void*, float) {}

// Licence: the stand-in holds no licence, so every request is refused.
API void CSharp_LicenseManager_Acquire(const char16_t*) { pend("licence refused: the stand-in kernel holds no licence"); }

// Names (appearances, base objects): the text kept under Name, empty when none was given.
// Appearance: a colour and a material (kept in a material object).
static void* text(void* h, const char* key) { P s = O(h)->o[key]; if (!s) { s = make("Base_UTF16String"); O(h)->o[key] = s; } return ret(s); }
API void* CSharp_ModelData_Appearance_Name(void* h) { return text(h, "Name"); }
API void* CSharp_ModelData_BaseObject_Name(void* h) { return text(h, "Name"); }
API void* CSharp_new_ModelData_Color__SWIG_0(float r, float g, float b, float a) { P x = make("ModelData_Color"); x->n["R"] = r; x->n["G"] = g; x->n["B"] = b; x->n["A"] = a; return ret(x); }
API void* CSharp_new_ModelData_Material__SWIG_0(void* am, void* di, void* sp, void* em, float sh) {
  P x = make("ModelData_Material");
  x->o["AmbientColor"] = R(am); x->o["DiffuseColor"] = R(di); x->o["SpecularColor"] = R(sp); x->o["EmissionColor"] = R(em); x->n["Shininess"] = sh;
  return ret(x);
}
API void* CSharp_new_ModelData_Appearance__SWIG_1(void* m, void* t) {
  P x = make("ModelData_Appearance"), mo = make("ModelData_MaterialObject");
  mo->o["Value"] = R(m); x->o["Material"] = mo; x->o["TextureSet"] = R(t);
  return ret(x);
}
API void* CSharp_new_ModelData_Appearance__SWIG_0(void* m) { return CSharp_new_ModelData_Appearance__SWIG_1(m, nullptr); }
// An appearance of a colour alone keeps it as its generic colour (in a colour object).
API void* CSharp_new_ModelData_Appearance__SWIG_2(void* c) {
  P x = make("ModelData_Appearance"), co = make("ModelData_ColorObject");
  co->o["Value"] = R(c); x->o["GenericColor"] = co;
  return ret(x);
}
API void CSharp_ModelData_PolyVertexSet_SetAppearance(void* h, void* a) { O(h)->o["Appearance"] = R(a); }

// Textures: a set visits each texture it holds, file textures through slot 0, pixmap textures slot 1.
API void CSharp_ModelData_TextureSet_Accept(void* h, void* v) {
  auto ts = O(h)->items;
  for (auto& t : ts) call(v, isa(t, "ModelData_FileTexture") ? 0 : 1, t);
}
API void* CSharp_new_ModelData_TextureVisitor__SWIG_0() { return mk("ModelData_TextureVisitor"); }
API void CSharp_ModelData_TextureVisitor_director_connect(void* h, void* c0, void* c1) { connect(h, {c0, c1}); }
// The base visitor's own Apply does nothing.
API void CSharp_ModelData_TextureVisitor_Apply__SWIG_0(void*, void*) {}
API void CSharp_ModelData_TextureVisitor_Apply__SWIG_1(void*, void*) {}

// PMI: a table keeps its PMI data and saved views (items, by kind); an element keeps its plane and its
// components, visited text 1, triangulated 2, outlined 0.
API void* CSharp_new_ModelData_PMITable__SWIG_0() { return mk("ModelData_PMITable"); }
API void CSharp_ModelData_PMITable_Add(void* h, void* d) { if (!R(d)) { pend("null PMI data"); return; } O(h)->items.push_back(R(d)); }
API int CSharp_ModelData_PMITable_NumberOfSavedViews(void* h) { int n = 0; for (auto& x : O(h)->items) n += isa(x, "ModelData_PMISavedView"); return n; }
static void* iter(void* t, const char* k) {
  if (!R(t)) { O(t); return nullptr; }
  P x = make("ModelData_PMITable_Iterator");
  for (auto& i : O(t)->items) if (isa(i, k)) x->items.push_back(i);
  return ret(x);
}
API void* CSharp_new_ModelData_PMITable_PMIDataIterator__SWIG_0(void* t) { return iter(t, "ModelData_PMIData"); }
API void* CSharp_new_ModelData_PMITable_SavedViewIterator__SWIG_0(void* t) { return iter(t, "ModelData_PMISavedView"); }
API B CSharp_ModelData_PMITable_PMIDataIterator_HasNext(void* h) { return CSharp_ModelData_Shape_Iterator_HasNext(h); }
API void* CSharp_ModelData_PMITable_PMIDataIterator_Next(void* h) { return CSharp_ModelData_Shape_Iterator_Next(h); }
API B CSharp_ModelData_PMITable_SavedViewIterator_HasNext(void* h) { return CSharp_ModelData_Shape_Iterator_HasNext(h); }
API void* CSharp_ModelData_PMITable_SavedViewIterator_Next(void* h) { return CSharp_ModelData_Shape_Iterator_Next(h); }
API void CSharp_ModelData_PMIGraphicalElement_AddComponent__SWIG_0(void* h, void* c) { if (!R(c)) { pend("null component"); return; } O(h)->items.push_back(R(c)); }
API void CSharp_ModelData_PMIGraphicalElement_AddComponent__SWIG_1(void* h, void* c) { CSharp_ModelData_PMIGraphicalElement_AddComponent__SWIG_0(h, c); }
API void CSharp_ModelData_PMIGraphicalElement_Accept(void* h, void* v) {
  auto cs = O(h)->items;
  for (auto& c : cs) call(v, isa(c, "ModelData_PMITextComponent") ? 1 : isa(c, "ModelData_PMITriangulatedComponent") ? 2 : 0, c);
}
API void* CSharp_new_ModelData_PMIGraphicalElementComponentVisitor__SWIG_0() { return mk("ModelData_PMIGraphicalElementComponentVisitor"); }
API void CSharp_ModelData_PMIGraphicalElementComponentVisitor_director_connect(void* h, void* c0, void* c1, void* c2) { connect(h, {c0, c1, c2}); }
API void CSharp_ModelData_PMIGraphicalElementComponentVisitor_Apply__SWIG_0(void*, void*) {}
API void CSharp_ModelData_PMIGraphicalElementComponentVisitor_Apply__SWIG_1(void*, void*) {}
API void CSharp_ModelData_PMIGraphicalElementComponentVisitor_Apply__SWIG_2(void*, void*) {}
// Converter: an outline's polylines (x y in the plane) are placed in 3D on the plane's placement.
API void* CSharp_ModelData_PMIConverter_Convert(void*, void* ol, void* pl) {
  Obj* o = O(ol); Obj* p = O(pl);
  if (!R(ol) || !R(pl)) return nullptr;
  Frame f = frame(p->o["Position"]);
  P s = make("ModelData_PolyLineSet");
  vec(s.get(), "Lines") = vec(o, "Lines");
  for (size_t i = 0; i + 1 < o->v.size(); i += 2) { V q = onFrame(f, o->v[i], o->v[i + 1], 0); s->v.insert(s->v.end(), q.begin(), q.end()); }
  return ret(s);
}

// A shape's appearance in a B-rep representation is the one kept on the shape (none unless given);
// SetAppearance keeps it there.
API void* CSharp_ModelData_BRepRepresentation_Appearance(void* h, void* s) { O(h); return R(s) ? get(s, "Appearance") : nullptr; }
API void CSharp_ModelData_BRepRepresentation_SetAppearance(void* h, void* s, void* a) { O(h); O(s)->o["Appearance"] = R(a); }

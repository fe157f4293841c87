// Stand-in for the native EvdaRexMTK library (not the real kernel): sheet-metal recognition,
// unfolding and DFM, and wall thickness. Each entry states the plain rule it follows.
// Geometry read from the core's kept keys: face o Surface, n UMin UMax VMin VMax; plane and
// cylinder o Position (o Location, Axis, XDirection), n Radius; triangle set v xyz, o Indices (v).
#include "kernel.h"
#include <algorithm>

API void* CSharp_ModelData_Surface_Value(void* h, double u, double v);

namespace {
struct V { double x, y, z; };
V operator+(V a, V b) { return {a.x + b.x, a.y + b.y, a.z + b.z}; }
V operator-(V a, V b) { return {a.x - b.x, a.y - b.y, a.z - b.z}; }
V operator*(V a, double s) { return {a.x * s, a.y * s, a.z * s}; }
double dot(V a, V b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
V cross(V a, V b) { return {a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x}; }
V unit(V a) { double l = std::sqrt(dot(a, a)); return l > 0 ? a * (1 / l) : a; }
P ob(const P& x, const char* k) { if (!x) return P(); auto i = x->o.find(k); return i == x->o.end() ? P() : i->second; }
double nv(const P& x, const char* k) { if (!x) return 0; auto i = x->n.find(k); return i == x->n.end() ? 0 : i->second; }
V vec(const P& x, V d) { return x ? V{nv(x, "X"), nv(x, "Y"), nv(x, "Z")} : d; }
bool isa(const P& x, const char* c) { return x && evx_isa(x->kind, c); }
P surf(const P& f) { return ob(f, "Surface"); }
bool planar(const P& f) { return isa(surf(f), "ModelData_Plane"); }
bool cylinder(const P& f) { return isa(surf(f), "ModelData_CylindricalSurface"); }
// Normal of a plane face: its Axis. A face's point at (u, v) is its surface's, by the core's rule
// (ModelData_Surface::Value).
V axis(const P& f) { return unit(vec(ob(ob(surf(f), "Position"), "Axis"), {0, 0, 1})); }
V loc(const P& f) { return vec(ob(ob(surf(f), "Position"), "Location"), {0, 0, 0}); }
V onFace(const P& f, double u, double v) { P s = surf(f); void* q = CSharp_ModelData_Surface_Value(&s, u, v); V p = vec(R(q), {0, 0, 0}); del(q); return p; }
// Two cylindrical faces are coaxial when their axes lie on one line.
bool coaxial(const P& f, const P& g) { V c = cross(axis(f), axis(g)), e = cross(loc(g) - loc(f), axis(f)); return dot(c, c) < 1e-12 && dot(e, e) < 1e-12; }
// The outer side of a bend: a cylindrical face coaxial with one of smaller radius in the same shape.
bool outer(const P& f, const std::vector<P>& fs) {
  for (auto& g : fs) if (cylinder(g) && coaxial(f, g) && nv(surf(g), "Radius") < nv(surf(f), "Radius")) return true;
  return false;
}
bool fullTurn(const P& f) { return nv(f, "UMax") - nv(f, "UMin") >= 2 * M_PI - 1e-9; }
double sub(void* h, const char* o, const char* k) { return nv(ob(R(h), o), k); }
void faces(const P& s, std::vector<P>& out) {
  if (isa(s, "ModelData_Face")) out.push_back(s);
  else if (s) for (auto& c : s->items) faces(c, out);
}

// Wall thickness. Each planar face (or triangle) is a wall with a point c, outward normal n (the
// plane's axis, or the triangle's winding) and its outline p (the face's corners, or the triangle's).
// Its thickness is the distance to the nearest wall behind it that faces the opposite way and lies
// across from c (c, moved along n, falls inside b's outline): min over such b of (c - c_b) . n; its
// points are c and c projected onto b's plane. Data keeps the min and max over walls, their points,
// the per-wall list.
struct Wall { V c, n; std::vector<V> p; };
Wall wall(const P& f) {
  double u0 = nv(f, "UMin"), u1 = nv(f, "UMax"), v0 = nv(f, "VMin"), v1 = nv(f, "VMax");
  return {onFace(f, (u0 + u1) / 2, (v0 + v1) / 2), axis(f), {onFace(f, u0, v0), onFace(f, u1, v0), onFace(f, u1, v1), onFace(f, u0, v1)}};
}
std::vector<Wall> walls(const P& s) {
  std::vector<Wall> w; std::vector<P> fs; faces(s, fs);
  for (auto& f : fs) if (planar(f)) w.push_back(wall(f));
  return w;
}
// c lies across b when it is on the inner side of each edge of b's outline (counterclockwise about b.n).
bool across(V c, const Wall& b) {
  for (size_t i = 0; i < b.p.size(); ++i)
    if (dot(cross(b.p[(i + 1) % b.p.size()] - b.p[i], c - b.p[i]), b.n) < -1e-9) return false;
  return true;
}
std::vector<Wall> tris(const P& its) {
  std::vector<Wall> w; P ix = ob(its, "Indices");
  if (!ix) return w;
  const auto& c = its->v;
  auto p = [&](double i) { size_t k = (size_t)i * 3; return k + 2 < c.size() ? V{c[k], c[k + 1], c[k + 2]} : V{0, 0, 0}; };
  for (size_t i = 0; i + 2 < ix->v.size(); i += 3) {
    V a = p(ix->v[i]), b = p(ix->v[i + 1]), d = p(ix->v[i + 2]);
    w.push_back({(a + b + d) * (1.0 / 3), unit(cross(b - a, d - a)), {a, b, d}});
  }
  return w;
}
double facing(const Wall& a, const std::vector<Wall>& ws) {
  double best = -1;
  for (auto& b : ws) {
    double d = dot(a.c - b.c, a.n);
    if (dot(a.n, b.n) < -0.999999 && d > 1e-9 && across(a.c, b) && (best < 0 || d < best)) best = d;
  }
  return best;
}
void setPoint(void* h, V p) { Obj* x = O(h); x->n["X"] = p.x; x->n["Y"] = p.y; x->n["Z"] = p.z; }
P pointObj(V p, const char* k = "ModelData_Point") { P x = make(k); x->n["X"] = p.x; x->n["Y"] = p.y; x->n["Z"] = p.z; return x; }
void* wallData(void* h, const std::vector<Wall>& ws, const P& in) {
  O(h);
  P d = make("WallThickness_Data"), list = make("MTKBase_DoubleList");
  d->o["Input"] = in;
  bool any = false;
  for (auto& a : ws) {
    double t = facing(a, ws);
    if (t < 0) continue;
    list->v.push_back(t);
    for (int m = 0; m < 2; ++m) {
      const char* k = m ? "MaxThickness" : "MinThickness";
      if (any && (m ? t <= d->n[k] : t >= d->n[k])) continue;
      d->n[k] = t;
      d->o[m ? "Max1" : "Min1"] = pointObj(a.c); d->o[m ? "Max2" : "Min2"] = pointObj(a.c - a.n * t);
    }
    any = true;
  }
  d->o["ThicknessList"] = list;
  return ret(d);
}
// A shell's sheet thickness is the smallest wall thickness between its facing planar faces (0 if none).
double shellThickness(const P& s) {
  auto ws = walls(s); double t = -1;
  for (auto& a : ws) { double d = facing(a, ws); if (d > 0 && (t < 0 || d < t)) t = d; }
  return t < 0 ? 0 : t;
}

// Recognizer: a cylindrical face spanning a full turn is a hole through the sheet: a SheetMetal_Hole of
// the cylinder's radius, depth its V range, axis the cylinder's position. Any other cylindrical face
// whose neighbours in the shape's face order are both planar is a bend: radius of the cylinder, angle
// its U range, width its V range (its length is the arc radius * angle). Of two coaxial cylinders (the
// two sides of one bend, radii differing by the thickness) only the inner one is the bend.
P recognize(const P& s) {
  P list = make("MTKBase_FeatureList"); std::vector<P> fs; faces(s, fs);
  for (size_t i = 0; i < fs.size(); ++i) {
    if (cylinder(fs[i]) && fullTurn(fs[i])) {
      P h = make("SheetMetal_Hole"); h->n["Radius"] = nv(surf(fs[i]), "Radius"); h->n["Depth"] = nv(fs[i], "VMax") - nv(fs[i], "VMin");
      h->o["Axis"] = ob(surf(fs[i]), "Position"); h->o["Shape"] = fs[i];
      list->items.push_back(h);
      continue;
    }
    if (i == 0 || i + 1 == fs.size() || !cylinder(fs[i]) || !planar(fs[i - 1]) || !planar(fs[i + 1]) || outer(fs[i], fs)) continue;
    P b = make("SheetMetal_Bend"); double r = nv(surf(fs[i]), "Radius"), a = nv(fs[i], "UMax") - nv(fs[i], "UMin");
    b->n["Radius"] = r; b->n["Angle"] = a; b->n["Width"] = nv(fs[i], "VMax") - nv(fs[i], "VMin");
    b->o["Shape"] = fs[i];
    list->items.push_back(b);
  }
  return list;
}
// The smallest and largest position of face f's corners along direction e.
void span(const P& f, V e, double& lo, double& hi) {
  lo = 1e300; hi = -1e300;
  for (double u : {nv(f, "UMin"), nv(f, "UMax")})
    for (double v : {nv(f, "VMin"), nv(f, "VMax")}) { double p = dot(onFace(f, u, v), e); lo = std::min(lo, p); hi = std::max(hi, p); }
}
// Unfolder: lays one sheet side flat, face after face along X on the plane z = 0. The flat frame's Y
// is the V direction w of the first face laid. A face's length is its extent across w: a planar face's
// in its plane, a cylindrical one's the developed length angle * (radius + K * thickness); its width
// range is its corners' positions along w. Full-turn cylinders (holes), the outer of two coaxial
// cylinders and other faces are left out. A closed solid (a planar face has an opposite one across it
// at the thickness) lays only the first of each such pair in the face order, leaving out the faces
// without one (end and edge faces). Length is the sum, width the span of the width ranges; the flat
// pattern keeps the input faces (items) in the order of the unfolded shell's faces, and its drawing
// holds the unfolded shell.
P unfold(const P& s, double t, double k) {
  P fp = make("SheetMetal_FlatPattern"), shell = make("ModelData_Shell"), pl = make("ModelData_Plane"), pos = make("ModelData_Axis3Placement");
  pos->o["Location"] = pointObj({0, 0, 0}); pos->o["Axis"] = pointObj({0, 0, 1}, "ModelData_Direction"); pos->o["XDirection"] = pointObj({1, 0, 0}, "ModelData_Direction");
  pl->o["Position"] = pos;
  std::vector<P> fs; faces(s, fs);
  std::vector<int> side(fs.size());  // 1: first of an opposite pair at the thickness, 2: second
  for (size_t i = 0; i < fs.size(); ++i)
    for (size_t j = 0; j < fs.size() && !side[i] && planar(fs[i]); ++j)
      if (planar(fs[j]) && std::fabs(facing(wall(fs[i]), {wall(fs[j])}) - t) < 1e-6) side[i] = j > i ? 1 : 2;
  bool closed = std::count(side.begin(), side.end(), 1) > 0;
  double x = 0, v0 = 0, v1 = 0; V w{0, 1, 0};
  for (size_t i = 0; i < fs.size(); ++i) {
    const P& f = fs[i];
    if (cylinder(f) ? fullTurn(f) || outer(f, fs) : !planar(f) || (closed && side[i] != 1)) continue;
    if (shell->items.empty()) w = unit(onFace(f, 0, 1) - onFace(f, 0, 0));
    double a, b, lo, hi; span(f, cross(axis(f), w), a, b); span(f, w, lo, hi);
    double len = cylinder(f) ? (nv(f, "UMax") - nv(f, "UMin")) * (nv(surf(f), "Radius") + k * t) : b - a;
    P g = make("ModelData_Face"); g->o["Surface"] = pl;
    g->n["UMin"] = x; g->n["UMax"] = x += len; g->n["VMin"] = lo; g->n["VMax"] = hi;
    if (shell->items.empty() || lo < v0) v0 = lo;
    if (shell->items.empty() || hi > v1) v1 = hi;
    shell->items.push_back(g); fp->items.push_back(f);
  }
  P dw = make("ModelData_Drawing"); dw->items.push_back(shell);
  fp->o["MainShape"] = s; fp->o["UnfoldedShell"] = shell; fp->o["ToDrawing"] = dw;
  fp->n["Length"] = x; fp->n["Width"] = v1 - v0; fp->n["Thickness"] = t; fp->n["Perimeter"] = 2 * (x + v1 - v0);
  return fp;
}
double kf(void* u) { return num(u, "KFactor"); }
P data(void* s, double t) {
  P d = make("SheetMetal_Data"); d->o["Shape"] = R(s); d->n["Thickness"] = t;
  d->o["FeatureList"] = make("MTKBase_FeatureList"); d->o["FlatPattern"] = make("SheetMetal_FlatPattern");
  return d;
}
// Analyzer: runs its tools on the data's shape and thickness: a recognizer fills the feature list,
// an unfolder the flat pattern. Null data is refused.
void runTools(void* a, void* dh) {
  P d = R(dh);
  if (!d) return pend("null handle");
  for (auto& tool : O(a)->items) {
    if (isa(tool, "SheetMetal_FeatureRecognizer")) d->o["FeatureList"] = recognize(ob(d, "Shape"));
    if (isa(tool, "SheetMetal_Unfolder")) d->o["FlatPattern"] = unfold(ob(d, "Shape"), nv(d, "Thickness"), nv(tool, "KFactor"));
  }
}
// Distance between the lines of two axis placements: along their common normal, or from a point of
// one to the other when they are parallel.
double apart(const P& a, const P& b) {
  V d = vec(ob(b, "Location"), {0, 0, 0}) - vec(ob(a, "Location"), {0, 0, 0}), n = unit(vec(ob(a, "Axis"), {0, 0, 1}));
  V c = cross(n, unit(vec(ob(b, "Axis"), {0, 0, 1}))), e = cross(d, n);
  return dot(c, c) > 1e-12 ? std::fabs(dot(d, unit(c))) : std::sqrt(dot(e, e));
}
// An issue of kind k with the sheet thickness and its limit ratio, appended to l.
P issue(const P& l, const char* k, double t, const char* ratio, double r) {
  P i = make(k); i->n["ActualSheetThickness"] = t; i->n[ratio] = r; l->items.push_back(i); return i;
}
// DFM: each bend whose radius is below MinBendRadiusToSheetThicknessRatio * thickness gives a
// small-radius bend issue; each hole whose diameter is below MinHoleDiameterToSheetThicknessRatio *
// thickness a small-diameter hole issue; each hole and recognized bend whose distance (between the
// hole's axis and the bend's cylinder axis, less the hole's radius: from the hole's edge to where the
// bend starts) is below MinDistanceBetweenHoleAndBendToSheetThicknessRatio * thickness a
// small-distance issue.
void* dfm(void* a, const P& features, double t) {
  P l = make("MTKBase_FeatureList"); double r = sub(a, "Parameters", "MinBendRadiusToSheetThicknessRatio");
  double hr = sub(a, "Parameters", "MinHoleDiameterToSheetThicknessRatio"), br = sub(a, "Parameters", "MinDistanceBetweenHoleAndBendToSheetThicknessRatio");
  for (auto& f : features->items) {
    if (isa(f, "SheetMetal_Hole") && 2 * nv(f, "Radius") < hr * t)
      issue(l, "DFMSheetMetal_SmallDiameterHoleIssue", t, "ExpectedMinDiameterToSheetThicknessRatio", hr)->o["SheetMetalHole"] = f;
    for (auto& b : features->items) {
      P pos = ob(surf(ob(b, "Shape")), "Position");
      if (!isa(f, "SheetMetal_Hole") || !ob(f, "Axis") || !isa(b, "SheetMetal_Bend") || !pos) continue;
      double d = apart(ob(f, "Axis"), pos) - nv(f, "Radius");
      if (d >= br * t) continue;
      P i = issue(l, "DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue", t, "ExpectedMinDistanceBetweenFeaturesToSheetThicknessRatio", br);
      i->o["Hole"] = f; i->o["Bend"] = b; i->n["ActualDistanceBetweenFeatures"] = d;
    }
    if (!isa(f, "SheetMetal_Bend") || nv(f, "Radius") >= r * t) continue;
    issue(l, "DFMSheetMetal_SmallRadiusBendIssue", t, "ExpectedMinRadiusToSheetThicknessRatio", r)->o["Bend"] = f;
  }
  return ret(l);
}
P params() {
  P p = make("DFMSheetMetal_AnalyzerParameters"), sz = make("DFMSheetMetal_SheetSizeStandardSizeParameters");
  sz->o["StandardSizeList"] = make("DFMSheetMetal_SheetSizeStandardSizeList");
  p->o["SheetSizeStandardSizeParameters"] = sz; p->o["SheetThicknessStandardSizeParameters"] = make("DFMBase_StandardSizeParameters");
  p->o["BendReliefParameters"] = make("DFMSheetMetal_BendReliefParameters");
  p->o["NotchParameters"] = make("DFMSheetMetal_NotchParameters"); p->o["TabParameters"] = make("DFMSheetMetal_TabParameters");
  return p;
}
}  // namespace

// Feature recognizer on a solid, a shell or data's shape (the thickness does not change which faces are bends).
API void* CSharp_SheetMetal_FeatureRecognizer_Perform__SWIG_1(void* h, void* s, double) { O(h); O(s); return ret(recognize(R(s))); }
API void* CSharp_SheetMetal_FeatureRecognizer_Perform__SWIG_0(void* h, void* s, double t, void*) { return CSharp_SheetMetal_FeatureRecognizer_Perform__SWIG_1(h, s, t); }
API void* CSharp_SheetMetal_FeatureRecognizer_Perform__SWIG_3(void* h, void* s) { return CSharp_SheetMetal_FeatureRecognizer_Perform__SWIG_1(h, s, 0); }
API void* CSharp_SheetMetal_FeatureRecognizer_Perform__SWIG_2(void* h, void* s, void*) { return CSharp_SheetMetal_FeatureRecognizer_Perform__SWIG_1(h, s, 0); }
API void CSharp_SheetMetal_FeatureRecognizer_Perform__SWIG_5(void* h, void* d) { O(h); O(d)->o["FeatureList"] = recognize(ob(R(d), "Shape")); }
API void CSharp_SheetMetal_FeatureRecognizer_Perform__SWIG_4(void* h, void* d, void*) { CSharp_SheetMetal_FeatureRecognizer_Perform__SWIG_5(h, d); }

// Unfolder; the K-factor defaults to 0.5 (neutral layer at mid-thickness) until one is set.
API void* CSharp_new_SheetMetal_Unfolder__SWIG_0() { P u = make("SheetMetal_Unfolder"); u->n["KFactor"] = 0.5; return ret(u); }
API void* CSharp_SheetMetal_Unfolder_Perform__SWIG_1(void* h, void* s, double t) { O(s); return ret(unfold(R(s), t, kf(h))); }
API void* CSharp_SheetMetal_Unfolder_Perform__SWIG_0(void* h, void* s, double t, void*) { return CSharp_SheetMetal_Unfolder_Perform__SWIG_1(h, s, t); }
API void* CSharp_SheetMetal_Unfolder_Perform__SWIG_3(void* h, void* s) { O(s); return ret(unfold(R(s), shellThickness(R(s)), kf(h))); }
API void* CSharp_SheetMetal_Unfolder_Perform__SWIG_2(void* h, void* s, void*) { return CSharp_SheetMetal_Unfolder_Perform__SWIG_3(h, s); }
// From a planar face of the shell: the face must be planar and one of the shell's faces.
API void* CSharp_SheetMetal_Unfolder_Perform__SWIG_5(void* h, void* f, void* s) {
  std::vector<P> fs; O(f); O(s); faces(R(s), fs);
  bool in = false; for (auto& g : fs) in |= g == R(f);
  if (!planar(R(f)) || !in) { pend(in ? "the face is not planar" : "the face is not in the shell"); return nullptr; }
  return CSharp_SheetMetal_Unfolder_Perform__SWIG_3(h, s);
}
API void* CSharp_SheetMetal_Unfolder_Perform__SWIG_4(void* h, void* f, void* s, void*) { return CSharp_SheetMetal_Unfolder_Perform__SWIG_5(h, f, s); }
API void CSharp_SheetMetal_Unfolder_Perform__SWIG_7(void* h, void* d) { O(d)->o["FlatPattern"] = unfold(ob(R(d), "Shape"), num(d, "Thickness"), kf(h)); }
API void CSharp_SheetMetal_Unfolder_Perform__SWIG_6(void* h, void* d, void*) { CSharp_SheetMetal_Unfolder_Perform__SWIG_7(h, d); }

// Flat pattern: null until made from a shape; the related shape of an input face is its unfolded face
// (none for a shape not in the pattern; a null shape is refused).
API void* CSharp_new_SheetMetal_FlatPattern__SWIG_1(void* i) { O(i); return ret(R(i)); }
API B CSharp_SheetMetal_FlatPattern_IsNull(void* h) { return !ob(R(h), "MainShape"); }
API void* CSharp_SheetMetal_FlatPattern_RelatedShape(void* h, void* s) {
  Obj* x = O(h); O(s); P u = ob(R(h), "UnfoldedShell");
  for (size_t i = 0; u && i < x->items.size() && i < u->items.size(); ++i) if (x->items[i] == R(s)) return ret(u->items[i]);
  return nullptr;
}
API B CSharp_SheetMetal_BendRelief_IsNull(void* h) { return !ob(R(h), "Shape"); }

// Analyzer and data: data keeps the shape, thickness, feature list and flat pattern.
API void* CSharp_new_SheetMetal_Data() { return ret(data(nullptr, 0)); }
API B CSharp_SheetMetal_Data_IsEmpty(void* h) { P d = R(h); O(h); P l = ob(d, "FeatureList"); return (!l || l->items.empty()) && !ob(ob(d, "FlatPattern"), "MainShape"); }
API void CSharp_SheetMetal_Analyzer_AddTool(void* h, void* t) { O(t); O(h)->items.push_back(R(t)); }
API void CSharp_SheetMetal_Analyzer_Perform__SWIG_5(void* h, void* d) { runTools(h, d); }
API void CSharp_SheetMetal_Analyzer_Perform__SWIG_4(void* h, void* d, void*) { runTools(h, d); }
API void* CSharp_SheetMetal_Analyzer_Perform__SWIG_1(void* h, void* s, double t) { O(s); void* d = ret(data(s, t)); runTools(h, d); return d; }
API void* CSharp_SheetMetal_Analyzer_Perform__SWIG_0(void* h, void* s, double t, void*) { return CSharp_SheetMetal_Analyzer_Perform__SWIG_1(h, s, t); }
API void* CSharp_SheetMetal_Analyzer_Perform__SWIG_3(void* h, void* s) { O(s); return CSharp_SheetMetal_Analyzer_Perform__SWIG_1(h, s, shellThickness(R(s))); }
API void* CSharp_SheetMetal_Analyzer_Perform__SWIG_2(void* h, void* s, void*) { return CSharp_SheetMetal_Analyzer_Perform__SWIG_3(h, s); }

// DFM analyzer: on a solid or shell it recognizes the bends and holes first; on data it uses the data's list.
API void* CSharp_new_DFMSheetMetal_AnalyzerParameters() { return ret(params()); }
API void* CSharp_new_DFMSheetMetal_Analyzer__SWIG_0() { P a = make("DFMSheetMetal_Analyzer"); a->o["Parameters"] = params(); return ret(a); }
API void* CSharp_new_DFMSheetMetal_SheetSizeStandardSizeParameters__SWIG_0() { P p = make("DFMSheetMetal_SheetSizeStandardSizeParameters"); p->o["StandardSizeList"] = make("DFMSheetMetal_SheetSizeStandardSizeList"); return ret(p); }
API void* CSharp_DFMSheetMetal_Analyzer_Perform__SWIG_1(void* h, void* s, double t) { O(s); return dfm(h, recognize(R(s)), t); }
API void* CSharp_DFMSheetMetal_Analyzer_Perform__SWIG_0(void* h, void* s, double t, void*) { return CSharp_DFMSheetMetal_Analyzer_Perform__SWIG_1(h, s, t); }
API void* CSharp_DFMSheetMetal_Analyzer_Perform__SWIG_3(void* h, void* s) { O(s); return dfm(h, recognize(R(s)), shellThickness(R(s))); }
API void* CSharp_DFMSheetMetal_Analyzer_Perform__SWIG_2(void* h, void* s, void*) { return CSharp_DFMSheetMetal_Analyzer_Perform__SWIG_3(h, s); }
API void* CSharp_DFMSheetMetal_Analyzer_Perform__SWIG_5(void* h, void* d) { O(d); P l = ob(R(d), "FeatureList"); return dfm(h, l ? l : make("MTKBase_FeatureList"), num(d, "Thickness")); }
API void* CSharp_DFMSheetMetal_Analyzer_Perform__SWIG_4(void* h, void* d, void*) { return CSharp_DFMSheetMetal_Analyzer_Perform__SWIG_5(h, d); }
AT(DFMSheetMetal_SheetSizeStandardSizeList_StandartSize__SWIG_0, unsigned)

// Issue values that follow from the kept ones: an expected limit is its ratio times the sheet
// thickness (or the named size); an actual value is read from the kept feature.
#define DER(f, e) API double CSharp_##f(void* h) { return e; }
#define RT(r) num(h, #r) * num(h, "ActualSheetThickness")
// A bend's length is its arc: radius * angle.
DER(SheetMetal_Bend_Length, num(h, "Radius") * num(h, "Angle"))
DER(DFMSheetMetal_SmallRadiusBendIssue_ExpectedMinRadius, RT(ExpectedMinRadiusToSheetThicknessRatio))
DER(DFMSheetMetal_SmallRadiusBendIssue_ActualRadius, sub(h, "Bend", "Radius"))
DER(DFMSheetMetal_InconsistentRadiusBendIssue_ActualRadius, sub(h, "Bend", "Radius"))
DER(DFMSheetMetal_IrregularRadiusOpenHemBendIssue_ExpectedRadius, RT(ExpectedRadiusToSheetThicknessRatio))
DER(DFMSheetMetal_IrregularRadiusOpenHemBendIssue_ActualRadius, sub(h, "Bend", "Radius"))
DER(DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue_ExpectedCornerFilletRadius, RT(ExpectedCornerFilletRadiusToSheetThicknessRatio))
DER(DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue_ActualCornerFilletRadius, sub(h, "Notch", "CornerFilletRadius"))
DER(DFMSheetMetal_IrregularDepthExtrudedHoleIssue_ExpectedMinExtrudedHeight, RT(ExpectedMinExtrudedHeightToSheetThicknessRatio))
DER(DFMSheetMetal_IrregularDepthExtrudedHoleIssue_ExpectedMaxExtrudedHeight, num(h, "ExpectedMaxExtrudedHeightToInnerDiameterRatio") * 2 * sub(h, "SheetMetalHole", "Radius"))
DER(DFMSheetMetal_IrregularDepthExtrudedHoleIssue_ActualExtrudedHeight, sub(h, "SheetMetalHole", "Depth"))
DER(DFMSheetMetal_IrregularSizeNotchIssue_ExpectedWidth, sub(h, "ExpectedNotchParameters", "MinWidthToSheetThicknessRatio") * num(h, "ActualSheetThickness"))
DER(DFMSheetMetal_IrregularSizeNotchIssue_ExpectedLength, sub(h, "ExpectedNotchParameters", "MaxLengthToWidthRatio") * sub(h, "Notch", "Width"))
DER(DFMSheetMetal_IrregularSizeNotchIssue_ActualWidth, sub(h, "Notch", "Width"))
DER(DFMSheetMetal_IrregularSizeNotchIssue_ActualLength, sub(h, "Notch", "Length"))
DER(DFMSheetMetal_IrregularSizeTabIssue_ExpectedWidth, sub(h, "ExpectedTabParameters", "MinWidthToSheetThicknessRatio") * num(h, "ActualSheetThickness"))
DER(DFMSheetMetal_IrregularSizeTabIssue_ExpectedLength, sub(h, "ExpectedTabParameters", "MaxLengthToWidthRatio") * sub(h, "Tab", "Width"))
DER(DFMSheetMetal_IrregularSizeTabIssue_ActualWidth, sub(h, "Tab", "Width"))
DER(DFMSheetMetal_IrregularSizeTabIssue_ActualLength, sub(h, "Tab", "Length"))
DER(DFMSheetMetal_LargeDepthBeadIssue_ExpectedMaxDepth, RT(ExpectedMaxDepthToSheetThicknessRatio))
DER(DFMSheetMetal_LargeDepthBeadIssue_ActualDepth, sub(h, "Bead", "Depth"))
DER(DFMSheetMetal_SmallDepthLouverIssue_ExpectedMinDepth, RT(ExpectedMinDepthToSheetThicknessRatio))
DER(DFMSheetMetal_SmallDepthLouverIssue_ActualDepth, sub(h, "Louver", "Depth"))
DER(DFMSheetMetal_SmallDiameterHoleIssue_ExpectedMinDiameter, RT(ExpectedMinDiameterToSheetThicknessRatio))
DER(DFMSheetMetal_SmallDiameterHoleIssue_ActualDiameter, 2 * sub(h, "SheetMetalHole", "Radius"))
DER(DFMSheetMetal_SmallDistanceBetweenFeaturesIssue_ExpectedMinDistanceBetweenFeatures, RT(ExpectedMinDistanceBetweenFeaturesToSheetThicknessRatio))
DER(DFMSheetMetal_SmallLengthFlangeIssue_ExpectedMinLength, RT(ExpectedMinLengthToSheetThicknessRatio))
DER(DFMSheetMetal_SmallLengthHemBendFlangeIssue_ExpectedMinLength, RT(ExpectedMinLengthToSheetThicknessRatio))
// Expected relief: width = MinWidthToSheetThicknessRatio * thickness, length = MinLengthToBendRadiusRatio * bend radius.
API void* CSharp_DFMSheetMetal_IrregularSizeBendReliefIssue_ExpectedMinBendRelief(void* h) {
  P r = make("SheetMetal_BendRelief");
  r->n["Width"] = sub(h, "ExpectedMinReliefParameters", "MinWidthToSheetThicknessRatio") * num(h, "ActualSheetThickness");
  r->n["Length"] = sub(h, "ExpectedMinReliefParameters", "MinLengthToBendRadiusRatio") * sub(h, "Bend", "Radius");
  return ret(r);
}
// Actual reliefs: the kept ones, else a null relief.
API void* CSharp_DFMSheetMetal_IrregularSizeBendReliefIssue_FirstActualRelief(void* h) { void* r = get(h, "FirstActualRelief"); return r ? r : mk("SheetMetal_BendRelief"); }
API void* CSharp_DFMSheetMetal_IrregularSizeBendReliefIssue_SecondActualRelief(void* h) { void* r = get(h, "SecondActualRelief"); return r ? r : mk("SheetMetal_BendRelief"); }

// Volume removed from the flat pattern's sheet: a hole pi r^2 t; a cutout the largest area its
// perimeter encloses (P^2 / 4 pi) times t.
API double CSharp_Measurements_Volume_Compute__SWIG_3(void* h, void* fp) { return M_PI * std::pow(num(h, "Radius"), 2) * num(fp, "Thickness"); }
API double CSharp_Measurements_Volume_Compute__SWIG_4(void* c, void* fp) { return std::pow(num(c, "Perimeter"), 2) / (4 * M_PI) * num(fp, "Thickness"); }

// Wall thickness analyzer (the resolution is not needed for planes and triangles).
API void* CSharp_WallThickness_Analyzer_Perform__SWIG_3(void* h, void* s) { O(s); return wallData(h, walls(R(s)), R(s)); }
API void* CSharp_WallThickness_Analyzer_Perform__SWIG_2(void* h, void* s, void*) { return CSharp_WallThickness_Analyzer_Perform__SWIG_3(h, s); }
API void* CSharp_WallThickness_Analyzer_Perform__SWIG_1(void* h, void* s, unsigned) { return CSharp_WallThickness_Analyzer_Perform__SWIG_3(h, s); }
API void* CSharp_WallThickness_Analyzer_Perform__SWIG_0(void* h, void* s, unsigned, void*) { return CSharp_WallThickness_Analyzer_Perform__SWIG_3(h, s); }
API void* CSharp_WallThickness_Analyzer_Perform__SWIG_7(void* h, void* t) { O(t); return wallData(h, tris(R(t)), R(t)); }
API void* CSharp_WallThickness_Analyzer_Perform__SWIG_6(void* h, void* t, void*) { return CSharp_WallThickness_Analyzer_Perform__SWIG_7(h, t); }
API void* CSharp_WallThickness_Analyzer_Perform__SWIG_5(void* h, void* t, unsigned) { return CSharp_WallThickness_Analyzer_Perform__SWIG_7(h, t); }
API void* CSharp_WallThickness_Analyzer_Perform__SWIG_4(void* h, void* t, unsigned, void*) { return CSharp_WallThickness_Analyzer_Perform__SWIG_7(h, t); }
API void* CSharp_new_WallThickness_Data__SWIG_1(void* i) { O(i); return ret(R(i)); }
API B CSharp_WallThickness_Data_IsEmpty(void* h) { return !O(h)->o.count("Min1"); }
API void* CSharp_WallThickness_Data_ThicknessList(void* h) { void* l = get(h, "ThicknessList"); return l ? l : mk("MTKBase_DoubleList"); }
API void CSharp_WallThickness_Data_PointsOfMinThickness(void* h, void* a, void* b) { O(h); setPoint(a, vec(ob(R(h), "Min1"), {0, 0, 0})); setPoint(b, vec(ob(R(h), "Min2"), {0, 0, 0})); }
API void CSharp_WallThickness_Data_PointsOfMaxThickness(void* h, void* a, void* b) { O(h); setPoint(a, vec(ob(R(h), "Max1"), {0, 0, 0})); setPoint(b, vec(ob(R(h), "Max2"), {0, 0, 0})); }
// Thickness at a point of a planar face, or of a triangle of a set: the distance to the nearest
// opposite wall across from the point among the analysed solid's planar faces (or the set's own
// triangles); 0 if none.
static double thick(const Wall& a, const std::vector<Wall>& ws) { return std::max(0.0, facing(a, ws)); }
API double CSharp_WallThickness_Data_GetThickness__SWIG_0(void* h, void* f, double u, double v) {
  O(h); O(f);
  if (!planar(R(f))) return 0;
  return thick({onFace(R(f), u, v), axis(R(f))}, walls(ob(R(h), "Input")));
}
API double CSharp_WallThickness_Data_GetThickness__SWIG_1(void* h, void* t, int i) {
  O(h); O(t); auto ws = tris(R(t));
  if (i < 0 || i >= (int)ws.size()) { pend("index out of range"); return 0; }
  return thick(ws[i], ws);
}

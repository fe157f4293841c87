// Stand-in for the native EvdaRexMTK library (not the real kernel): sheet-metal recognition,
// unfolding and DFM, and wall thickness. Each entry states the plain rule it follows.
// Geometry read from the core's kept keys: face o Surface, n UMin UMax VMin VMax; plane and
// cylinder o Position (o Location, Axis, XDirection), n Radius; triangle set v xyz, o Indices (v).
#include "kernel.h"
#include <algorithm>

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
// Point of a plane face at (u, v): location + u * XDirection + v * (Axis x XDirection); normal: Axis.
V axis(const P& f) { return unit(vec(ob(ob(surf(f), "Position"), "Axis"), {0, 0, 1})); }
V onPlane(const P& f, double u, double v) {
  P pos = ob(surf(f), "Position");
  V n = axis(f), x = unit(vec(ob(pos, "XDirection"), std::fabs(n.x) < 0.9 ? V{1, 0, 0} : V{0, 1, 0}));
  x = unit(x - n * dot(x, n));
  return vec(ob(pos, "Location"), {0, 0, 0}) + x * u + cross(n, x) * v;
}
double sub(void* h, const char* o, const char* k) { return nv(ob(R(h), o), k); }
void faces(const P& s, std::vector<P>& out) {
  if (isa(s, "ModelData_Face")) out.push_back(s);
  else if (s) for (auto& c : s->items) faces(c, out);
}

// Wall thickness. Each planar face (or triangle) is a wall with a point c and outward normal n
// (the plane's axis, or the triangle's winding). Its thickness is the distance to the nearest wall
// behind it that faces the opposite way: min over such b of (c - c_b) . n; its points are c and
// c projected onto b's plane. Data keeps the min and max over walls, their points, the per-wall list.
struct Wall { V c, n; };
std::vector<Wall> walls(const P& s) {
  std::vector<Wall> w; std::vector<P> fs; faces(s, fs);
  for (auto& f : fs) if (planar(f)) w.push_back({onPlane(f, (nv(f, "UMin") + nv(f, "UMax")) / 2, (nv(f, "VMin") + nv(f, "VMax")) / 2), axis(f)});
  return w;
}
std::vector<Wall> tris(const P& its) {
  std::vector<Wall> w; P ix = ob(its, "Indices");
  if (!ix) return w;
  const auto& c = its->v;
  auto p = [&](double i) { size_t k = (size_t)i * 3; return k + 2 < c.size() ? V{c[k], c[k + 1], c[k + 2]} : V{0, 0, 0}; };
  for (size_t i = 0; i + 2 < ix->v.size(); i += 3) {
    V a = p(ix->v[i]), b = p(ix->v[i + 1]), d = p(ix->v[i + 2]);
    w.push_back({(a + b + d) * (1.0 / 3), unit(cross(b - a, d - a))});
  }
  return w;
}
double facing(const Wall& a, const std::vector<Wall>& ws) {
  double best = -1;
  for (auto& b : ws) {
    double d = dot(a.c - b.c, a.n);
    if (dot(a.n, b.n) < -0.999999 && d > 1e-9 && (best < 0 || d < best)) best = d;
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

// Recognizer: each cylindrical face whose neighbours in the shape's face order are both planar is a
// bend: radius of the cylinder, angle its U range, width its V range, length the arc radius * angle.
P recognize(const P& s) {
  P list = make("MTKBase_FeatureList"); std::vector<P> fs; faces(s, fs);
  for (size_t i = 1; i + 1 < fs.size(); ++i) {
    if (!cylinder(fs[i]) || !planar(fs[i - 1]) || !planar(fs[i + 1])) continue;
    P b = make("SheetMetal_Bend"); double r = nv(surf(fs[i]), "Radius"), a = nv(fs[i], "UMax") - nv(fs[i], "UMin");
    b->n["Radius"] = r; b->n["Angle"] = a; b->n["Width"] = nv(fs[i], "VMax") - nv(fs[i], "VMin"); b->n["Length"] = r * a;
    b->o["Shape"] = fs[i];
    list->items.push_back(b);
  }
  return list;
}
// Unfolder: lays the faces flat one after another along X on the plane z = 0: a planar face keeps
// its U extent, a cylindrical one becomes its developed length angle * (radius + K * thickness);
// other faces are left out. Each keeps its V range. Length is the sum, width the V span; the flat
// pattern keeps the input faces (items) in the order of the unfolded shell's faces.
P unfold(const P& s, double t, double k) {
  P fp = make("SheetMetal_FlatPattern"), shell = make("ModelData_Shell"), pl = make("ModelData_Plane"), pos = make("ModelData_Axis3Placement");
  pos->o["Location"] = pointObj({0, 0, 0}); pos->o["Axis"] = pointObj({0, 0, 1}, "ModelData_Direction"); pos->o["XDirection"] = pointObj({1, 0, 0}, "ModelData_Direction");
  pl->o["Position"] = pos;
  std::vector<P> fs; faces(s, fs);
  double x = 0, v0 = 0, v1 = 0;
  for (auto& f : fs) {
    double len = nv(f, "UMax") - nv(f, "UMin");
    if (cylinder(f)) len *= nv(surf(f), "Radius") + k * t;
    else if (!planar(f)) continue;
    P g = make("ModelData_Face"); g->o["Surface"] = pl;
    g->n["UMin"] = x; g->n["UMax"] = x += len; g->n["VMin"] = nv(f, "VMin"); g->n["VMax"] = nv(f, "VMax");
    if (shell->items.empty() || nv(f, "VMin") < v0) v0 = nv(f, "VMin");
    if (shell->items.empty() || nv(f, "VMax") > v1) v1 = nv(f, "VMax");
    shell->items.push_back(g); fp->items.push_back(f);
  }
  fp->o["MainShape"] = s; fp->o["UnfoldedShell"] = shell;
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
// an unfolder the flat pattern.
void runTools(void* a, void* dh) {
  P d = R(dh); O(dh);
  for (auto& tool : O(a)->items) {
    if (isa(tool, "SheetMetal_FeatureRecognizer")) d->o["FeatureList"] = recognize(ob(d, "Shape"));
    if (isa(tool, "SheetMetal_Unfolder")) d->o["FlatPattern"] = unfold(ob(d, "Shape"), nv(d, "Thickness"), nv(tool, "KFactor"));
  }
}
// DFM: each bend whose radius is below MinBendRadiusToSheetThicknessRatio * thickness gives a
// small-radius bend issue.
void* dfm(void* a, const P& features, double t) {
  P l = make("MTKBase_FeatureList"); double r = sub(a, "Parameters", "MinBendRadiusToSheetThicknessRatio");
  for (auto& f : features->items) {
    if (!isa(f, "SheetMetal_Bend") || nv(f, "Radius") >= r * t) continue;
    P i = make("DFMSheetMetal_SmallRadiusBendIssue");
    i->o["Bend"] = f; i->n["ActualSheetThickness"] = t; i->n["ExpectedMinRadiusToSheetThicknessRatio"] = r;
    l->items.push_back(i);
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

// Flat pattern: null until made from a shape; the related shape of an input face is its unfolded face.
API void* CSharp_new_SheetMetal_FlatPattern__SWIG_1(void* i) { O(i); return ret(R(i)); }
API B CSharp_SheetMetal_FlatPattern_IsNull(void* h) { return !ob(R(h), "MainShape"); }
API void* CSharp_SheetMetal_FlatPattern_RelatedShape(void* h, void* s) {
  Obj* x = O(h); P u = ob(R(h), "UnfoldedShell");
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

// DFM analyzer: on a solid or shell it recognizes the bends first; on data it uses the data's list.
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
// opposite wall among the analysed solid's planar faces (or the set's own triangles); 0 if none.
static double thick(const Wall& a, const std::vector<Wall>& ws) { return std::max(0.0, facing(a, ws)); }
API double CSharp_WallThickness_Data_GetThickness__SWIG_0(void* h, void* f, double u, double v) {
  O(h); O(f);
  if (!planar(R(f))) return 0;
  return thick({onPlane(R(f), u, v), axis(R(f))}, walls(ob(R(h), "Input")));
}
API double CSharp_WallThickness_Data_GetThickness__SWIG_1(void* h, void* t, int i) {
  O(h); O(t); auto ws = tris(R(t));
  if (i < 0 || i >= (int)ws.size()) { pend("index out of range"); return 0; }
  return thick(ws[i], ws);
}

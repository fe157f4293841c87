// Stand-in for the native EvdaRexMTK library (not the real kernel): the machining entries that do more
// than keep and return. Each rule is stated beside its code; the rest is in mtk_table.cpp.
#include "kernel.h"
#include <algorithm>
#include <set>

PENDING(EvdaRexMTK)

typedef std::vector<double> V3;
static V3 xyz(const P& p) { return p ? V3{p->n["X"], p->n["Y"], p->n["Z"]} : V3{0, 0, 0}; }
static V3 cross(const V3& a, const V3& b) { return {a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0]}; }
static double dot(const V3& a, const V3& b) { return a[0] * b[0] + a[1] * b[1] + a[2] * b[2]; }
static P sub(const P& x, const char* k) { auto i = x->o.find(k); return i == x->o.end() ? P() : i->second; }
static double val(const P& x, const char* k) { if (!x) return 0; auto i = x->n.find(k); return i == x->n.end() ? 0 : i->second; }
// The object kept under key, made (of kind) and kept on first use.
static void* lazy(void* h, const char* key, const char* kind) { P& p = O(h)->o[key]; if (!p) p = make(kind); return ret(p); }
static bool isk(const P& x, const char* cls) { return x && evx_isa(x->kind, cls); }

// Frame of an axis placement (of a surface's Position): location, X, Y (axis x X unless given), axis.
struct Frame { V3 l, x, y, z; };
static Frame place(const P& a) {
  Frame f{{0, 0, 0}, {1, 0, 0}, {0, 1, 0}, {0, 0, 1}};
  if (!a) return f;
  f.l = xyz(sub(a, "Location"));
  if (sub(a, "Axis")) f.z = xyz(sub(a, "Axis"));
  if (sub(a, "XDirection")) f.x = xyz(sub(a, "XDirection"));
  f.y = sub(a, "YDirection") ? xyz(sub(a, "YDirection")) : cross(f.z, f.x);
  return f;
}
static Frame frame(const P& s) { return place(s ? sub(s, "Position") : P()); }
// Point of a surface at (u, v), by the core's rule (ModelData_Surface::Value).
API void* CSharp_ModelData_Surface_Value(void* h, double u, double v);
static V3 eval(P s, double u, double v) { void* q = CSharp_ModelData_Surface_Value(&s, u, v); V3 p = xyz(R(q)); del(q); return p; }

// Every face kept in a shape's items, depth first.
static void faces(const P& x, std::vector<P>& out) {
  if (!x) return;
  if (isk(x, "ModelData_Face")) { out.push_back(x); return; }
  for (auto& c : x->items) faces(c, out);
}

// Transformation t (3 x 4 rows, rotation | translation, as the core keeps it) applied to p: w 1 a point, 0 a direction.
typedef std::vector<double> T;
static V3 map(const T& t, const V3& p, double w) { V3 q(3); for (int r = 0; r < 3; r++) q[r] = t[4 * r] * p[0] + t[4 * r + 1] * p[1] + t[4 * r + 2] * p[2] + w * t[4 * r + 3]; return q; }
static T compose(const T& t, const T& m) { T c(12); for (int k = 0; k < 4; k++) { V3 q = map(t, {m[k], m[4 + k], m[8 + k]}, k == 3); for (int r = 0; r < 3; r++) c[4 * r + k] = q[r]; } return c; }
// Angle a turned by whole turns into [lo, lo + 2 pi), kept when it is not past hi.
static void wrap(std::vector<double>& out, double a, double lo, double hi) { a = lo + fmod(fmod(a - lo, 2 * M_PI) + 2 * M_PI, 2 * M_PI); if (a <= hi) out.push_back(a); }

// Points of anything, placed in the world by t: each face sampled on a 9 x 9 grid of its parameter range, and
// for circles (cylinder, cone, sphere, torus) also at their exact extremes along the axes ax: each circle
// of a surface is extreme along e at u = atan2(e.Y, e.X) (+ pi), each meridian of a sphere or torus at
// v = atan2(e.Z, e.(X cos u + Y sin u)) (+ pi), taken where they fall in the face's range. Each triangle set's
// coordinates; each plane face's frame (directions placed by t) with its parameter area. Walks items and kept
// objects (once each), so it reaches a model's parts and representations; an instance's element is walked
// with the instance's transformation composed onto t.
static void points(const P& x, const T& t, const std::vector<V3>& ax, std::vector<V3>& out, std::vector<std::pair<double, Frame>>& pl, std::set<Obj*>& seen) {
  if (!x || !seen.insert(x.get()).second) return;
  if (isk(x, "ModelData_Instance")) {
    P m = sub(x, "Transformation");
    std::set<Obj*> once;
    points(sub(x, "Reference"), m && m->v.size() == 12 ? compose(t, m->v) : t, ax, out, pl, once);
    return;
  }
  if (isk(x, "ModelData_Face")) {
    P s = sub(x, "Surface");
    if (!s) return;
    double u0 = val(x, "UMin"), u1 = val(x, "UMax"), v0 = val(x, "VMin"), v1 = val(x, "VMax");
    std::vector<double> us, vs;
    for (int i = 0; i <= 8; i++) us.push_back(u0 + (u1 - u0) * i / 8), vs.push_back(v0 + (v1 - v0) * i / 8);
    Frame f = frame(s);
    bool round = isk(s, "ModelData_SphericalSurface") || isk(s, "ModelData_ToroidalSurface");
    std::vector<V3> es;  // the axes in the surface's frame
    for (auto& e : ax) { V3 l{dot(e, {t[0], t[4], t[8]}), dot(e, {t[1], t[5], t[9]}), dot(e, {t[2], t[6], t[10]})}; es.push_back({dot(l, f.x), dot(l, f.y), dot(l, f.z)}); }
    if (round || isk(s, "ModelData_CylindricalSurface") || isk(s, "ModelData_ConicalSurface"))
      for (auto& e : es) for (double a : {0.0, M_PI}) wrap(us, atan2(e[1], e[0]) + a, u0, u1);
    if (round)
      for (auto& e : es) for (double u : us) for (double a : {0.0, M_PI}) wrap(vs, atan2(e[2], e[0] * cos(u) + e[1] * sin(u)) + a, v0, v1);
    for (double u : us) for (double v : vs) out.push_back(map(t, eval(s, u, v), 1));
    if (isk(s, "ModelData_Plane")) pl.push_back({fabs((u1 - u0) * (v1 - v0)), Frame{f.l, map(t, f.x, 0), map(t, f.y, 0), map(t, f.z, 0)}});
    return;
  }
  if (isk(x, "ModelData_PolyVertexSet"))
    for (size_t i = 0; i + 2 < x->v.size(); i += 3) out.push_back(map(t, {x->v[i], x->v[i + 1], x->v[i + 2]}, 1));
  for (auto& c : x->items) points(c, t, ax, out, pl, seen);
  for (auto& c : x->o) points(c.second, t, ax, out, pl, seen);
}

// Bounding box along the largest flat face: the frame is that of the planar face with the largest
// parameter area (world axes when there is none), its directions as the instances place it, its origin the
// location its plane keeps (the transformation carries the origin, so any serves); the box spans all points
// in that frame, and the transformation (v: 3 x 4 rows, rotation | translation, as the core keeps it) maps
// the frame to the world.
static void bbox(void* in, void* box, void* tr) {
  P x = R(in);
  if (!x) { pend("null handle"); return; }
  const T id{1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0};
  std::vector<V3> pts; std::vector<std::pair<double, Frame>> pl; std::set<Obj*> seen;
  points(x, id, {}, pts, pl, seen);
  Frame f{{0, 0, 0}, {1, 0, 0}, {0, 1, 0}, {0, 0, 1}};
  double best = -1;
  for (auto& c : pl) if (c.first > best) best = c.first, f = c.second;
  pts.clear(); seen.clear();
  points(x, id, {f.x, f.y, f.z}, pts, pl, seen);
  V3 lo{0, 0, 0}, hi{0, 0, 0};
  for (size_t k = 0; k < pts.size(); k++) {
    V3 d{pts[k][0] - f.l[0], pts[k][1] - f.l[1], pts[k][2] - f.l[2]}, q{dot(d, f.x), dot(d, f.y), dot(d, f.z)};
    for (int i = 0; i < 3; i++) { lo[i] = k ? std::min(lo[i], q[i]) : q[i]; hi[i] = k ? std::max(hi[i], q[i]) : q[i]; }
  }
  Obj* b = O(box);
  auto point = [](const V3& p) { P q = make("ModelData_Point"); q->n["X"] = p[0]; q->n["Y"] = p[1]; q->n["Z"] = p[2]; return q; };
  b->o["MinCorner"] = point(lo);
  b->o["MaxCorner"] = point(hi);
  Obj* t = O(tr);
  t->v = {f.x[0], f.y[0], f.z[0], f.l[0], f.x[1], f.y[1], f.z[1], f.l[1], f.x[2], f.y[2], f.z[2], f.l[2]};
}
API void CSharp_Measurements_BoundingBox_ComputeAlongLargestFlatFace__SWIG_0(void* m, void* b, void* t) { bbox(m, b, t); }
API void CSharp_Measurements_BoundingBox_ComputeAlongLargestFlatFace__SWIG_1(void* p, void* b, void* t) { bbox(p, b, t); }
API void CSharp_Measurements_BoundingBox_ComputeAlongLargestFlatFace__SWIG_2(void* s, void* b, void* t) { bbox(s, b, t); }

// Volumes from kept dimensions: hole pi r^2 depth, countersink a cone pi r^2 depth / 3, pocket width x length x depth.
API double CSharp_Measurements_Volume_Compute__SWIG_0(void* h) { return M_PI * pow(num(h, "Radius"), 2) * num(h, "Depth"); }
API double CSharp_Measurements_Volume_Compute__SWIG_1(void* h) { return M_PI * pow(num(h, "Radius"), 2) * num(h, "Depth") / 3; }
API double CSharp_Measurements_Volume_Compute__SWIG_2(void* h) { return num(h, "Width") * num(h, "Length") * num(h, "Depth"); }

static bool cyl(const P& f) { return isk(sub(f, "Surface"), "ModelData_CylindricalSurface"); }
// Coaxial: b's axis parallel to a's and b's location on a's axis line.
static bool coaxial(const Frame& a, const Frame& b) {
  V3 d{b.l[0] - a.l[0], b.l[1] - a.l[1], b.l[2] - a.l[2]}, off = cross(d, a.z), par = cross(b.z, a.z);
  return dot(off, off) < 1e-12 && dot(par, par) < 1e-12;
}
// Hole type of cylinder face f (frame a, radius r): flat-bottom when a plane face perpendicular to the axis
// closes one end of the cylinder (a corner of its parameter range lies at the axial position of an end,
// VMin or VMax) and lies within its radius (each corner within r of the axis along the plane's own X and
// Y, so a disc's bounding square counts); blind when a coaxial cone face closes an end so (its end circles,
// through the corners, within r of the axis); else through.
static int holeType(const P& f, const Frame& a, double r, const std::vector<P>& fs) {
  int type = 0;
  for (auto& g : fs) {
    P s = sub(g, "Surface");
    bool plane = isk(s, "ModelData_Plane");
    Frame p = frame(s);
    V3 par = cross(p.z, a.z);
    if (plane ? dot(par, par) > 1e-12 : !isk(s, "ModelData_ConicalSurface") || !coaxial(a, p)) continue;
    bool end = false, within = true;
    for (const char* u : {"UMin", "UMax"})
      for (const char* v : {"VMin", "VMax"}) {
        V3 q = eval(s, val(g, u), val(g, v)), d{q[0] - a.l[0], q[1] - a.l[1], q[2] - a.l[2]}, off = cross(d, a.z);
        within = within && (plane ? fabs(dot(d, p.x)) <= r + 1e-9 && fabs(dot(d, p.y)) <= r + 1e-9 : dot(off, off) <= r * r + 1e-9);
        end = end || fabs(dot(d, a.z) - val(f, "VMin")) < 1e-9 || fabs(dot(d, a.z) - val(f, "VMax")) < 1e-9;
      }
    if (end && within) type = plane ? 1 : 2;
  }
  return type;
}

// Recognition by the recognizer's parameters. Milling: each face of the solid on a cylindrical surface
// becomes a Machining_Hole of the surface's radius, the face's V range as depth, the surface position as
// axis, the face as shape and its type by holeType. Lathe (operation LatheMilling): each cylindrical face
// coaxial with the turning axis (the parameters' Axis when defined, else the axis that the most cylindrical
// faces share) becomes a Machining_TurningFace (type TurnDiameter) of the surface's radius with the face;
// the others are holes as with milling. A solid without cylindrical faces gives no features.
static void recognize(void* r, void* solid, const P& list) {
  P s = R(solid);
  if (!s) { pend("null handle"); return; }
  std::vector<P> fs;
  faces(s, fs);
  P prm = R(r) ? sub(R(r), "Parameters") : P(), axis = prm ? sub(prm, "Axis") : P();
  bool lathe = val(prm, "Operation") == 1;
  Frame turn = place(axis);
  size_t most = 0;
  for (auto& f : fs)
    if (lathe && !axis && cyl(f)) {
      size_t k = 0;
      for (auto& g : fs) k += cyl(g) && coaxial(frame(sub(f, "Surface")), frame(sub(g, "Surface")));
      if (k > most) most = k, turn = frame(sub(f, "Surface"));
    }
  for (auto& f : fs) {
    P c = sub(f, "Surface");
    if (!cyl(f)) continue;
    Frame a = frame(c);
    if (lathe && coaxial(turn, a)) {
      P t = make("Machining_TurningFace");
      t->n["Radius"] = val(c, "Radius");
      t->n["Type"] = 9;
      t->o["Face"] = t->o["Shape"] = f;
      list->items.push_back(t);
      continue;
    }
    P h = make("Machining_Hole");
    h->n["Radius"] = val(c, "Radius");
    h->n["Depth"] = fabs(val(f, "VMax") - val(f, "VMin"));
    if (sub(c, "Position")) h->o["Axis"] = sub(c, "Position");
    h->o["Shape"] = f;
    h->n["Type"] = holeType(f, a, val(c, "Radius"), fs);
    list->items.push_back(h);
  }
}
static P data_list(void* d) { P& l = O(d)->o["FeatureList"]; if (!l) l = make("MTKBase_FeatureList"); return l; }
API void* CSharp_Machining_FeatureRecognizer_Perform__SWIG_0(void* r, void* s, void*) { P l = make("MTKBase_FeatureList"); recognize(r, s, l); return ret(l); }
API void* CSharp_Machining_FeatureRecognizer_Perform__SWIG_1(void* r, void* s) { P l = make("MTKBase_FeatureList"); recognize(r, s, l); return ret(l); }
API void CSharp_Machining_FeatureRecognizer_Perform__SWIG_2(void* r, void* s, void* d, void*) { recognize(r, s, data_list(d)); }
API void CSharp_Machining_FeatureRecognizer_Perform__SWIG_3(void* r, void* s, void* d) { recognize(r, s, data_list(d)); }
API void* CSharp_Machining_FeatureRecognizer_Parameters__SWIG_0(void* r) { return lazy(r, "Parameters", "Machining_FeatureRecognizerParameters"); }

// The analyzer keeps its tools in order and runs each on the solid into one Machining_Data:
// a feature recognizer adds its features; a plain tool adds nothing.
API void CSharp_Machining_Analyzer_AddTool(void* a, void* t) { if (!R(t)) { pend("null tool"); return; } O(a)->items.push_back(R(t)); }
static void analyze(void* a, void* s, void* d) {
  if (!R(s)) { pend("null handle"); return; }
  for (auto& t : O(a)->items)
    if (isk(t, "Machining_FeatureRecognizer")) recognize(&t, s, data_list(d));
}
API void* CSharp_Machining_Analyzer_Perform__SWIG_0(void* a, void* s, void*) { void* d = mk("Machining_Data"); analyze(a, s, d); return d; }
API void* CSharp_Machining_Analyzer_Perform__SWIG_1(void* a, void* s) { void* d = mk("Machining_Data"); analyze(a, s, d); return d; }
API void CSharp_Machining_Analyzer_Perform__SWIG_2(void* a, void* s, void* d, void*) { analyze(a, s, d); }
API void CSharp_Machining_Analyzer_Perform__SWIG_3(void* a, void* s, void* d) { analyze(a, s, d); }
API void* CSharp_Machining_Data_FeatureList(void* d) { return ret(data_list(d)); }
API B CSharp_Machining_Data_IsEmpty(void* d) { return data_list(d)->items.empty(); }

// A composite feature keeps its parts in its feature list.
API void* CSharp_MTKBase_CompositeFeature_FeatureList(void* c) { return ret(data_list(c)); }
API void CSharp_MTKBase_CompositeFeature_AddFeature(void* c, void* f) { if (!R(f)) { pend("null feature"); return; } data_list(c)->items.push_back(R(f)); }
API void CSharp_MTKBase_CompositeFeature_AddFeatures(void* c, void* l) { P d = data_list(c); for (auto& f : O(l)->items) d->items.push_back(f); }

// What a feature's getters read: its kind, each kept number (a number never set reads 0, so zeros are left
// out), then the same of each kept object (an issue's hole, whose values give the issue's actual sizes; an
// axis; a shape) and of each list element, by key and position.
typedef std::vector<std::pair<std::string, double>> Sig;
static void sig(const P& x, const std::string& at, Sig& out) {
  if (!x) return;
  out.push_back({at + x->kind, 0});
  for (auto& i : x->n) if (i.second) out.push_back({at + i.first, i.second});
  for (auto& i : x->o) sig(i.second, at + i.first + ".", out);
  for (size_t k = 0; k < x->items.size(); k++) sig(x->items[k], at + std::to_string(k) + ".", out);
}
static Sig sig(void* f) { Sig s; O(f); sig(R(f), "", s); return s; }
// Feature order: by those values in turn (the kind first). Hash: of the same values, so features the
// comparator finds equal hash alike.
API B CSharp_MTKBase_FeatureComparator_Apply(void*, void* a, void* b) { return sig(a) < sig(b); }
API unsigned CSharp_MTKBase_FeatureHash_Apply(void*, void* f) {
  size_t h = 0;
  for (auto& i : sig(f)) h = h * 31 + std::hash<std::string>()(i.first) * 7 + std::hash<double>()(i.second);
  return (unsigned)h;
}

// Double list: numbers kept in v.
API void CSharp_MTKBase_DoubleList_Append(void* l, double x) { O(l)->v.push_back(x); }
API double CSharp_MTKBase_DoubleList_Value__SWIG_0(void* l, unsigned i) { return vat(l, i); }
API double CSharp_MTKBase_DoubleList_Access__SWIG_0(void* l, unsigned i) { return vat(l, i); }
API unsigned CSharp_MTKBase_DoubleList_Size(void* l) { return (unsigned)O(l)->v.size(); }
API B CSharp_MTKBase_DoubleList_IsEmpty(void* l) { return O(l)->v.empty(); }

// Has an axis / axis defined: an axis has been kept.
#define HASO(f) API B CSharp_##f(void* h) { return O(h)->o.count("Axis") && O(h)->o["Axis"]; }
HASO(MTKBase_Hole_HasAxis)
HASO(Machining_Countersink_HasAxis)
HASO(Machining_Pocket_HasAxis)
HASO(Machining_FeatureRecognizerParameters_IsAxisDefined)
HASO(DFMMachining_MillingAnalyzerParameters_IsAxisDefined)
HASO(DFMMachining_TurningAnalyzerParameters_IsAxisDefined)

// Sub-parameters of analyzer parameters: made on first use, then kept (or the one set).
API void* CSharp_DFMMachining_DrillingAnalyzerParameters_HoleDiameterStandardSizeParameters__SWIG_0(void* h) { return lazy(h, "HoleDiameterStandardSizeParameters", "DFMBase_StandardSizeParameters"); }
API void* CSharp_DFMMachining_DrillingAnalyzerParameters_BlindHoleDrillPointAngleStandardSizeParameters__SWIG_0(void* h) { return lazy(h, "BlindHoleDrillPointAngleStandardSizeParameters", "DFMBase_StandardSizeParameters"); }
API void* CSharp_DFMMachining_MillingAnalyzerParameters_MilledPartFloorRadiusStandardSizeParameters__SWIG_0(void* h) { return lazy(h, "MilledPartFloorRadiusStandardSizeParameters", "DFMBase_StandardSizeParameters"); }
API void* CSharp_DFMMachining_MillingAnalyzerParameters_MaxMilledPartSize(void* h) { return lazy(h, "MaxMilledPartSize", "DFMMachining_MilledPartSize"); }
API void* CSharp_DFMMachining_TurningAnalyzerParameters_MaxTurnedPartSize(void* h) { return lazy(h, "MaxTurnedPartSize", "DFMMachining_TurnedPartSize"); }

// Issue values that have no setter follow from the kept ones: actual sizes from the feature the issue
// was made for, expected maxima/minima from the kept ratio and the actual size.
static double of(void* h, const char* o, const char* k) { auto i = O(h)->o.find(o); return i == O(h)->o.end() ? 0 : val(i->second, k); }
API double CSharp_DFMMachining_DeepBoredHoleIssue_ExpectedMaxDepth(void* h) { return num(h, "ExpectedMaxDepthToDiameterRatio") * num(h, "ActualDiameter"); }
API double CSharp_DFMMachining_DeepHoleIssue_ActualDepth(void* h) { return of(h, "MachiningHole", "Depth"); }
API double CSharp_DFMMachining_DeepHoleIssue_ExpectedMaxDepth(void* h) { return num(h, "ExpectedMaxDepthToDiameterRatio") * 2 * of(h, "MachiningHole", "Radius"); }
API double CSharp_DFMMachining_NonStandardDiameterHoleIssue_ActualDiameter(void* h) { return 2 * of(h, "MachiningHole", "Radius"); }
API double CSharp_DFMMachining_SmallDiameterHoleIssue_ActualDiameter(void* h) { return 2 * of(h, "MachiningHole", "Radius"); }
API double CSharp_DFMMachining_DeepPocketIssue_ActualDepth(void* h) { return of(h, "Pocket", "Depth"); }
API double CSharp_DFMMachining_DeepPocketIssue_ActualWidth(void* h) { return of(h, "Pocket", "Width"); }
API double CSharp_DFMMachining_DeepPocketIssue_ExpectedMaxDepth(void* h) { return num(h, "ExpectedMaxDepthToWidthRatio") * of(h, "Pocket", "Width"); }
API double CSharp_DFMMachining_HighBossIssue_ActualHeight(void* h) { return of(h, "Boss", "Height"); }
API double CSharp_DFMMachining_HighBossIssue_ExpectedMaxHeight(void* h) { return num(h, "ExpectedMaxHeightToLengthAndWidthRatio") * std::min(of(h, "Boss", "Length"), of(h, "Boss", "Width")); }
API double CSharp_DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_ActualMaxDistance(void* h) { return num(h, "ActualMaxRegionSize"); }
API double CSharp_DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_ActualMinDistance(void* h) { return num(h, "ActualMinRegionSize"); }
API double CSharp_DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_ActualMaxRegionsMaxToMinSizeRatio(void* h) { double m = num(h, "ActualMinRegionSize"); return m ? num(h, "ActualMaxRegionSize") / m : 0; }
API double CSharp_DFMMachining_LongSlenderTurnedPartIssue_ExpectedMaxLength(void* h) { return num(h, "ExpectedMaxLengthToMinDiameterRatio") * num(h, "ActualMinDiameter"); }
API double CSharp_DFMMachining_SmallDepthBlindBoredHoleReliefIssue_ExpectedMinReliefDepth(void* h) { return num(h, "ExpectedMinReliefDepthToDiameterRatio") * num(h, "ActualDiameter"); }
API double CSharp_DFMMachining_SmallRadiusMilledPartInternalCornerIssue_ExpectedMinRadius(void* h) { double r = num(h, "ExpectedMaxDepthToRadiusRatio"); return r ? num(h, "ActualDepth") / r : 0; }

// Stand-in for the maker's native OpenGL viewport (not the real renderer): it keeps the window
// handle and the viewport state and draws nothing. Input moves the kept camera (o Position,
// Target, the same keys as the offscreen viewport of libEvdaRexView, whose fitting it reuses) as
// the mouse mode says, and tells the notifier (callbacks 0 Update, 1 SetCursor, 2 ShowContextMenu).
#include "kernel.h"
#include <dlfcn.h>

PENDING(EvdaRexViewOpenGl)

extern "C" void* CSharp_new_ModelPrs_OffscreenViewPort();
extern "C" B CSharp_ModelPrs_OffscreenViewPort_AttachToScene(void*, void*);
extern "C" void CSharp_ModelPrs_OffscreenViewPort_FitAll(void*);
extern "C" void CSharp_ModelPrs_OffscreenViewPort_FitBox(void*, void*);

enum { Rotation, Pan, Zoom, Manipulator, None };          // ModelPrs_MouseMode
enum { Arrow, CurPan, CurRotation, ZoomToPoint };          // ModelPrs_CursorType
enum { Left = 1, Right = 2 };                              // ModelPrs_MouseButton
enum { Pressed = 1, Moved = 2, Released = 8 };             // ModelPrs_TouchEvent.StateFlag bits

static P kid(const P& x, const char* k) { auto i = x->o.find(k); return i == x->o.end() ? P() : i->second; }
static double& N(const P& x, const char* k) { return x->n[k]; }
static P notifier(const P& v) { return kid(v, "Notifier"); }
static void cb(const P& d, size_t i, void* a = nullptr, bool arg = false) {
  if (!d || i >= d->cb.size() || !d->cb[i]) return;
  if (arg) ((void (*)(void*))d->cb[i])(a); else ((void (*)())d->cb[i])();
}
static void update(const P& v) { cb(notifier(v), 0); }
static void cursor(const P& v, int t) {
  P c = make("ModelPrs_Cursor"); c->n["Type"] = t; c->o["Resource"] = make("Base_UTF16String");
  P* h = new P(c); cb(notifier(v), 1, h, true); delete h;  // the notifier gets a borrowed cursor
}

// ---- viewport: the offscreen viewport's state plus the window, notifier and a manipulator
API void* CSharp_new_ModelPrsOpenGl_ViewPort(void* window, void* n) {
  void* h = CSharp_new_ModelPrs_OffscreenViewPort();
  P v = R(h); v->kind = "ModelPrsOpenGl_ViewPort";
  v->n["Window"] = (double)(uintptr_t)window; v->o["Notifier"] = R(n);
  v->o["Manipulator"] = make("ModelPrs_Manipulator");
  v->n["HighlightEnabled"] = v->n["SelectionEnabled"] = v->n["DevicePixelRatio"] = 1;
  return h;
}
API B CSharp_ModelPrsOpenGl_ViewPort_AttachToScene(void* h, void* s) {
  if (!s) { pend("null scene"); return false; }
  CSharp_ModelPrs_OffscreenViewPort_AttachToScene(h, s);
  O(h)->n["IsAttachedToScene"] = 1; update(R(h));
  return true;
}
// Render draws nothing: true when there is a window and a scene to show.
API B CSharp_ModelPrsOpenGl_ViewPort_Render(void* h) { Obj* v = O(h); return v->n["Window"] != 0 && v->n["IsAttachedToScene"] != 0; }
API void CSharp_ModelPrsOpenGl_ViewPort_Resize(void* h, unsigned w, unsigned hh) { O(h)->n["Width"] = w; O(h)->n["Height"] = hh; update(R(h)); }
API void CSharp_ModelPrsOpenGl_ViewPort_FitAll(void* h, B) { CSharp_ModelPrs_OffscreenViewPort_FitAll(h); update(R(h)); }
API void CSharp_ModelPrsOpenGl_ViewPort_FitBox(void* h, void* b, B) { if (!b) { pend("null box"); return; } CSharp_ModelPrs_OffscreenViewPort_FitBox(h, b); update(R(h)); }

// ---- camera moves for a drag of (dx, dy) pixels: rotation turns the position about the target
// around Z by dx/100 rad; pan shifts position and target by (-dx, dy) pixels scaled to the view
// distance over the viewport height; zoom moves the position toward the target by dy percent.
static void pt(const P& v, const char* k, double x, double y, double z) {
  P p = make("ModelData_Point"); p->n["X"] = x; p->n["Y"] = y; p->n["Z"] = z; v->o[k] = p;
}
static void camera(const P& v, int how, double dx, double dy) {
  P p = kid(v, "Position"), t = kid(v, "Target");
  double px = N(p, "X"), py = N(p, "Y"), pz = N(p, "Z"), tx = N(t, "X"), ty = N(t, "Y"), tz = N(t, "Z");
  double rx = px - tx, ry = py - ty, rz = pz - tz, d = std::sqrt(rx * rx + ry * ry + rz * rz);
  if (how == Rotation) {
    double a = dx / 100, c = std::cos(a), s = std::sin(a);
    pt(v, "Position", tx + c * rx - s * ry, ty + s * rx + c * ry, pz);
  } else if (how == Pan) {
    double k = d / std::fmax(1, N(v, "Height"));
    pt(v, "Position", px - dx * k, py + dy * k, pz); pt(v, "Target", tx - dx * k, ty + dy * k, tz);
  } else if (how == Zoom) {
    double f = std::fmax(0.01, 1 - dy / 100);
    pt(v, "Position", tx + rx * f, ty + ry * f, tz + rz * f);
  }
}
// What a drag does: the mouse mode's own move for the left button; in rotation mode the right
// button pans.
static int action(const P& v, int buttons) {
  int m = (int)N(v, "MouseMode");
  if (m == Rotation && (buttons & Right)) return Pan;
  return buttons ? m : None;
}
static const int cursorOf[] = {CurRotation, CurPan, ZoomToPoint, Arrow, Arrow};

// The manipulator in manipulator mode: a drag moves its node as the manipulator's mode says (0
// translation by (dx, -dy); 1 rotation by dx/100 rad about the axis SetMode tells, Y; 2 scaling
// by 1 + dx/100), rotating and scaling about the node's origin, and tells its observer (0
// ModeChanged, 1 Start, 2 Transformed: the step, the node's new transformation and the distance,
// angle or factor; 3 Stop).
static P manipObserver(const P& v) { P m = kid(v, "Manipulator"); return m ? kid(m, "Observer") : P(); }
static void manipMove(const P& v, double dx, double dy) {
  P m = kid(v, "Manipulator"), n = m ? kid(m, "AttachedTo") : P(), ob = manipObserver(v);
  int mode = m ? (int)N(m, "Mode") : 0;
  double a = dx / 100, c = std::cos(a), s = std::sin(a), f = std::fmax(0.01, 1 + dx / 100);
  P local = make("ModelData_Transformation"); local->v = {1, 0, 0, dx, 0, 1, 0, -dy, 0, 0, 1, 0};
  if (mode == 1) local->v = {c, 0, s, 0, 0, 1, 0, 0, -s, 0, c, 0};
  if (mode == 2) local->v = {f, 0, 0, 0, 0, f, 0, 0, 0, 0, f, 0};
  P old = n ? kid(n, "Transformation") : P(), global = make("ModelData_Transformation");
  std::vector<double> g = old && old->v.size() == 12 ? old->v : std::vector<double>{1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0}, &l = local->v;
  // The node's new matrix is the step's times its own; the step's translation adds to its own.
  for (int r = 0; r < 3; ++r) for (int k = 0; k < 4; ++k) global->v.push_back(k == 3 ? g[r * 4 + 3] + l[r * 4 + 3] : l[r * 4] * g[k] + l[r * 4 + 1] * g[4 + k] + l[r * 4 + 2] * g[8 + k]);
  if (n) n->o["Transformation"] = global;
  double amount = mode == 1 ? a : mode == 2 ? f : std::sqrt(dx * dx + dy * dy);
  if (ob && ob->cb.size() > 2 && ob->cb[2]) ((void (*)(void*, void*, double))ob->cb[2])(ret(local), ret(global), amount);
}

static P pos(void* e) { P p = kid(R(e), "Position"); if (!p) p = make("ModelData_Point2d"); return p; }
static void down(const P& v, double x, double y, int buttons) {
  N(v, "LastX") = N(v, "DownX") = x; N(v, "LastY") = N(v, "DownY") = y; N(v, "Buttons") = buttons;
  int a = action(v, buttons);
  if (a == Manipulator) cb(manipObserver(v), 1);
  if (a != None) cursor(v, cursorOf[a]);
}
static void move(const P& v, double x, double y) {
  int a = action(v, (int)N(v, "Buttons"));
  double dx = x - N(v, "LastX"), dy = y - N(v, "LastY");
  N(v, "LastX") = x; N(v, "LastY") = y;
  if (a == None || (dx == 0 && dy == 0)) return;
  if (a == Manipulator) manipMove(v, dx, dy); else camera(v, a, dx, dy);
  update(v);
}
// Release: a right press released where it started asks for the context menu.
static void up(const P& v, double x, double y) {
  int b = (int)N(v, "Buttons"), a = action(v, b);
  move(v, x, y);
  N(v, "Buttons") = 0;
  if (a == Manipulator) cb(manipObserver(v), 3);
  if (a != None) cursor(v, Arrow);
  if ((b & Right) && x == N(v, "DownX") && y == N(v, "DownY")) {
    P p = make("ModelData_Point2d"); p->n["X"] = x; p->n["Y"] = y;
    cb(notifier(v), 2, ret(p), true);
  }
}
static void* evt(void* e) { if (!e) pend("null event"); return e; }
API void CSharp_ModelPrsOpenGl_ViewPort_OnMouseDown(void* h, void* e) { if (evt(e)) { P p = pos(e); down(R(h), N(p, "X"), N(p, "Y"), (int)O(e)->n["Buttons"]); } }
API void CSharp_ModelPrsOpenGl_ViewPort_OnMouseMove(void* h, void* e) { if (evt(e)) { P p = pos(e); move(R(h), N(p, "X"), N(p, "Y")); } }
API void CSharp_ModelPrsOpenGl_ViewPort_OnMouseUp(void* h, void* e) { if (evt(e)) { P p = pos(e); up(R(h), N(p, "X"), N(p, "Y")); } }
// Hover keeps the pointer position; with highlighting on, the view is refreshed to show it.
static void hover(void* h, void* e, bool in) {
  if (!evt(e)) return;
  P v = R(h), p = pos(e);
  N(v, "Hovering") = in; N(v, "HoverX") = N(p, "X"); N(v, "HoverY") = N(p, "Y");
  if (N(v, "HighlightEnabled")) update(v);
}
API void CSharp_ModelPrsOpenGl_ViewPort_OnHoverEnter(void* h, void* e) { hover(h, e, true); }
API void CSharp_ModelPrsOpenGl_ViewPort_OnHoverMove(void* h, void* e) { hover(h, e, true); }
API void CSharp_ModelPrsOpenGl_ViewPort_OnHoverLeave(void* h, void* e) { hover(h, e, false); }
// Wheel: zooms by delta/12 percent (one 120-unit notch is 10%), whatever the mouse mode.
API void CSharp_ModelPrsOpenGl_ViewPort_OnWheel(void* h, void* e) {
  if (!evt(e)) return;
  P v = R(h); double d = O(e)->n["Delta"];
  if (d == 0) return;
  cursor(v, ZoomToPoint); camera(v, Zoom, 0, d / 12); update(v);
}
// Touch: the first touch acts as a left-button drag: its state's Pressed, Moved and Released bits
// press, move and release, in that order (Pressed | Released is a tap; Stationary does nothing).
API void CSharp_ModelPrsOpenGl_ViewPort_OnTouch(void* h, void* e) {
  if (!evt(e)) return;
  P l = kid(R(e), "Touches");
  if (!l || l->items.empty()) return;
  P t = kid(l->items[0], "v"), p = kid(t, "Position"); P v = R(h);
  double x = p ? N(p, "X") : 0, y = p ? N(p, "Y") : 0;
  int s = (int)N(t, "State");
  if (s & Pressed) down(v, x, y, Left);
  if (s & Moved) move(v, x, y);
  if (s & Released) up(v, x, y);
}

// ---- events keep what they are given
static void* ev(const char* k, void* p, double b, double m, double d) {
  P x = make(k); x->o["Position"] = R(p); x->n["Buttons"] = b; x->n["Modifiers"] = m; x->n["Delta"] = d;
  return ret(x);
}
API void* CSharp_new_ModelPrs_HoverEvent__SWIG_0(void* p, int m) { return ev("ModelPrs_HoverEvent", p, 0, m, 0); }
API void* CSharp_new_ModelPrs_HoverEvent__SWIG_1(void* p) { return ev("ModelPrs_HoverEvent", p, 0, 0, 0); }
API void* CSharp_new_ModelPrs_MouseEvent__SWIG_0(void* p, int b, int m) { return ev("ModelPrs_MouseEvent", p, b, m, 0); }
API void* CSharp_new_ModelPrs_MouseEvent__SWIG_1(void* p, int b) { return ev("ModelPrs_MouseEvent", p, b, 0, 0); }
API void* CSharp_new_ModelPrs_MouseEvent__SWIG_2(void* p) { return ev("ModelPrs_MouseEvent", p, 0, 0, 0); }
API void* CSharp_new_ModelPrs_WheelEvent__SWIG_0(void* p, int d, int m, int b) { return ev("ModelPrs_WheelEvent", p, b, m, d); }
API void* CSharp_new_ModelPrs_WheelEvent__SWIG_1(void* p, int d, int m) { return ev("ModelPrs_WheelEvent", p, 0, m, d); }
API void* CSharp_new_ModelPrs_WheelEvent__SWIG_2(void* p, int d) { return ev("ModelPrs_WheelEvent", p, 0, 0, d); }
API int CSharp_ModelPrs_WheelEvent_Degrees(void* h) { return (int)O(h)->n["Delta"] / 8; }  // 1/8 degree per delta unit
API void* CSharp_new_ModelPrs_Touch(void* p, int s) { P x = make("ModelPrs_Touch"); x->o["Position"] = R(p); x->n["State"] = s; return ret(x); }
// The touch's own point: the handle kept in the touch, not a new one.
API void* CSharp_ModelPrs_Touch_Position__SWIG_0(void* h) { auto& o = O(h)->o; auto i = o.find("Position"); return i == o.end() ? nullptr : &i->second; }
API void* CSharp_new_ModelPrs_TouchEvent__SWIG_0() { P x = make("ModelPrs_TouchEvent"); x->o["Touches"] = make("ModelPrs_TouchList"); return ret(x); }
API void* CSharp_new_ModelPrs_TouchEvent__SWIG_1(void* l) { P x = make("ModelPrs_TouchEvent"); x->o["Touches"] = l ? R(l) : make("ModelPrs_TouchList"); return ret(x); }
API B CSharp_ModelPrs_TouchEvent_IsEmpty(void* h) { P l = kid(R(h), "Touches"); return !l || l->items.empty(); }
API void* CSharp_new_ModelPrs_Cursor__SWIG_0(int t) { P x = make("ModelPrs_Cursor"); x->n["Type"] = t; x->o["Resource"] = make("Base_UTF16String"); return ret(x); }
API void* CSharp_new_ModelPrs_Cursor__SWIG_1(int t, void* r) { P x = make("ModelPrs_Cursor"); x->n["Type"] = t; x->o["Resource"] = r ? R(r) : make("Base_UTF16String"); return ret(x); }
// The notifier's own callbacks do nothing.
API void CSharp_ModelPrs_ViewPortNotifyer_Update(void* h) { O(h); }
API void CSharp_ModelPrs_ViewPortNotifyer_ShowContextMenu(void* h, void*) { O(h); }

// ---- resources: a name resolves to <folder of this library>/resources/<name>.
API void* CSharp_ModelPrs_ResourceManager_InstanceImpl() { static P m = make("ModelPrs_ResourceManager"); return &m; }
API void* CSharp_ModelPrs_ResourceManager_Path(void* h, void* name) {
  O(h); if (!name) { pend("null name"); return nullptr; }
  Dl_info i; std::string dir = ".";
  if (dladdr((void*)&CSharp_ModelPrs_ResourceManager_Path, &i) && i.dli_fname) { dir = i.dli_fname; dir = dir.substr(0, dir.find_last_of('/')); }
  P x = make("Base_UTF16String"); x->s = std::u16string(dir.begin(), dir.end()) + u"/resources/" + O(name)->s;
  return ret(x);
}

// ---- touch list: items are nodes (o v the touch); an iterator is the node's address, stable
// while the node is in the list; zero past either end.
static long find(Obj* l, void* it) { for (size_t i = 0; i < l->items.size(); ++i) if (l->items[i].get() == it) return (long)i; return -1; }
static P node(void* t) { P n = make("it"); n->o["v"] = R(t); return n; }
static void* iter(Obj* l, long i) { return i >= 0 && i < (long)l->items.size() ? l->items[i].get() : nullptr; }
static long must(Obj* l, void* it) { long i = find(l, it); if (i < 0) pend("iterator not in the list"); return i; }
API void CSharp_ModelPrs_TouchList_push_back(void* h, void* t) { if (!t) { pend("null touch"); return; } O(h)->items.push_back(node(t)); }
API void CSharp_ModelPrs_TouchList_push_front(void* h, void* t) { if (!t) { pend("null touch"); return; } auto& it = O(h)->items; it.insert(it.begin(), node(t)); }
API unsigned CSharp_ModelPrs_TouchList_size(void* h) { return (unsigned)O(h)->items.size(); }
API void CSharp_ModelPrs_TouchList_Clear(void* h) { O(h)->items.clear(); }
API void CSharp_ModelPrs_TouchList_RemoveFirst(void* h) { auto& it = O(h)->items; if (it.empty()) pend("empty list"); else it.erase(it.begin()); }
API void CSharp_ModelPrs_TouchList_RemoveLast(void* h) { auto& it = O(h)->items; if (it.empty()) pend("empty list"); else it.pop_back(); }
API void* CSharp_ModelPrs_TouchList_getFirstIter(void* h) { return iter(O(h), 0); }
API void* CSharp_ModelPrs_TouchList_getLastIter(void* h) { Obj* l = O(h); return iter(l, (long)l->items.size() - 1); }
API void* CSharp_ModelPrs_TouchList_getNextIter(void* h, void* it) { Obj* l = O(h); long i = must(l, it); return i < 0 ? nullptr : iter(l, i + 1); }
API void* CSharp_ModelPrs_TouchList_getPrevIter(void* h, void* it) { Obj* l = O(h); long i = must(l, it); return i < 0 ? nullptr : iter(l, i - 1); }
API void* CSharp_ModelPrs_TouchList_getItem(void* h, void* it) { Obj* l = O(h); long i = must(l, it); return i < 0 ? nullptr : ret(l->items[i]->o["v"]); }
API void CSharp_ModelPrs_TouchList_setItem(void* h, void* it, void* t) { Obj* l = O(h); long i = must(l, it); if (i >= 0) l->items[i]->o["v"] = R(t); }
// Inserts before the iterator's node and returns the new node's iterator.
API void* CSharp_ModelPrs_TouchList_insertNode(void* h, void* it, void* t) {
  Obj* l = O(h); long i = must(l, it);
  if (i < 0) return nullptr;
  P n = node(t); l->items.insert(l->items.begin() + i, n);
  return n.get();
}
API void CSharp_ModelPrs_TouchList_eraseIter(void* h, void* it) { Obj* l = O(h); long i = must(l, it); if (i >= 0) l->items.erase(l->items.begin() + i); }
API void CSharp_ModelPrs_TouchList_deleteIter(void*, void*) {}  // iterators own nothing
API B CSharp_ModelPrs_TouchList_equals(void*, void* a, void* b) { return a == b; }
// Touches match when they are the same native touch.
static long findTouch(Obj* l, void* t) { P x = R(t); for (size_t i = 0; i < l->items.size(); ++i) if (l->items[i]->o["v"] == x) return (long)i; return -1; }
API B CSharp_ModelPrs_TouchList_Contains(void* h, void* t) { return findTouch(O(h), t) >= 0; }
API void* CSharp_ModelPrs_TouchList_find(void* h, void* t) { Obj* l = O(h); return iter(l, findTouch(l, t)); }
API B CSharp_ModelPrs_TouchList_Remove(void* h, void* t) { Obj* l = O(h); long i = findTouch(l, t); if (i < 0) return false; l->items.erase(l->items.begin() + i); return true; }

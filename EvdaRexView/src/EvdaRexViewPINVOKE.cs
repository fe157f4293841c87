/*
 * Binds the exported functions of the native EvdaRexView library to static managed methods, and
 * carries native failures back to managed callers. Each extern method names its native symbol
 * explicitly through EntryPoint. The first use of the class runs its static constructor, which
 * hands the native side a callback; that callback parks an ApplicationException in a per-thread
 * slot. Native objects go in as HandleRef arguments and come back as raw IntPtr results, with new_
 * and delete_ entries for each type. Visitor and observer types also pass managed delegates in
 * through director_connect entries, which gives native code functions to call.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Entry points of the native EvdaRexView library, one per wrapper member.
/// </summary>
internal class EvdaRexViewPINVOKE {
  /// <summary>
  /// Library name shared by every DllImport below; the runtime maps it to the platform's file name,
  /// such as a .dll or a lib-prefixed .so, so renaming the native binary means changing only this
  /// constant.
  /// </summary>
  private const string L = "EvdaRexView";

  /// <summary>
  /// A native failure is raised on the managed side once the call returns: the native library
  /// calls back into SetPendingException, and the wrapper checks Pending.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an exception stored on one thread is seen
    /// only by code reading the slot on that same thread. The null initializer runs only on the
    /// thread that initializes the class; other threads start from the default null, which gives
    /// the same value.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    /// <summary>
    /// True between a Set and the next Retrieve on the current thread; a wrapper reads it after a
    /// native call to learn whether that call reported a failure.
    /// </summary>
    public static bool Pending {
      get { return pendingException != null; }
    }

    public static void Set(Exception e) {
      // Overwrites without checking: if two failures arrive on one thread before a Retrieve, only
      // the later exception survives.
      pendingException = e;
    }

    /// <summary>
    /// Reads and then clears the slot, so each stored exception is handed out once; a second
    /// Retrieve with no new Set in between returns null and leaves Pending false.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// The native side receives this delegate as a function pointer; LPStr makes the marshaller read
  /// the message as a null-terminated narrow (ANSI) string and turn it into a managed string.
  /// </summary>
  public delegate void ExceptionDelegate([MarshalAs(UnmanagedType.LPStr)] string message);

  /// <summary>
  /// Held in a static field so the delegate stays reachable for the life of the process. A delegate
  /// handed to native code only as a call argument can be collected while the library still holds
  /// its function pointer, and a later failure would then call through a dead pointer.
  /// </summary>
  private static ExceptionDelegate applicationDelegate = SetPendingException;

  /// <summary>
  /// The exception lands in the slot of whichever thread the native side calls this on. For
  /// example, a native failure with the message "bad shape" leaves Pending true, and Retrieve
  /// returns an ApplicationException whose Message is "bad shape".
  /// </summary>
  private static void SetPendingException(string message) {
    // Only the message text crosses over, because the delegate's sole parameter is a string; no
    // native error code or stack reaches the managed exception.
    SWIGPendingException.Set(new ApplicationException(message));
  }

  /// <summary>
  /// Private and called only from the static constructor; it gives the native library the one
  /// callback it uses to report failures.
  /// </summary>
  [DllImport(L, EntryPoint="SWIGRegisterExceptionCallback_EvdaRexView")]
  private static extern void SWIGRegisterExceptionCallback(ExceptionDelegate callback);

  /// <summary>
  /// The runtime runs a static constructor once, before the first access to any static member of
  /// the class, so the callback is registered before any entry point below can be reached through
  /// this class. If registration throws, the type becomes unusable and each later access raises
  /// TypeInitializationException.
  /// </summary>
  static EvdaRexViewPINVOKE() {
    SWIGRegisterExceptionCallback(applicationDelegate);
  }

  /// <summary>
  /// IsEqual and IsNotEqual compare two native objects on the native side. Bool results here use
  /// the default P/Invoke marshalling, a four-byte Win32-style BOOL, so each native function has to
  /// return a 32-bit value in which nonzero means true.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_IsEqual__SWIG_20")] public static extern bool IsEqual__SWIG_20(HandleRef a1, HandleRef a2);
  /// <summary>
  /// Both IsEqual entries take two HandleRefs, so only the numeric suffix in the symbol name tells
  /// these native overloads apart; calling the wrong one passes objects of a type its native
  /// overload does not expect.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_IsEqual__SWIG_21")] public static extern bool IsEqual__SWIG_21(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_IsNotEqual__SWIG_7")] public static extern bool IsNotEqual__SWIG_7(HandleRef a1, HandleRef a2);
  /// <summary>
  /// Getters that yield an object return a raw IntPtr. The caller must wrap it before use, and the
  /// declaration itself does not record who owns the pointed-to object.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_BackgroundStyle_BottomColor")] public static extern IntPtr ModelPrs_BackgroundStyle_BottomColor(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_BackgroundStyle_IsGradient")] public static extern bool ModelPrs_BackgroundStyle_IsGradient(HandleRef a1);
  /// <summary>
  /// Upcast entries take and return a plain IntPtr instead of a HandleRef: they only convert a
  /// pointer to its base-class pointer, so there is no managed wrapper to keep alive during the
  /// call.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_BackgroundStyle_SWIGUpcast")] public static extern IntPtr ModelPrs_BackgroundStyle_SWIGUpcast(IntPtr a1);
  /// <summary>
  /// Setters take the owning object and the new value, both by HandleRef; each wrapper stays
  /// reachable until the native call returns, even if the caller drops its last reference first.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_BackgroundStyle_SetBottomColor")] public static extern void ModelPrs_BackgroundStyle_SetBottomColor(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_BackgroundStyle_SetColor")] public static extern void ModelPrs_BackgroundStyle_SetColor(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_BackgroundStyle_SetTopColor")] public static extern void ModelPrs_BackgroundStyle_SetTopColor(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_BackgroundStyle_TopColor")] public static extern IntPtr ModelPrs_BackgroundStyle_TopColor(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Exploder_SWIGUpcast")] public static extern IntPtr ModelPrs_Exploder_SWIGUpcast(IntPtr a1);
  /// <summary>
  /// Numbers and enums pass by value; only object arguments need a HandleRef, which pairs the raw
  /// pointer with the wrapper that owns it.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Exploder_SetValue")] public static extern void ModelPrs_Exploder_SetValue(HandleRef a1, double a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Exploder_Value")] public static extern double ModelPrs_Exploder_Value(HandleRef a1);
  /// <summary>
  /// The first argument is the hash object itself and the second the object it is applied to; the
  /// result crosses as an unsigned 32-bit integer.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryHash_Apply")] public static extern uint ModelPrs_GeometryHash_Apply(HandleRef a1, HandleRef a2);
  /// <summary>
  /// Hands native code seven managed delegates, one per parameter slot. The marshaller turns each
  /// into a function pointer that stays valid only while its delegate stays reachable, so the
  /// caller must keep all seven referenced for as long as the native object can call them.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryVisitor_director_connect")] public static extern void ModelPrs_GeometryVisitor_director_connect(HandleRef a1, ModelPrs_GeometryVisitor.SwigDelegateModelPrs_GeometryVisitor_0 a2, ModelPrs_GeometryVisitor.SwigDelegateModelPrs_GeometryVisitor_1 a3, ModelPrs_GeometryVisitor.SwigDelegateModelPrs_GeometryVisitor_2 a4, ModelPrs_GeometryVisitor.SwigDelegateModelPrs_GeometryVisitor_3 a5, ModelPrs_GeometryVisitor.SwigDelegateModelPrs_GeometryVisitor_4 a6, ModelPrs_GeometryVisitor.SwigDelegateModelPrs_GeometryVisitor_5 a7, ModelPrs_GeometryVisitor.SwigDelegateModelPrs_GeometryVisitor_6 a8);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryVoidVisitor_SWIGUpcast")] public static extern IntPtr ModelPrs_GeometryVoidVisitor_SWIGUpcast(IntPtr a1);
  /// <summary>
  /// Each VisitSwigExplicit…__SWIG_n entry has the same parameter list as the Visit__SWIG_n entry
  /// with the same number below: three HandleRefs for _0 and two for the rest. The two sets are
  /// distinct native symbols, so choosing between them picks which native function runs.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_0")] public static extern void ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_0(HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_1")] public static extern void ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_1(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_2")] public static extern void ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_2(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_3")] public static extern void ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_3(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_4")] public static extern void ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_4(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_5")] public static extern void ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_5(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_6")] public static extern void ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_6(HandleRef a1, HandleRef a2);
  /// <summary>
  /// Overload _0 takes one object argument more than overloads _1 to _6, so callers must match the
  /// suffix to the argument count.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryVoidVisitor_Visit__SWIG_0")] public static extern void ModelPrs_GeometryVoidVisitor_Visit__SWIG_0(HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryVoidVisitor_Visit__SWIG_1")] public static extern void ModelPrs_GeometryVoidVisitor_Visit__SWIG_1(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryVoidVisitor_Visit__SWIG_2")] public static extern void ModelPrs_GeometryVoidVisitor_Visit__SWIG_2(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryVoidVisitor_Visit__SWIG_3")] public static extern void ModelPrs_GeometryVoidVisitor_Visit__SWIG_3(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryVoidVisitor_Visit__SWIG_4")] public static extern void ModelPrs_GeometryVoidVisitor_Visit__SWIG_4(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryVoidVisitor_Visit__SWIG_5")] public static extern void ModelPrs_GeometryVoidVisitor_Visit__SWIG_5(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryVoidVisitor_Visit__SWIG_6")] public static extern void ModelPrs_GeometryVoidVisitor_Visit__SWIG_6(HandleRef a1, HandleRef a2);
  /// <summary>
  /// Seven delegate slots, as in the GeometryVisitor connect above, and the same keep-alive rule
  /// applies to every delegate passed here.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_GeometryVoidVisitor_director_connect")] public static extern void ModelPrs_GeometryVoidVisitor_director_connect(HandleRef a1, ModelPrs_GeometryVoidVisitor.SwigDelegateModelPrs_GeometryVoidVisitor_0 a2, ModelPrs_GeometryVoidVisitor.SwigDelegateModelPrs_GeometryVoidVisitor_1 a3, ModelPrs_GeometryVoidVisitor.SwigDelegateModelPrs_GeometryVoidVisitor_2 a4, ModelPrs_GeometryVoidVisitor.SwigDelegateModelPrs_GeometryVoidVisitor_3 a5, ModelPrs_GeometryVoidVisitor.SwigDelegateModelPrs_GeometryVoidVisitor_4 a6, ModelPrs_GeometryVoidVisitor.SwigDelegateModelPrs_GeometryVoidVisitor_5 a7, ModelPrs_GeometryVoidVisitor.SwigDelegateModelPrs_GeometryVoidVisitor_6 a8);
  /// <summary>
  /// The HandleRef for the second argument keeps that object's wrapper reachable until Accept
  /// returns, so it cannot be finalized partway through the native call.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Geometry_Accept")] public static extern void ModelPrs_Geometry_Accept(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Geometry_SWIGUpcast")] public static extern IntPtr ModelPrs_Geometry_SWIGUpcast(IntPtr a1);
  /// <summary>
  /// Enumerations cross as plain int and are cast back on the managed side, so the managed enum
  /// values must match the native ones number for number.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Geometry_Type")] public static extern int ModelPrs_Geometry_Type(HandleRef a1);
  /// <summary>
  /// Four delegate slots for the observer; they are subject to the same rule as the visitor
  /// connects: keep each delegate reachable for as long as native code may call it.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_ManipulatorObserver_director_connect")] public static extern void ModelPrs_ManipulatorObserver_director_connect(HandleRef a1, ModelPrs_ManipulatorObserver.SwigDelegateModelPrs_ManipulatorObserver_0 a2, ModelPrs_ManipulatorObserver.SwigDelegateModelPrs_ManipulatorObserver_1 a3, ModelPrs_ManipulatorObserver.SwigDelegateModelPrs_ManipulatorObserver_2 a4, ModelPrs_ManipulatorObserver.SwigDelegateModelPrs_ManipulatorObserver_3 a5);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Manipulator_AttachTo")] public static extern void ModelPrs_Manipulator_AttachTo(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Manipulator_AttachedTo")] public static extern IntPtr ModelPrs_Manipulator_AttachedTo(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Manipulator_Detach")] public static extern void ModelPrs_Manipulator_Detach(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Manipulator_Mode")] public static extern int ModelPrs_Manipulator_Mode(HandleRef a1);
  /// <summary>
  /// Register takes a second object while Unregister takes only the manipulator itself, so
  /// Unregister's signature gives it no way to name which object to release.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Manipulator_Register")] public static extern void ModelPrs_Manipulator_Register(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Manipulator_ResetTransformation")] public static extern void ModelPrs_Manipulator_ResetTransformation(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Manipulator_SWIGUpcast")] public static extern IntPtr ModelPrs_Manipulator_SWIGUpcast(IntPtr a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Manipulator_SetMode")] public static extern void ModelPrs_Manipulator_SetMode(HandleRef a1, int a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Manipulator_Unregister")] public static extern void ModelPrs_Manipulator_Unregister(HandleRef a1);
  /// <summary>
  /// The two CreateAngle overloads differ only in arity: _0 takes the factory and two objects, _1
  /// the factory and three.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_MeasurementFactory_CreateAngle__SWIG_0")] public static extern IntPtr ModelPrs_MeasurementFactory_CreateAngle__SWIG_0(HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_MeasurementFactory_CreateAngle__SWIG_1")] public static extern IntPtr ModelPrs_MeasurementFactory_CreateAngle__SWIG_1(HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4);
  /// <summary>
  /// Each Create entry returns a raw IntPtr that must be wrapped before use; the managed side
  /// learns whether creation failed only through the pending-exception slot or the pointer it gets
  /// back.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_MeasurementFactory_CreateDistance")] public static extern IntPtr ModelPrs_MeasurementFactory_CreateDistance(HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_MeasurementFactory_CreateMajorDiameter")] public static extern IntPtr ModelPrs_MeasurementFactory_CreateMajorDiameter(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_MeasurementFactory_CreateMajorRadius")] public static extern IntPtr ModelPrs_MeasurementFactory_CreateMajorRadius(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_MeasurementFactory_CreateMinorDiameter")] public static extern IntPtr ModelPrs_MeasurementFactory_CreateMinorDiameter(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_MeasurementFactory_CreateMinorRadius")] public static extern IntPtr ModelPrs_MeasurementFactory_CreateMinorRadius(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_MeasurementFactory_SWIGUpcast")] public static extern IntPtr ModelPrs_MeasurementFactory_SWIGUpcast(IntPtr a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Measurement_AngleUnit")] public static extern int ModelPrs_Measurement_AngleUnit(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Measurement_LengthUnit")] public static extern int ModelPrs_Measurement_LengthUnit(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Measurement_SWIGUpcast")] public static extern IntPtr ModelPrs_Measurement_SWIGUpcast(IntPtr a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Measurement_SetAngleUnit")] public static extern void ModelPrs_Measurement_SetAngleUnit(HandleRef a1, int a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Measurement_SetLengthUnit")] public static extern void ModelPrs_Measurement_SetLengthUnit(HandleRef a1, int a2);
  /// <summary>
  /// Size and SizeOfFlyOut cross as doubles, and the declaration sets no range on them.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Measurement_SetSize")] public static extern void ModelPrs_Measurement_SetSize(HandleRef a1, double a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Measurement_SetSizeOfFlyOut")] public static extern void ModelPrs_Measurement_SetSizeOfFlyOut(HandleRef a1, double a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Measurement_Size")] public static extern double ModelPrs_Measurement_Size(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Measurement_SizeOfFlyOut")] public static extern double ModelPrs_Measurement_SizeOfFlyOut(HandleRef a1);
  /// <summary>
  /// Type, like the unit getters above, returns an enum as int.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Measurement_Type")] public static extern int ModelPrs_Measurement_Type(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Measurement_Value")] public static extern double ModelPrs_Measurement_Value(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_AttachToScene")] public static extern bool ModelPrs_OffscreenViewPort_AttachToScene(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_BackgroundStyle")] public static extern IntPtr ModelPrs_OffscreenViewPort_BackgroundStyle(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_CameraProjectionType")] public static extern int ModelPrs_OffscreenViewPort_CameraProjectionType(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_Exploder")] public static extern IntPtr ModelPrs_OffscreenViewPort_Exploder(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_FitAll")] public static extern void ModelPrs_OffscreenViewPort_FitAll(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_FitBox")] public static extern void ModelPrs_OffscreenViewPort_FitBox(HandleRef a1, HandleRef a2);
  /// <summary>
  /// GrabToImage takes a second object and returns only a bool, whereas GrabToPixMap takes no
  /// destination and returns a raw pointer that the caller must wrap.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_GrabToImage")] public static extern bool ModelPrs_OffscreenViewPort_GrabToImage(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_GrabToPixMap")] public static extern IntPtr ModelPrs_OffscreenViewPort_GrabToPixMap(HandleRef a1);
  /// <summary>
  /// Both size arguments are uint, so a negative managed int has to be rejected or converted before
  /// the call; an unchecked cast wraps it, e.g. -1 becomes 4294967295.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_Resize")] public static extern void ModelPrs_OffscreenViewPort_Resize(HandleRef a1, uint a2, uint a3);
  /// <summary>
  /// The int argument is an enum value and the double is passed through unchanged.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_RotateToAngle")] public static extern void ModelPrs_OffscreenViewPort_RotateToAngle(HandleRef a1, int a2, double a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_SWIGUpcast")] public static extern IntPtr ModelPrs_OffscreenViewPort_SWIGUpcast(IntPtr a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_SetBackgroundStyle")] public static extern void ModelPrs_OffscreenViewPort_SetBackgroundStyle(HandleRef a1, HandleRef a2);
  /// <summary>
  /// Camera position and projection types cross as int, like the other enum arguments.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_SetCameraPositionType")] public static extern void ModelPrs_OffscreenViewPort_SetCameraPositionType(HandleRef a1, int a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_SetCameraProjectionType")] public static extern void ModelPrs_OffscreenViewPort_SetCameraProjectionType(HandleRef a1, int a2);
  /// <summary>
  /// All four arguments go by HandleRef, so every wrapper involved stays reachable until the native
  /// call returns.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_SetCameraView")] public static extern void ModelPrs_OffscreenViewPort_SetCameraView(HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_SetViewCubeEnabled")] public static extern void ModelPrs_OffscreenViewPort_SetViewCubeEnabled(HandleRef a1, bool a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_SetViewCubeGeometry")] public static extern void ModelPrs_OffscreenViewPort_SetViewCubeGeometry(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_SetViewCubeStyle")] public static extern void ModelPrs_OffscreenViewPort_SetViewCubeStyle(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_ViewCubeEnabled")] public static extern bool ModelPrs_OffscreenViewPort_ViewCubeEnabled(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_ViewCubeGeometry")] public static extern IntPtr ModelPrs_OffscreenViewPort_ViewCubeGeometry(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_OffscreenViewPort_ViewCubeStyle")] public static extern IntPtr ModelPrs_OffscreenViewPort_ViewCubeStyle(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactoryParameters_MesherParameters")] public static extern IntPtr ModelPrs_SceneNodeFactoryParameters_MesherParameters(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactoryParameters_SWIGUpcast")] public static extern IntPtr ModelPrs_SceneNodeFactoryParameters_SWIGUpcast(IntPtr a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactoryParameters_SetMesherParameters")] public static extern void ModelPrs_SceneNodeFactoryParameters_SetMesherParameters(HandleRef a1, HandleRef a2);
  /// <summary>
  /// CreateGraph overloads _0, _2 and _4 take an int as the third argument, _1, _3 and _5 a
  /// HandleRef, and _6 only two arguments. The suffix picks the native overload, so a wrapper must
  /// call the entry whose parameter types match what it passes.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_CreateGraph__SWIG_0")] public static extern IntPtr ModelPrs_SceneNodeFactory_CreateGraph__SWIG_0(HandleRef a1, HandleRef a2, int a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_CreateGraph__SWIG_1")] public static extern IntPtr ModelPrs_SceneNodeFactory_CreateGraph__SWIG_1(HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_CreateGraph__SWIG_2")] public static extern IntPtr ModelPrs_SceneNodeFactory_CreateGraph__SWIG_2(HandleRef a1, HandleRef a2, int a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_CreateGraph__SWIG_3")] public static extern IntPtr ModelPrs_SceneNodeFactory_CreateGraph__SWIG_3(HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_CreateGraph__SWIG_4")] public static extern IntPtr ModelPrs_SceneNodeFactory_CreateGraph__SWIG_4(HandleRef a1, HandleRef a2, int a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_CreateGraph__SWIG_5")] public static extern IntPtr ModelPrs_SceneNodeFactory_CreateGraph__SWIG_5(HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_CreateGraph__SWIG_6")] public static extern IntPtr ModelPrs_SceneNodeFactory_CreateGraph__SWIG_6(HandleRef a1, HandleRef a2);
  /// <summary>
  /// CreateNode overloads _0 to _8 all take two HandleRefs except _5, which takes three, so for the
  /// rest only the suffix tells the native symbols apart.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_0")] public static extern IntPtr ModelPrs_SceneNodeFactory_CreateNode__SWIG_0(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_1")] public static extern IntPtr ModelPrs_SceneNodeFactory_CreateNode__SWIG_1(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_2")] public static extern IntPtr ModelPrs_SceneNodeFactory_CreateNode__SWIG_2(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_3")] public static extern IntPtr ModelPrs_SceneNodeFactory_CreateNode__SWIG_3(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_4")] public static extern IntPtr ModelPrs_SceneNodeFactory_CreateNode__SWIG_4(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_5")] public static extern IntPtr ModelPrs_SceneNodeFactory_CreateNode__SWIG_5(HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_6")] public static extern IntPtr ModelPrs_SceneNodeFactory_CreateNode__SWIG_6(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_7")] public static extern IntPtr ModelPrs_SceneNodeFactory_CreateNode__SWIG_7(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_CreateNode__SWIG_8")] public static extern IntPtr ModelPrs_SceneNodeFactory_CreateNode__SWIG_8(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_Parameters__SWIG_0")] public static extern IntPtr ModelPrs_SceneNodeFactory_Parameters__SWIG_0(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeFactory_SWIGUpcast")] public static extern IntPtr ModelPrs_SceneNodeFactory_SWIGUpcast(IntPtr a1);
  /// <summary>
  /// Two delegate slots, under the same keep-alive rule as the other director_connect entries.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNodeVisitor_director_connect")] public static extern void ModelPrs_SceneNodeVisitor_director_connect(HandleRef a1, ModelPrs_SceneNodeVisitor.SwigDelegateModelPrs_SceneNodeVisitor_0 a2, ModelPrs_SceneNodeVisitor.SwigDelegateModelPrs_SceneNodeVisitor_1 a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_Accept")] public static extern void ModelPrs_SceneNode_Accept(HandleRef a1, HandleRef a2);
  /// <summary>
  /// AddChildNode, Detach and RemoveChildNode report through their bool result, marshalled as a
  /// four-byte BOOL like the other bool returns.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_AddChildNode")] public static extern bool ModelPrs_SceneNode_AddChildNode(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_Appearance")] public static extern IntPtr ModelPrs_SceneNode_Appearance(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_Detach")] public static extern bool ModelPrs_SceneNode_Detach(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_DisplayMode")] public static extern int ModelPrs_SceneNode_DisplayMode(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_Geometry")] public static extern IntPtr ModelPrs_SceneNode_Geometry(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_Invalidate")] public static extern void ModelPrs_SceneNode_Invalidate(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_Parent")] public static extern IntPtr ModelPrs_SceneNode_Parent(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_RemoveChildNode")] public static extern bool ModelPrs_SceneNode_RemoveChildNode(HandleRef a1, HandleRef a2);
  /// <summary>
  /// Unlike RemoveChildNode, this entry returns nothing, so the caller gets no success flag or
  /// count back.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_RemoveChildrenNodes")] public static extern void ModelPrs_SceneNode_RemoveChildrenNodes(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_SWIGUpcast")] public static extern IntPtr ModelPrs_SceneNode_SWIGUpcast(IntPtr a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_SelectionMode")] public static extern int ModelPrs_SceneNode_SelectionMode(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_SetAppearance")] public static extern void ModelPrs_SceneNode_SetAppearance(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_SetDisplayMode")] public static extern void ModelPrs_SceneNode_SetDisplayMode(HandleRef a1, int a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_SetGeometry")] public static extern void ModelPrs_SceneNode_SetGeometry(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_SetSelectionMode")] public static extern void ModelPrs_SceneNode_SetSelectionMode(HandleRef a1, int a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_SetTransformation")] public static extern void ModelPrs_SceneNode_SetTransformation(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_SetVisibilityMode")] public static extern void ModelPrs_SceneNode_SetVisibilityMode(HandleRef a1, int a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_Transformation")] public static extern IntPtr ModelPrs_SceneNode_Transformation(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SceneNode_VisibilityMode")] public static extern int ModelPrs_SceneNode_VisibilityMode(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Scene_Accept")] public static extern void ModelPrs_Scene_Accept(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Scene_AddRoot")] public static extern void ModelPrs_Scene_AddRoot(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Scene_Clear")] public static extern void ModelPrs_Scene_Clear(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Scene_RemoveRoot")] public static extern void ModelPrs_Scene_RemoveRoot(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Scene_SWIGUpcast")] public static extern IntPtr ModelPrs_Scene_SWIGUpcast(IntPtr a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Scene_SelectionManager")] public static extern IntPtr ModelPrs_Scene_SelectionManager(HandleRef a1);
  /// <summary>
  /// Update has two overloads: _0 takes the scene and one object, _1 the scene alone.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Scene_Update__SWIG_0")] public static extern void ModelPrs_Scene_Update__SWIG_0(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Scene_Update__SWIG_1")] public static extern void ModelPrs_Scene_Update__SWIG_1(HandleRef a1);
  /// <summary>
  /// Takes only the scene and returns nothing; like any P/Invoke call, it holds the calling thread
  /// until the native function returns.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Scene_Wait")] public static extern void ModelPrs_Scene_Wait(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SelectionManager_SWIGUpcast")] public static extern IntPtr ModelPrs_SelectionManager_SWIGUpcast(IntPtr a1);
  /// <summary>
  /// Two delegate slots, like SceneNodeVisitor's connect.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_SelectionVisitor_director_connect")] public static extern void ModelPrs_SelectionVisitor_director_connect(HandleRef a1, ModelPrs_SelectionVisitor.SwigDelegateModelPrs_SelectionVisitor_0 a2, ModelPrs_SelectionVisitor.SwigDelegateModelPrs_SelectionVisitor_1 a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Selection_Accept")] public static extern void ModelPrs_Selection_Accept(HandleRef a1, HandleRef a2);
  /// <summary>
  /// Append has three overloads: _0 takes one object besides the selection, while _1 and _2 both
  /// take two and differ only by suffix.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Selection_Append__SWIG_0")] public static extern void ModelPrs_Selection_Append__SWIG_0(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Selection_Append__SWIG_1")] public static extern void ModelPrs_Selection_Append__SWIG_1(HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Selection_Append__SWIG_2")] public static extern void ModelPrs_Selection_Append__SWIG_2(HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Selection_Merge")] public static extern void ModelPrs_Selection_Merge(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Selection_SWIGUpcast")] public static extern IntPtr ModelPrs_Selection_SWIGUpcast(IntPtr a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_ViewCubeStyle_SWIGUpcast")] public static extern IntPtr ModelPrs_ViewCubeStyle_SWIGUpcast(IntPtr a1);
  /// <summary>
  /// Each delete_ entry takes a HandleRef, so the wrapper stays reachable until the native
  /// destructor returns. A wrapper must call it at most once for each pointer it owns.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_BackgroundStyle")] public static extern void delete_ModelPrs_BackgroundStyle(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_Exploder")] public static extern void delete_ModelPrs_Exploder(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_Geometry")] public static extern void delete_ModelPrs_Geometry(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_GeometryHash")] public static extern void delete_ModelPrs_GeometryHash(HandleRef a1);
  /// <summary>
  /// The _csharp destructors pair with the _csharp constructors below; they exist for the same five
  /// types that have director_connect entries.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_GeometryVisitor_csharp")] public static extern void delete_ModelPrs_GeometryVisitor_csharp(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_GeometryVoidVisitor_csharp")] public static extern void delete_ModelPrs_GeometryVoidVisitor_csharp(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_Manipulator")] public static extern void delete_ModelPrs_Manipulator(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_ManipulatorObserver_csharp")] public static extern void delete_ModelPrs_ManipulatorObserver_csharp(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_Measurement")] public static extern void delete_ModelPrs_Measurement(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_MeasurementFactory")] public static extern void delete_ModelPrs_MeasurementFactory(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_OffscreenViewPort")] public static extern void delete_ModelPrs_OffscreenViewPort(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_Scene")] public static extern void delete_ModelPrs_Scene(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_SceneNode")] public static extern void delete_ModelPrs_SceneNode(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_SceneNodeFactory")] public static extern void delete_ModelPrs_SceneNodeFactory(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_SceneNodeFactoryParameters")] public static extern void delete_ModelPrs_SceneNodeFactoryParameters(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_SceneNodeVisitor_csharp")] public static extern void delete_ModelPrs_SceneNodeVisitor_csharp(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_Selection")] public static extern void delete_ModelPrs_Selection(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_SelectionManager")] public static extern void delete_ModelPrs_SelectionManager(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_SelectionVisitor_csharp")] public static extern void delete_ModelPrs_SelectionVisitor_csharp(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_ViewCubeStyle")] public static extern void delete_ModelPrs_ViewCubeStyle(HandleRef a1);
  /// <summary>
  /// BackgroundStyle has three constructors: _0 takes one object, _1 none and _2 two.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_BackgroundStyle__SWIG_0")] public static extern IntPtr new_ModelPrs_BackgroundStyle__SWIG_0(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_BackgroundStyle__SWIG_1")] public static extern IntPtr new_ModelPrs_BackgroundStyle__SWIG_1();
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_BackgroundStyle__SWIG_2")] public static extern IntPtr new_ModelPrs_BackgroundStyle__SWIG_2(HandleRef a1, HandleRef a2);
  /// <summary>
  /// Each new_ entry returns a native object as a raw IntPtr and pairs with the delete_ entry of
  /// the same type above.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_Exploder")] public static extern IntPtr new_ModelPrs_Exploder();
  /// <summary>
  /// Geometry, SceneNode and Selection each have a single constructor, and it takes one object
  /// argument.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_Geometry")] public static extern IntPtr new_ModelPrs_Geometry(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_GeometryHash")] public static extern IntPtr new_ModelPrs_GeometryHash();
  /// <summary>
  /// Constructors of the five director types take no arguments. director_connect needs the new
  /// object's handle as its first argument, so a wrapper must construct first and connect its
  /// delegates second.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_GeometryVisitor_csharp")] public static extern IntPtr new_ModelPrs_GeometryVisitor_csharp();
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_GeometryVoidVisitor_csharp")] public static extern IntPtr new_ModelPrs_GeometryVoidVisitor_csharp();
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_Manipulator")] public static extern IntPtr new_ModelPrs_Manipulator();
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_ManipulatorObserver_csharp")] public static extern IntPtr new_ModelPrs_ManipulatorObserver_csharp();
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_Measurement")] public static extern IntPtr new_ModelPrs_Measurement();
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_MeasurementFactory")] public static extern IntPtr new_ModelPrs_MeasurementFactory();
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_OffscreenViewPort")] public static extern IntPtr new_ModelPrs_OffscreenViewPort();
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_Scene")] public static extern IntPtr new_ModelPrs_Scene();
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_SceneNode")] public static extern IntPtr new_ModelPrs_SceneNode(HandleRef a1);
  /// <summary>
  /// SceneNodeFactoryParameters and SceneNodeFactory each have one constructor with no arguments
  /// and one taking a single object.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_SceneNodeFactoryParameters__SWIG_0")] public static extern IntPtr new_ModelPrs_SceneNodeFactoryParameters__SWIG_0(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_SceneNodeFactoryParameters__SWIG_1")] public static extern IntPtr new_ModelPrs_SceneNodeFactoryParameters__SWIG_1();
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_SceneNodeFactory__SWIG_0")] public static extern IntPtr new_ModelPrs_SceneNodeFactory__SWIG_0();
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_SceneNodeFactory__SWIG_1")] public static extern IntPtr new_ModelPrs_SceneNodeFactory__SWIG_1(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_SceneNodeVisitor_csharp")] public static extern IntPtr new_ModelPrs_SceneNodeVisitor_csharp();
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_Selection")] public static extern IntPtr new_ModelPrs_Selection(HandleRef a1);
  /// <summary>
  /// Adding a native function means adding one line in this form with its exact exported name in
  /// EntryPoint, since the runtime ignores the managed method name for lookup when EntryPoint is
  /// given.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_SelectionVisitor_csharp")] public static extern IntPtr new_ModelPrs_SelectionVisitor_csharp();
}

}

/*
 * Declares the native entry points of the EvdaRexViewOpenGl library and bridges native errors back
 * to managed code. Loading the class runs the static constructor, which registers
 * SetPendingException with the library before any entry point can run; a native failure then lands
 * in a per-thread pending slot. Objects cross as HandleRef, which keeps the wrapper reachable for
 * the call, or as bare IntPtr; enum-like values cross as int, and the new_ and delete_ entry
 * points create and free native objects.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Entry points of the native EvdaRexViewOpenGl library, one per wrapper member.
/// </summary>
internal class EvdaRexViewOpenGlPINVOKE {
  /// <summary>
  /// Library name for every DllImport below; the runtime adds the platform's file naming, such as
  /// .dll or .so, so changing it retargets all entry points at once.
  /// </summary>
  private const string L = "EvdaRexViewOpenGl";

  /// <summary>
  /// A native failure is raised on the managed side once the call returns: the native library
  /// calls back into SetPendingException, and the wrapper checks Pending.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Thread-static, so an error from a native call on one thread is seen only by that thread;
    /// other threads start with the reference default null.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    /// <summary>
    /// True while an error is recorded on this thread and not yet retrieved.
    /// </summary>
    public static bool Pending {
      get { return pendingException != null; }
    }

    /// <summary>
    /// Overwrites any unretrieved error, so if two native failures happen before a check, only the
    /// last survives.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Hands out the recorded error once and clears the slot; a second call returns null until the
    /// next Set.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// LPStr marshals the native message pointer as a null-terminated ANSI string into a managed
  /// string.
  /// </summary>
  public delegate void ExceptionDelegate([MarshalAs(UnmanagedType.LPStr)] string message);

  /// <summary>
  /// Held in a static field so the delegate stays reachable; native code keeps only a function
  /// pointer, which would dangle if the delegate were collected.
  /// </summary>
  private static ExceptionDelegate applicationDelegate = SetPendingException;

  /// <summary>
  /// Records instead of throwing because it runs inside a native call, where a managed exception
  /// must not unwind the native frames; the message becomes an ApplicationException seen after the
  /// call returns.
  /// </summary>
  private static void SetPendingException(string message) {
    SWIGPendingException.Set(new ApplicationException(message));
  }

  /// <summary>
  /// Private, so only the static constructor registers the callback.
  /// </summary>
  [DllImport(L, EntryPoint="SWIGRegisterExceptionCallback_EvdaRexViewOpenGl")]
  private static extern void SWIGRegisterExceptionCallback(ExceptionDelegate callback);

  /// <summary>
  /// Runs before the first use of any static member, including the extern calls below, and after
  /// the static field initializers, so applicationDelegate is already set when registered.
  /// </summary>
  static EvdaRexViewOpenGlPINVOKE() {
    SWIGRegisterExceptionCallback(applicationDelegate);
  }

  /// <summary>
  /// For ViewPort members a1 is the viewport's handle, and HandleRef keeps its wrapper from being
  /// collected until the call returns; bool results and arguments use default marshaling as a
  /// 4-byte value.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_AttachToScene")] public static extern bool ModelPrsOpenGl_ViewPort_AttachToScene(HandleRef a1, HandleRef a2);
  /// <summary>
  /// Getters such as BackgroundStyle, Exploder, Manipulator and the view-cube getters return raw
  /// pointers with no ownership stated here, so the code wrapping them must choose the ownership
  /// flag, and a zero pointer has no object behind it.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_BackgroundStyle")] public static extern IntPtr ModelPrsOpenGl_ViewPort_BackgroundStyle(HandleRef a1);
  /// <summary>
  /// Returns a plain int; read as ModelPrs_CameraProjectionType, 0 is Perspective and 1 is
  /// Orthographic.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_CameraProjectionType")] public static extern int ModelPrsOpenGl_ViewPort_CameraProjectionType(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_DevicePixelRatio")] public static extern double ModelPrsOpenGl_ViewPort_DevicePixelRatio(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_Exploder")] public static extern IntPtr ModelPrsOpenGl_ViewPort_Exploder(HandleRef a1);
  /// <summary>
  /// FitAll and FitBox take a trailing bool option; FitBox also takes a second object handle.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_FitAll")] public static extern void ModelPrsOpenGl_ViewPort_FitAll(HandleRef a1, bool a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_FitBox")] public static extern void ModelPrsOpenGl_ViewPort_FitBox(HandleRef a1, HandleRef a2, bool a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_GridPlaneEnabled")] public static extern bool ModelPrsOpenGl_ViewPort_GridPlaneEnabled(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_HighlightEnabled")] public static extern bool ModelPrsOpenGl_ViewPort_HighlightEnabled(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_IsAttachedToScene")] public static extern bool ModelPrsOpenGl_ViewPort_IsAttachedToScene(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_Manipulator")] public static extern IntPtr ModelPrsOpenGl_ViewPort_Manipulator(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_MouseMode")] public static extern int ModelPrsOpenGl_ViewPort_MouseMode(HandleRef a1);
  /// <summary>
  /// Each On* call passes the viewport and an event object's handle, so the event wrapper stays
  /// alive for the whole call.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_OnHoverEnter")] public static extern void ModelPrsOpenGl_ViewPort_OnHoverEnter(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_OnHoverLeave")] public static extern void ModelPrsOpenGl_ViewPort_OnHoverLeave(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_OnHoverMove")] public static extern void ModelPrsOpenGl_ViewPort_OnHoverMove(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_OnMouseDown")] public static extern void ModelPrsOpenGl_ViewPort_OnMouseDown(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_OnMouseMove")] public static extern void ModelPrsOpenGl_ViewPort_OnMouseMove(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_OnMouseUp")] public static extern void ModelPrsOpenGl_ViewPort_OnMouseUp(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_OnTouch")] public static extern void ModelPrsOpenGl_ViewPort_OnTouch(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_OnWheel")] public static extern void ModelPrsOpenGl_ViewPort_OnWheel(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_Render")] public static extern bool ModelPrsOpenGl_ViewPort_Render(HandleRef a1);
  /// <summary>
  /// Takes two unsigned 32-bit sizes; an int of -1 cast to uint arrives as 4294967295.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_Resize")] public static extern void ModelPrsOpenGl_ViewPort_Resize(HandleRef a1, uint a2, uint a3);
  /// <summary>
  /// Upcast entry points take a bare IntPtr because they run inside wrapper constructors, before
  /// the wrapper is built; the constructors shown earlier pass the derived pointer through such a
  /// call before giving it to their base class.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_SWIGUpcast")] public static extern IntPtr ModelPrsOpenGl_ViewPort_SWIGUpcast(IntPtr a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_SelectionEnabled")] public static extern bool ModelPrsOpenGl_ViewPort_SelectionEnabled(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_SetBackgroundStyle")] public static extern void ModelPrsOpenGl_ViewPort_SetBackgroundStyle(HandleRef a1, HandleRef a2);
  /// <summary>
  /// Enum-valued setters take int: given a ModelPrs_CameraPositionType, Isometric arrives as 6;
  /// given a ModelPrs_CameraProjectionType, Orthographic arrives as 1.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_SetCameraPositionType")] public static extern void ModelPrsOpenGl_ViewPort_SetCameraPositionType(HandleRef a1, int a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_SetCameraProjectionType")] public static extern void ModelPrsOpenGl_ViewPort_SetCameraProjectionType(HandleRef a1, int a2);
  /// <summary>
  /// The device pixel ratio crosses as a double both ways.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_SetDevicePixelRatio")] public static extern void ModelPrsOpenGl_ViewPort_SetDevicePixelRatio(HandleRef a1, double a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_SetGridPlaneEnabled")] public static extern void ModelPrsOpenGl_ViewPort_SetGridPlaneEnabled(HandleRef a1, bool a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_SetHighlightEnabled")] public static extern void ModelPrsOpenGl_ViewPort_SetHighlightEnabled(HandleRef a1, bool a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_SetMouseMode")] public static extern void ModelPrsOpenGl_ViewPort_SetMouseMode(HandleRef a1, int a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_SetSelectionEnabled")] public static extern void ModelPrsOpenGl_ViewPort_SetSelectionEnabled(HandleRef a1, bool a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_SetTrihedronEnabled")] public static extern void ModelPrsOpenGl_ViewPort_SetTrihedronEnabled(HandleRef a1, bool a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_SetViewCubeEnabled")] public static extern void ModelPrsOpenGl_ViewPort_SetViewCubeEnabled(HandleRef a1, bool a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_SetViewCubeGeometry")] public static extern void ModelPrsOpenGl_ViewPort_SetViewCubeGeometry(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_SetViewCubeStyle")] public static extern void ModelPrsOpenGl_ViewPort_SetViewCubeStyle(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_TrihedronEnabled")] public static extern bool ModelPrsOpenGl_ViewPort_TrihedronEnabled(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_ViewCubeEnabled")] public static extern bool ModelPrsOpenGl_ViewPort_ViewCubeEnabled(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_ViewCubeGeometry")] public static extern IntPtr ModelPrsOpenGl_ViewPort_ViewCubeGeometry(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrsOpenGl_ViewPort_ViewCubeStyle")] public static extern IntPtr ModelPrsOpenGl_ViewPort_ViewCubeStyle(HandleRef a1);
  /// <summary>
  /// Cursor members: Type returns an int, and Resource and SetResource pass a resource object as a
  /// raw pointer or a handle.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Cursor_Resource")] public static extern IntPtr ModelPrs_Cursor_Resource(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Cursor_SetResource")] public static extern void ModelPrs_Cursor_SetResource(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Cursor_Type")] public static extern int ModelPrs_Cursor_Type(HandleRef a1);
  /// <summary>
  /// Modifiers and Buttons return plain int values; Position returns a raw pointer to a native
  /// object.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_HoverEvent_Modifiers")] public static extern int ModelPrs_HoverEvent_Modifiers(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_HoverEvent_Position")] public static extern IntPtr ModelPrs_HoverEvent_Position(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_MouseEvent_Buttons")] public static extern int ModelPrs_MouseEvent_Buttons(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_MouseEvent_SWIGUpcast")] public static extern IntPtr ModelPrs_MouseEvent_SWIGUpcast(IntPtr a1);
  /// <summary>
  /// Takes no arguments and returns a raw pointer; Path takes two handles and also returns a raw
  /// pointer.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_ResourceManager_InstanceImpl")] public static extern IntPtr ModelPrs_ResourceManager_InstanceImpl();
  [DllImport(L, EntryPoint="CSharp_ModelPrs_ResourceManager_Path")] public static extern IntPtr ModelPrs_ResourceManager_Path(HandleRef a1, HandleRef a2);
  /// <summary>
  /// A __SWIG_n suffix gives each native overload its own exported name, so the number, not the
  /// managed name, picks which overload runs.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchEvent_IsEmpty")] public static extern bool ModelPrs_TouchEvent_IsEmpty(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchEvent_Touches__SWIG_0")] public static extern IntPtr ModelPrs_TouchEvent_Touches__SWIG_0(HandleRef a1);
  /// <summary>
  /// Touch-list operations, with a1 as the list handle in every call.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_Clear")] public static extern void ModelPrs_TouchList_Clear(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_Contains")] public static extern bool ModelPrs_TouchList_Contains(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_Remove")] public static extern bool ModelPrs_TouchList_Remove(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_RemoveFirst")] public static extern void ModelPrs_TouchList_RemoveFirst(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_RemoveLast")] public static extern void ModelPrs_TouchList_RemoveLast(HandleRef a1);
  /// <summary>
  /// Iterator positions are opaque IntPtr values from getFirstIter, getLastIter, getNextIter,
  /// getPrevIter, find and insertNode, passed back to getItem, setItem, equals, eraseIter and
  /// deleteIter; they hold no reference to the list wrapper, which each call passes separately as
  /// a1.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_deleteIter")] public static extern void ModelPrs_TouchList_deleteIter(HandleRef a1, IntPtr a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_equals")] public static extern bool ModelPrs_TouchList_equals(HandleRef a1, IntPtr a2, IntPtr a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_eraseIter")] public static extern void ModelPrs_TouchList_eraseIter(HandleRef a1, IntPtr a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_find")] public static extern IntPtr ModelPrs_TouchList_find(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_getFirstIter")] public static extern IntPtr ModelPrs_TouchList_getFirstIter(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_getItem")] public static extern IntPtr ModelPrs_TouchList_getItem(HandleRef a1, IntPtr a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_getLastIter")] public static extern IntPtr ModelPrs_TouchList_getLastIter(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_getNextIter")] public static extern IntPtr ModelPrs_TouchList_getNextIter(HandleRef a1, IntPtr a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_getPrevIter")] public static extern IntPtr ModelPrs_TouchList_getPrevIter(HandleRef a1, IntPtr a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_insertNode")] public static extern IntPtr ModelPrs_TouchList_insertNode(HandleRef a1, IntPtr a2, HandleRef a3);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_push_back")] public static extern void ModelPrs_TouchList_push_back(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_push_front")] public static extern void ModelPrs_TouchList_push_front(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_setItem")] public static extern void ModelPrs_TouchList_setItem(HandleRef a1, IntPtr a2, HandleRef a3);
  /// <summary>
  /// Returns an unsigned 32-bit count.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_TouchList_size")] public static extern uint ModelPrs_TouchList_size(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Touch_Position__SWIG_0")] public static extern IntPtr ModelPrs_Touch_Position__SWIG_0(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_Touch_State__SWIG_0")] public static extern int ModelPrs_Touch_State__SWIG_0(HandleRef a1);
  /// <summary>
  /// Notifyer members: Update takes only the notifyer, while SetCursor and ShowContextMenu also
  /// pass an object handle.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_ViewPortNotifyer_SetCursor")] public static extern void ModelPrs_ViewPortNotifyer_SetCursor(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_ViewPortNotifyer_ShowContextMenu")] public static extern void ModelPrs_ViewPortNotifyer_ShowContextMenu(HandleRef a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_ViewPortNotifyer_Update")] public static extern void ModelPrs_ViewPortNotifyer_Update(HandleRef a1);
  /// <summary>
  /// Native code keeps only function pointers to these three delegates, so the caller must keep
  /// them referenced, as ModelPrs_SelectionVisitor does in fields for its own connect call.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_ViewPortNotifyer_director_connect")] public static extern void ModelPrs_ViewPortNotifyer_director_connect(HandleRef a1, ModelPrs_ViewPortNotifyer.SwigDelegateModelPrs_ViewPortNotifyer_0 a2, ModelPrs_ViewPortNotifyer.SwigDelegateModelPrs_ViewPortNotifyer_1 a3, ModelPrs_ViewPortNotifyer.SwigDelegateModelPrs_ViewPortNotifyer_2 a4);
  /// <summary>
  /// Degrees and Delta both return plain int values.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_ModelPrs_WheelEvent_Degrees")] public static extern int ModelPrs_WheelEvent_Degrees(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_WheelEvent_Delta__SWIG_0")] public static extern int ModelPrs_WheelEvent_Delta__SWIG_0(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_ModelPrs_WheelEvent_SWIGUpcast")] public static extern IntPtr ModelPrs_WheelEvent_SWIGUpcast(IntPtr a1);
  /// <summary>
  /// Each delete_ entry point frees a native object; the Dispose methods shown earlier call theirs
  /// at most once, only while owning the object, and then zero their handle.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrsOpenGl_ViewPort")] public static extern void delete_ModelPrsOpenGl_ViewPort(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_Cursor")] public static extern void delete_ModelPrs_Cursor(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_HoverEvent")] public static extern void delete_ModelPrs_HoverEvent(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_MouseEvent")] public static extern void delete_ModelPrs_MouseEvent(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_ResourceManager")] public static extern void delete_ModelPrs_ResourceManager(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_Touch")] public static extern void delete_ModelPrs_Touch(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_TouchEvent")] public static extern void delete_ModelPrs_TouchEvent(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_TouchList")] public static extern void delete_ModelPrs_TouchList(HandleRef a1);
  /// <summary>
  /// Pairs with new_ModelPrs_ViewPortNotifyer_csharp, as ModelPrs_SelectionVisitor pairs its own
  /// new_ and delete_ entry points with the _csharp suffix.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_ViewPortNotifyer_csharp")] public static extern void delete_ModelPrs_ViewPortNotifyer_csharp(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_delete_ModelPrs_WheelEvent")] public static extern void delete_ModelPrs_WheelEvent(HandleRef a1);
  /// <summary>
  /// Each new_ entry point returns a raw pointer to a new native object that a wrapper built with
  /// cMemoryOwn true takes charge of; here the first argument is a bare IntPtr, which unlike a
  /// HandleRef keeps no managed object alive.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_new_ModelPrsOpenGl_ViewPort")] public static extern IntPtr new_ModelPrsOpenGl_ViewPort(IntPtr a1, HandleRef a2);
  /// <summary>
  /// Cursor overloads: __SWIG_0 takes only an int, __SWIG_1 an int plus an object handle.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_Cursor__SWIG_0")] public static extern IntPtr new_ModelPrs_Cursor__SWIG_0(int a1);
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_Cursor__SWIG_1")] public static extern IntPtr new_ModelPrs_Cursor__SWIG_1(int a1, HandleRef a2);
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_HoverEvent__SWIG_0")] public static extern IntPtr new_ModelPrs_HoverEvent__SWIG_0(HandleRef a1, int a2);
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_HoverEvent__SWIG_1")] public static extern IntPtr new_ModelPrs_HoverEvent__SWIG_1(HandleRef a1);
  /// <summary>
  /// MouseEvent overloads take a handle plus two, one or no ints; WheelEvent steps the same way
  /// with three, two or one.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_MouseEvent__SWIG_0")] public static extern IntPtr new_ModelPrs_MouseEvent__SWIG_0(HandleRef a1, int a2, int a3);
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_MouseEvent__SWIG_1")] public static extern IntPtr new_ModelPrs_MouseEvent__SWIG_1(HandleRef a1, int a2);
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_MouseEvent__SWIG_2")] public static extern IntPtr new_ModelPrs_MouseEvent__SWIG_2(HandleRef a1);
  /// <summary>
  /// Takes no arguments and returns a raw pointer to the new object.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_ResourceManager")] public static extern IntPtr new_ModelPrs_ResourceManager();
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_Touch")] public static extern IntPtr new_ModelPrs_Touch(HandleRef a1, int a2);
  /// <summary>
  /// A TouchEvent is built either from nothing or from one object handle.
  /// </summary>
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_TouchEvent__SWIG_0")] public static extern IntPtr new_ModelPrs_TouchEvent__SWIG_0();
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_TouchEvent__SWIG_1")] public static extern IntPtr new_ModelPrs_TouchEvent__SWIG_1(HandleRef a1);
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_TouchList")] public static extern IntPtr new_ModelPrs_TouchList();
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_ViewPortNotifyer_csharp")] public static extern IntPtr new_ModelPrs_ViewPortNotifyer_csharp();
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_WheelEvent__SWIG_0")] public static extern IntPtr new_ModelPrs_WheelEvent__SWIG_0(HandleRef a1, int a2, int a3, int a4);
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_WheelEvent__SWIG_1")] public static extern IntPtr new_ModelPrs_WheelEvent__SWIG_1(HandleRef a1, int a2, int a3);
  [DllImport(L, EntryPoint="CSharp_new_ModelPrs_WheelEvent__SWIG_2")] public static extern IntPtr new_ModelPrs_WheelEvent__SWIG_2(HandleRef a1, int a2);
}

}

/*
 * Wraps a native viewport notifier so that native code can call back into C# overrides. The
 * parameterless constructor creates a native instance that this wrapper owns, then connects
 * directors. For each of Update, SetCursor and ShowContextMenu, a delegate is created only when a
 * subclass overrides that method, and the delegates are handed to the native side. Calls arriving
 * through a delegate wrap the raw pointer and dispatch to the virtual method, while the base
 * methods called from C# forward to the native implementation.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/** \ingroup LibEvdaRexViewOpenGl DotNet
 *  \class ModelPrs_ViewPortNotifyer
 *  \brief This class provides an abstract callback interface to the application for representing
 *  the 3D-ViewPort. 
 */
public class ModelPrs_ViewPortNotifyer : IDisposable {
	private HandleRef swigCPtr;
	protected bool swigCMemOwn;

	public ModelPrs_ViewPortNotifyer(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr    = new HandleRef(this, cPtr);
	}

	public static HandleRef getCPtr(ModelPrs_ViewPortNotifyer obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

	~ModelPrs_ViewPortNotifyer() {
		Dispose(false);
	}

	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing) {
		lock(this) {
			if (swigCPtr.Handle != IntPtr.Zero) {
				// Clearing the ownership flag before the delete, and zeroing the handle
				// afterwards, keeps a second Dispose or the finalizer from deleting the native
				// object twice.
				if (swigCMemOwn) {
					swigCMemOwn = false;
					EvdaRexViewOpenGlPINVOKE.delete_ModelPrs_ViewPortNotifyer_csharp(swigCPtr);
				}
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
		}
	}

	public ModelPrs_ViewPortNotifyer() : this(EvdaRexViewOpenGlPINVOKE.new_ModelPrs_ViewPortNotifyer_csharp(), true) {
		// This must follow the chained constructor, because director_connect needs the native
		// pointer that constructor stored in swigCPtr.
		SwigDirectorConnect();
	}

  public virtual void Update() {
    EvdaRexViewOpenGlPINVOKE.ModelPrs_ViewPortNotifyer_Update(swigCPtr);
  }

  public virtual void SetCursor(ModelPrs_Cursor theCursor) {
    EvdaRexViewOpenGlPINVOKE.ModelPrs_ViewPortNotifyer_SetCursor(swigCPtr, ModelPrs_Cursor.getCPtr(theCursor));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void ShowContextMenu(ModelData_Point2d thePoint) {
    EvdaRexViewOpenGlPINVOKE.ModelPrs_ViewPortNotifyer_ShowContextMenu(swigCPtr, ModelData_Point2d.getCPtr(thePoint));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect()  {
    if (SwigDerivedClassHasMethod("Update", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelPrs_ViewPortNotifyer_0(SwigDirectorMethodUpdate);
    if (SwigDerivedClassHasMethod("SetCursor", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelPrs_ViewPortNotifyer_1(SwigDirectorMethodSetCursor);
    if (SwigDerivedClassHasMethod("ShowContextMenu", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelPrs_ViewPortNotifyer_2(SwigDirectorMethodShowContextMenu);
    // Any method not overridden leaves its delegate null, and the null is passed along for that
    // slot.
    EvdaRexViewOpenGlPINVOKE.ModelPrs_ViewPortNotifyer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // GetMethod with exact parameter types finds the most derived declaration; if that is this
    // class itself, IsSubclassOf returns false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ModelPrs_ViewPortNotifyer));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodUpdate() {
    Update();
  }

  private void SwigDirectorMethodSetCursor(IntPtr theCursor) {
    SetCursor(new ModelPrs_Cursor(theCursor, false));
  }

  private void SwigDirectorMethodShowContextMenu(IntPtr thePoint) {
    // The point wrapper is built with memory ownership true, whereas the cursor wrapper above is
    // built with false.
    ShowContextMenu(new ModelData_Point2d(thePoint, true));
  }

  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelPrs_Cursor) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ModelData_Point2d) };
  public delegate void SwigDelegateModelPrs_ViewPortNotifyer_0();
  public delegate void SwigDelegateModelPrs_ViewPortNotifyer_1(IntPtr theCursor);
  public delegate void SwigDelegateModelPrs_ViewPortNotifyer_2(IntPtr thePoint);
  /// <summary>
  /// Holding the delegates in fields keeps them reachable for this object's lifetime, since native
  /// code holds only their function pointers.
  /// </summary>
  private SwigDelegateModelPrs_ViewPortNotifyer_0 swigDelegate0;
  private SwigDelegateModelPrs_ViewPortNotifyer_1 swigDelegate1;
  private SwigDelegateModelPrs_ViewPortNotifyer_2 swigDelegate2;
}
} // NS evdarex

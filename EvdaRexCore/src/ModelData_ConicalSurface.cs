/*
 * Wraps a native cone surface built from an axis placement, a radius and a semi-angle, layered
 * over the elementary-surface wrapper. Each instance keeps two pointers: its own cone-typed
 * pointer for cone calls, and an upcast pointer that the base chain uses for surface calls.
 * Disposal deletes through the cone's delete routine first, then lets each base level clear its
 * own pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_ConicalSurface : ModelData_ElementarySurface {
  /// <summary>
  /// Hides the base field. This copy holds the cone-typed pointer, which can differ from the upcast
  /// pointer the base stores.
  /// </summary>
  internal new HandleRef swigCPtr;

  public ModelData_ConicalSurface(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_ConicalSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_ConicalSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the shared ownership flag here stops base.Dispose from deleting the same
          // object a second time through the base type; the base then only zeroes its own pointer.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_ConicalSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This call runs even when this level's handle was already zero, so the base pointers are
      // cleared on every Dispose.
      base.Dispose(disposing);
    }
  }

  public static new ModelData_ConicalSurface Cast(ModelData_Surface theSurface) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_ConicalSurface_Cast(ModelData_Surface.getCPtr(theSurface));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from the native cast gives null. A null theSurface reaches the native cast as
    // a zero handle through getCPtr. A non-null result is a new owned wrapper, separate from
    // theSurface.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_ConicalSurface(cPtr, true);
  }

  public ModelData_Axis3Placement Position() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_ConicalSurface_Position(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Axis3Placement(cPtr, true);
  }

  public double Radius() {
    double ret = EvdaRexCorePINVOKE.ModelData_ConicalSurface_Radius(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double SemiAngle() {
    double ret = EvdaRexCorePINVOKE.ModelData_ConicalSurface_SemiAngle(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The placement is passed by pointer, so a null thePosition sends a zero handle to the native
  /// constructor.
  /// </summary>
  public ModelData_ConicalSurface(ModelData_Axis3Placement thePosition, double theRadius, double theSemiAngle) : this(EvdaRexCorePINVOKE.new_ModelData_ConicalSurface__SWIG_0(ModelData_Axis3Placement.getCPtr(thePosition), theRadius, theSemiAngle), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

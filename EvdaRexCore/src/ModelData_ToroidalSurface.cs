/*
 * Wraps a native toroidal surface for managed callers: each method passes its handle to an
 * EvdaRexCorePINVOKE entry point, then rethrows any exception the native side left pending. The
 * wrapper keeps its own pointer alongside the upcast one held by the base. Dispose frees the
 * native object here, before the base clears its own handle.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_ToroidalSurface : ModelData_ElementarySurface {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to the elementary-surface type, while swigCPtr keeps the
  /// original, so calls here and calls through the base each get the pointer type they expect.
  /// </summary>
  public ModelData_ToroidalSurface(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_ToroidalSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_ToroidalSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The ownership flag is cleared before the native delete, so the base Dispose called
    // afterwards, and any repeated call, only zeroes handles and never deletes the object a second
    // time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_ToroidalSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static new ModelData_ToroidalSurface Cast(ModelData_Surface theSurface) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_ToroidalSurface_Cast(ModelData_Surface.getCPtr(theSurface));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from the native cast becomes null; any other result is a new wrapper that
    // owns its native object.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_ToroidalSurface(cPtr, true);
  }

  public double MajorRadius() {
    double ret = EvdaRexCorePINVOKE.ModelData_ToroidalSurface_MajorRadius(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double MinorRadius() {
    double ret = EvdaRexCorePINVOKE.ModelData_ToroidalSurface_MinorRadius(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_Axis3Placement Position() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_ToroidalSurface_Position(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Axis3Placement(cPtr, true);
  }

  public ModelData_ToroidalSurface(ModelData_Axis3Placement thePosition, double theMajorRadius, double theMinorRadius) : this(EvdaRexCorePINVOKE.new_ModelData_ToroidalSurface__SWIG_0(ModelData_Axis3Placement.getCPtr(thePosition), theMajorRadius, theMinorRadius), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

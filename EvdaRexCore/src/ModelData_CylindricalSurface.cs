/*
 * Wraps a native cylinder surface defined by an axis placement and a radius, layered over the
 * elementary-surface wrapper. Like the cone, it keeps a cylinder-typed pointer for its own calls
 * beside the upcast pointer held by its bases. Cast turns a general surface into this wrapper, or
 * gives null.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_CylindricalSurface : ModelData_ElementarySurface {
  /// <summary>
  /// Hides the base field so this level has its own typed pointer, separate from the upcast one.
  /// </summary>
  internal new HandleRef swigCPtr;

  public ModelData_CylindricalSurface(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_CylindricalSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_CylindricalSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Cleared first so that base.Dispose, which reads the same flag, only zeroes its pointer
          // and does not delete again.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_CylindricalSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called whether or not this level's pointer was already zero, so every level is cleared.
      base.Dispose(disposing);
    }
  }

  public static new ModelData_CylindricalSurface Cast(ModelData_Surface theSurface) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_CylindricalSurface_Cast(ModelData_Surface.getCPtr(theSurface));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // The result is a new owned wrapper; disposing it does not affect theSurface's wrapper.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_CylindricalSurface(cPtr, true);
  }

  public ModelData_Axis3Placement Position() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_CylindricalSurface_Position(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Axis3Placement(cPtr, true);
  }

  public double Radius() {
    double ret = EvdaRexCorePINVOKE.ModelData_CylindricalSurface_Radius(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null thePosition reaches the native constructor as a zero handle through getCPtr.
  /// </summary>
  public ModelData_CylindricalSurface(ModelData_Axis3Placement thePosition, double theRadius) : this(EvdaRexCorePINVOKE.new_ModelData_CylindricalSurface__SWIG_0(ModelData_Axis3Placement.getCPtr(thePosition), theRadius), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

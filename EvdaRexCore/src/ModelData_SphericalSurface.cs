/*
 * Wraps a native spherical surface under ModelData_ElementarySurface. It adds a constructor from a
 * placement and a radius, getters for both, and a static Cast that narrows any ModelData_Surface.
 * Each getter rethrows a pending native exception before returning, and Position returns a new
 * owning wrapper or null.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_SphericalSurface : ModelData_ElementarySurface {
  internal new HandleRef swigCPtr;

  public ModelData_SphericalSurface(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_SphericalSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_SphericalSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_SphericalSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new modifier hides the inherited Cast. A zero pointer from native code comes back as null
  /// rather than as an empty wrapper, so callers test the result for null.
  /// </summary>
  public static new ModelData_SphericalSurface Cast(ModelData_Surface theSurface) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_SphericalSurface_Cast(ModelData_Surface.getCPtr(theSurface));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_SphericalSurface(cPtr, true);
  }

  public ModelData_Axis3Placement Position() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_SphericalSurface_Position(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Axis3Placement(cPtr, true);
  }

  /// <summary>
  /// Returned as a plain double once the pending-exception check passes, with no wrapper to
  /// dispose.
  /// </summary>
  public double Radius() {
    double ret = EvdaRexCorePINVOKE.ModelData_SphericalSurface_Radius(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// theRadius goes to native code with no managed check, and any exception the native side records
  /// is thrown on the next line.
  /// </summary>
  public ModelData_SphericalSurface(ModelData_Axis3Placement thePosition, double theRadius) : this(EvdaRexCorePINVOKE.new_ModelData_SphericalSurface__SWIG_0(ModelData_Axis3Placement.getCPtr(thePosition), theRadius), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

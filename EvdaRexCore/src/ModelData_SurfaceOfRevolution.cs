/*
 * Wraps a native surface of revolution under ModelData_Surface, exposing its basis curve, a
 * direction and a point. Cast narrows a general surface to this type. Every getter checks for a
 * pending native exception first, then returns a new owning wrapper, or null for a zero pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_SurfaceOfRevolution : ModelData_Surface {
  internal new HandleRef swigCPtr;

  public ModelData_SurfaceOfRevolution(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_SurfaceOfRevolution_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_SurfaceOfRevolution obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_SurfaceOfRevolution(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The ownership flag is inherited, so once it is cleared above, the base sees it as false.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static Cast that hides the inherited one. A null argument becomes a zero pointer through
  /// getCPtr, and a zero result becomes null.
  /// </summary>
  public static new ModelData_SurfaceOfRevolution Cast(ModelData_Surface theSurface) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_SurfaceOfRevolution_Cast(ModelData_Surface.getCPtr(theSurface));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_SurfaceOfRevolution(cPtr, true);
  }

  public ModelData_Curve BasisCurve() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_SurfaceOfRevolution_BasisCurve(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve(cPtr, true);
  }

  public ModelData_Direction Direction() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_SurfaceOfRevolution_Direction(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Direction(cPtr, true);
  }

  /// <summary>
  /// Each call builds a separate point wrapper, so two calls give two objects to dispose.
  /// </summary>
  public ModelData_Point Location() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_SurfaceOfRevolution_Location(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

}

}

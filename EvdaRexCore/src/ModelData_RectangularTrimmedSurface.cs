/*
 * Wraps a native trimmed surface on top of ModelData_Surface. Cast narrows a general surface
 * wrapper, and BasisSurface reaches the surface it is built on.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_RectangularTrimmedSurface : ModelData_Surface {
  internal new HandleRef swigCPtr;

  public ModelData_RectangularTrimmedSurface(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_RectangularTrimmedSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_RectangularTrimmedSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_RectangularTrimmedSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base Cast. A null input is sent as a zero handle, and a zero result comes back as
  /// null rather than a wrapper.
  /// </summary>
  public static new ModelData_RectangularTrimmedSurface Cast(ModelData_Surface theSurface) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_RectangularTrimmedSurface_Cast(ModelData_Surface.getCPtr(theSurface));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_RectangularTrimmedSurface(cPtr, true);
  }

  public ModelData_Surface BasisSurface() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_RectangularTrimmedSurface_BasisSurface(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // The result is typed as the general ModelData_Surface. Narrowing it needs a Cast such as
    // ModelData_Plane.Cast, which can return null.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Surface(cPtr, true);
  }

}

}

/*
 * Wraps a native plane surface defined by an axis placement, on top of
 * ModelData_ElementarySurface. The constructor upcasts the native pointer for the base and keeps
 * the original for the plane's own calls. Cast turns a general ModelData_Surface wrapper into a
 * plane wrapper, and Direction, Location and Position return new owning wrappers of the plane's
 * data.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Plane : ModelData_ElementarySurface {
  internal new HandleRef swigCPtr;

  public ModelData_Plane(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Plane_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Plane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Plane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base Cast. A null surface passes as a zero handle, and whenever the interop call
  /// returns zero the result is null, so callers must test for null before using it.
  /// </summary>
  public static new ModelData_Plane Cast(ModelData_Surface theSurface) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Plane_Cast(ModelData_Surface.getCPtr(theSurface));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Plane(cPtr, true);
  }

  public ModelData_Direction Direction() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Plane_Direction(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Direction(cPtr, true);
  }

  public ModelData_Point Location() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Plane_Location(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

  public ModelData_Axis3Placement Position() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Plane_Position(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Axis3Placement(cPtr, true);
  }

  /// <summary>
  /// A null placement is passed as a zero handle. If the native side reports an error, it is thrown
  /// after the wrapper has been created with ownership, which leaves that object to the finalizer.
  /// </summary>
  public ModelData_Plane(ModelData_Axis3Placement thePosition) : this(EvdaRexCorePINVOKE.new_ModelData_Plane__SWIG_0(ModelData_Axis3Placement.getCPtr(thePosition)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

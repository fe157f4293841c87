/*
 * Wraps a native placement built from a location, a main axis and an X direction, which it returns
 * through getters along with IsRightHanded. Getters that return objects create new owning wrappers
 * and give null for a zero pointer, while IsRightHanded returns the native bool as is. Dispose
 * frees the placement once when owned.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Axis3Placement : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Axis3Placement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Axis3Placement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Axis3Placement() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The handle is zeroed after the delete, so a later call on this disposed wrapper passes a zero
  /// pointer to native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Axis3Placement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_Direction Axis() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Axis3Placement_Axis(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Direction(cPtr, true);
  }

  public bool IsRightHanded() {
    bool ret = EvdaRexCorePINVOKE.ModelData_Axis3Placement_IsRightHanded(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // Handedness is decided in native code; this method only forwards the result after the
    // exception check.
    return ret;
  }

  public ModelData_Point Location() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Axis3Placement_Location(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

  public ModelData_Direction XDirection() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Axis3Placement_XDirection(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Direction(cPtr, true);
  }

  /// <summary>
  /// Arguments go in location, axis, X direction order; all three are passed by pointer, and a null
  /// one becomes a zero pointer.
  /// </summary>
  public ModelData_Axis3Placement(ModelData_Point theLocation, ModelData_Direction theAxis, ModelData_Direction theXDirection) : this(EvdaRexCorePINVOKE.new_ModelData_Axis3Placement__SWIG_0(ModelData_Point.getCPtr(theLocation), ModelData_Direction.getCPtr(theAxis), ModelData_Direction.getCPtr(theXDirection)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

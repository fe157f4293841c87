/*
 * Wraps a native placement made of a location point and an axis direction, built from both and
 * read back through Location and Axis. Each getter returns a new owning wrapper, or null for a
 * zero pointer, and Dispose frees the placement once when owned.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Axis1Placement : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Axis1Placement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Axis1Placement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Axis1Placement() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Axis1Placement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null point or direction reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public ModelData_Axis1Placement(ModelData_Point theLocation, ModelData_Direction theAxis) : this(EvdaRexCorePINVOKE.new_ModelData_Axis1Placement__SWIG_0(ModelData_Point.getCPtr(theLocation), ModelData_Direction.getCPtr(theAxis)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point Location() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Axis1Placement_Location(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // Every call creates a new wrapper around the returned pointer, so two calls give two distinct
    // .NET objects even if the native pointer repeats.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

  public ModelData_Direction Axis() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Axis1Placement_Axis(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Direction(cPtr, true);
  }

}

}

/*
 * Lets native shape comparison serve as a .NET IEqualityComparer, so a Dictionary or HashSet keyed
 * by ModelData_Shape uses the native Equals and GetHashCode instead of reference identity. Both
 * methods pass this comparer's own handle along with the shapes' handles, so the comparer must
 * stay undisposed while a collection uses it.
 */
namespace evdarex {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class ModelData_UnorientedShapeEqual : IDisposable, IEqualityComparer<ModelData_Shape> {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_UnorientedShapeEqual(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_UnorientedShapeEqual obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_UnorientedShapeEqual() {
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
          EvdaRexCorePINVOKE.delete_ModelData_UnorientedShapeEqual(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_UnorientedShapeEqual() : this(EvdaRexCorePINVOKE.new_ModelData_UnorientedShapeEqual__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null shape is sent as a zero handle rather than being rejected on the managed side.
  /// </summary>
  public bool Equals(ModelData_Shape theFirst, ModelData_Shape theSecond) {
    bool ret = EvdaRexCorePINVOKE.ModelData_UnorientedShapeEqual_Equals(swigCPtr, ModelData_Shape.getCPtr(theFirst), ModelData_Shape.getCPtr(theSecond));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Collections rely on shapes that Equals reports as equal getting the same value here; both
  /// answers come from the native side.
  /// </summary>
  public int GetHashCode(ModelData_Shape theShape) {
    int ret = EvdaRexCorePINVOKE.ModelData_UnorientedShapeEqual_GetHashCode(swigCPtr, ModelData_Shape.getCPtr(theShape));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native point set that extends ModelData_PolyVertexSet. It is created from one flat
 * coordinate array and adds only Cast and GetTypeId to the base queries.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PolyPointSet : ModelData_PolyVertexSet {
  internal new HandleRef swigCPtr;

  public ModelData_PolyPointSet(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_PolyPointSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PolyPointSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PolyPointSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // When this level performed the delete, the ownership flag is already cleared here, so the
      // base only zeroes its handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Points from flat x, y, z coordinates.
  /// </summary>
  public ModelData_PolyPointSet(double[] theCoordinates) : this(EvdaRexCorePINVOKE.new_ModelData_PolyPointSet__SWIG_0(theCoordinates, theCoordinates.Length), true) {
    // There are three coordinates per point, so six values give two points. A null array throws at
    // Length before the native call.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null argument is sent as a zero handle. A zero result becomes null; otherwise the new
  /// wrapper owns the pointer.
  /// </summary>
  public static new ModelData_PolyPointSet Cast(ModelData_PolyVertexSet theVertexSet) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PolyPointSet_Cast(ModelData_PolyVertexSet.getCPtr(theVertexSet));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PolyPointSet(cPtr, true);
  }

  public static new int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.ModelData_PolyPointSet_GetTypeId();
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native vertex set, the shared base of the polyline and point sets. It gives indexed
 * access to coordinates and colors, counts, an emptiness test, a per-instance type id and an
 * appearance. Getters return new owning wrappers or plain values, and AddColor and SetAppearance
 * pass another wrapper's handle into the native object. Disposal clears this level's handle and
 * then defers to ModelData_PolyShape, which deletes nothing once this level has cleared the flag.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PolyVertexSet : ModelData_PolyShape {
  internal new HandleRef swigCPtr;

  public ModelData_PolyVertexSet(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_PolyVertexSet_SWIGUpcast(cPtr), cMemoryOwn) {
    // This pointer is the vertex-set view; the base gets the result of the upcast call instead.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PolyVertexSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PolyVertexSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_Appearance Appearance() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PolyVertexSet_Appearance(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Appearance(cPtr, true);
  }

  /// <summary>
  /// Indexes are not range-checked here. NumberOfColors gives the count to stay within.
  /// </summary>
  public ModelData_Color Color(int theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PolyVertexSet_Color(swigCPtr, theIndex);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Color(cPtr, true);
  }

  public ModelData_Point Coordinate(int theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PolyVertexSet_Coordinate(swigCPtr, theIndex);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

  public bool HasColors() {
    bool ret = EvdaRexCorePINVOKE.ModelData_PolyVertexSet_HasColors(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty() {
    bool ret = EvdaRexCorePINVOKE.ModelData_PolyVertexSet_IsEmpty(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NumberOfColors() {
    int ret = EvdaRexCorePINVOKE.ModelData_PolyVertexSet_NumberOfColors(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NumberOfVertices() {
    int ret = EvdaRexCorePINVOKE.ModelData_PolyVertexSet_NumberOfVertices(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is an instance call on the native object, unlike the static GetTypeId that subclasses
  /// hide, so it does not depend on the compile-time type.
  /// </summary>
  public int TypeId() {
    int ret = EvdaRexCorePINVOKE.ModelData_PolyVertexSet_TypeId(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null color is sent as a zero handle through getCPtr. Only the handle crosses over, and the
  /// caller's wrapper keeps its ownership flag.
  /// </summary>
  public void AddColor(ModelData_Color theColor) {
    EvdaRexCorePINVOKE.ModelData_PolyVertexSet_AddColor(swigCPtr, ModelData_Color.getCPtr(theColor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This follows the same pattern as AddColor: only the appearance's handle is passed, and a null
  /// appearance becomes a zero handle.
  /// </summary>
  public void SetAppearance(ModelData_Appearance theAppearance) {
    EvdaRexCorePINVOKE.ModelData_PolyVertexSet_SetAppearance(swigCPtr, ModelData_Appearance.getCPtr(theAppearance));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Wraps a native wall-thickness result behind a handle and forwards every query to native entry
 * points. A constructor either creates a new native object or wraps a given pointer, and the
 * ownership flag decides whether disposal deletes it. The point queries fill points that the
 * caller supplies and rethrow any error the native side queued.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class WallThickness_Data : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete so the
  /// delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public WallThickness_Data(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns an empty handle for null, so a null wrapper reaches native code as a zero pointer.
  /// </summary>
  public static HandleRef getCPtr(WallThickness_Data obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WallThickness_Data() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises disposal so that two concurrent calls cannot both delete the native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_WallThickness_Data(swigCPtr);
        }
        // The handle is zeroed even for pointers this wrapper does not own, so later Dispose calls
        // do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public WallThickness_Data() : this(EvdaRexMTKPINVOKE.new_WallThickness_Data__SWIG_0(), true) {
  }

  public WallThickness_Data(SWIGTYPE_p_std__shared_ptrT_evdarex__internal__WallThicknessImpl_Data_t theImpl) : this(EvdaRexMTKPINVOKE.new_WallThickness_Data__SWIG_1(SWIGTYPE_p_std__shared_ptrT_evdarex__internal__WallThicknessImpl_Data_t.getCPtr(theImpl)), true) {
    // Raises any error that the native constructor queued as a managed exception.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double MinThickness() {
    double ret = EvdaRexMTKPINVOKE.WallThickness_Data_MinThickness(swigCPtr);
    return ret;
  }

  public double MaxThickness() {
    double ret = EvdaRexMTKPINVOKE.WallThickness_Data_MaxThickness(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Writes the results into the two supplied points rather than returning new ones.
  /// </summary>
  public void PointsOfMinThickness(ModelData_Point theFirstPoint, ModelData_Point theSecondPoint) {
    EvdaRexMTKPINVOKE.WallThickness_Data_PointsOfMinThickness(swigCPtr, ModelData_Point.getCPtr(theFirstPoint), ModelData_Point.getCPtr(theSecondPoint));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public void PointsOfMaxThickness(ModelData_Point theFirstPoint, ModelData_Point theSecondPoint) {
    EvdaRexMTKPINVOKE.WallThickness_Data_PointsOfMaxThickness(swigCPtr, ModelData_Point.getCPtr(theFirstPoint), ModelData_Point.getCPtr(theSecondPoint));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public MTKBase_DoubleList ThicknessList() {
    // The list is created as owner, so disposing it frees the native list.
    MTKBase_DoubleList ret = new MTKBase_DoubleList(EvdaRexMTKPINVOKE.WallThickness_Data_ThicknessList(swigCPtr), true);
    return ret;
  }

  public double GetThickness(ModelData_Face theFace, double theU, double theV) {
    double ret = EvdaRexMTKPINVOKE.WallThickness_Data_GetThickness__SWIG_0(swigCPtr, ModelData_Face.getCPtr(theFace), theU, theV);
    return ret;
  }

  public double GetThickness(ModelData_IndexedTriangleSet theITS, int theTriangleIdx) {
    double ret = EvdaRexMTKPINVOKE.WallThickness_Data_GetThickness__SWIG_1(swigCPtr, ModelData_IndexedTriangleSet.getCPtr(theITS), theTriangleIdx);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = EvdaRexMTKPINVOKE.WallThickness_Data_IsEmpty(swigCPtr);
    return ret;
  }

}

}

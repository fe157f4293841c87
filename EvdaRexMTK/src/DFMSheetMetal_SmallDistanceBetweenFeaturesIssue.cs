/*
 * Wraps the native base issue for two sheet-metal features placed too close together, and the
 * bend-louver and extruded-hole-bend issues derive from it. It holds the expected minimum
 * distance-to-thickness ratio, the expected minimum distance, the actual distance and the actual
 * sheet thickness. All of these are read and written through native calls on swigCPtr.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The only public constructor wraps an existing pointer, so managed code gets instances from Cast
/// or from the subclasses.
/// </summary>
public class DFMSheetMetal_SmallDistanceBetweenFeaturesIssue : DFMBase_Issue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast natively to DFMBase_Issue, and the pointer typed for this class is kept
  /// here.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenFeaturesIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenFeaturesIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_SmallDistanceBetweenFeaturesIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before base.Dispose runs, which stops the base class from
  /// deleting the same object again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallDistanceBetweenFeaturesIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public double ExpectedMinDistanceBetweenFeaturesToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenFeaturesIssue_ExpectedMinDistanceBetweenFeaturesToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetExpectedMinDistanceBetweenFeaturesToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenFeaturesIssue_SetExpectedMinDistanceBetweenFeaturesToSheetThicknessRatio(swigCPtr, theRatio);
  }

  /// <summary>
  /// Only a getter exists, so this value is set on the native side and cannot be changed from here.
  /// </summary>
  public double ExpectedMinDistanceBetweenFeatures() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenFeaturesIssue_ExpectedMinDistanceBetweenFeatures(swigCPtr);
    return ret;
  }

  public double ActualDistanceBetweenFeatures() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenFeaturesIssue_ActualDistanceBetweenFeatures(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The setter stores only the distance; whether other values change with it is decided natively.
  /// </summary>
  public void SetActualDistanceBetweenFeatures(double theDistance) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenFeaturesIssue_SetActualDistanceBetweenFeatures(swigCPtr, theDistance);
  }

  public double ActualSheetThickness() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenFeaturesIssue_ActualSheetThickness(swigCPtr);
    return ret;
  }

  public void SetActualSheetThickness(double theThickness) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenFeaturesIssue_SetActualSheetThickness(swigCPtr, theThickness);
  }

  /// <summary>
  /// A null feature is sent as a zero pointer, and any native error is rethrown before the result
  /// is returned.
  /// </summary>
  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenFeaturesIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper owns the native result and deletes it when disposed.
  /// </summary>
  public static DFMSheetMetal_SmallDistanceBetweenFeaturesIssue Cast(MTKBase_Feature theBase) {
    DFMSheetMetal_SmallDistanceBetweenFeaturesIssue ret = new DFMSheetMetal_SmallDistanceBetweenFeaturesIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenFeaturesIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

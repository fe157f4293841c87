/*
 * Wraps a native issue about one flange, stored as a composite feature, together with three
 * numbers: an expected minimum length-to-sheet-thickness ratio, an expected minimum length and an
 * actual length. Members forward swigCPtr through EvdaRexMTKPINVOKE. Only calls that pass a
 * managed object check SWIGPendingException; the numeric getters and setters do not. Flange
 * returns a non-owning wrapper, unlike Cast. Dispose deletes this native object only while
 * swigCMemOwn is set.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallLengthFlangeIssue : DFMSheetMetal_BendIssue {
  /// <summary>
  /// Native pointer as this derived type; the bend-issue base keeps the upcast copy, and HandleRef
  /// keeps the wrapper alive during each call.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base receives the upcast pointer so its bend-issue members act on the right address.
  /// </summary>
  public DFMSheetMetal_SmallLengthFlangeIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthFlangeIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(DFMSheetMetal_SmallLengthFlangeIssue obj) {
    // Null becomes a zero handle, so native functions see a null pointer instead of this method
    // failing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is dropped first, so with the handle zeroed below a second Dispose does not
          // delete again.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallLengthFlangeIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always reached, letting the base class release its part even after an earlier Dispose.
      base.Dispose(disposing);
    }
  }
  
  public DFMSheetMetal_SmallLengthFlangeIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallLengthFlangeIssue__SWIG_0(), true) {
  }
  
  /// <summary>
  /// The flange passes through getCPtr, so null arrives as zero; the pending check then reports any
  /// native error.
  /// </summary>
  public DFMSheetMetal_SmallLengthFlangeIssue(MTKBase_CompositeFeature theFlange) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallLengthFlangeIssue__SWIG_1(MTKBase_CompositeFeature.getCPtr(theFlange)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public MTKBase_CompositeFeature Flange() {
    // Passing false means the returned wrapper does not own the flange, so disposing it leaves the
    // native flange in place.
    MTKBase_CompositeFeature ret = new MTKBase_CompositeFeature(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthFlangeIssue_Flange(swigCPtr), false);
    return ret;
  }
  
  public void SetFlange(MTKBase_CompositeFeature theFlange) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthFlangeIssue_SetFlange(swigCPtr, MTKBase_CompositeFeature.getCPtr(theFlange));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public double ExpectedMinLengthToSheetThicknessRatio() {
    // Read from native code with no pending-exception check; for a ratio of 2, ExpectedMinLength
    // still comes from its own native getter.
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthFlangeIssue_ExpectedMinLengthToSheetThicknessRatio(swigCPtr);
    return ret;
  }
  
  public void SetExpectedMinLengthToSheetThicknessRatio(double theRatio) {
    // Takes the double as given, with no pending-exception check, so native rejection of a ratio
    // is not reported here.
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthFlangeIssue_SetExpectedMinLengthToSheetThicknessRatio(swigCPtr, theRatio);
  }
  
  public double ExpectedMinLength() {
    // Only a getter is shown for this value; how it relates to the ratio is decided in native
    // code.
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthFlangeIssue_ExpectedMinLength(swigCPtr);
    return ret;
  }
  
  public double ActualLength() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthFlangeIssue_ActualLength(swigCPtr);
    return ret;
  }
  
  public void SetActualLength(double theLength) {
    // Stores the measured length as given, with no pending-exception check afterwards.
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthFlangeIssue_SetActualLength(swigCPtr, theLength);
  }
  
  public static new bool CompareType(MTKBase_Feature theFeature) {
    // Hidden with new, so calling through DFMSheetMetal_BendIssue runs the base check instead.
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthFlangeIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public static new DFMSheetMetal_SmallLengthFlangeIssue Cast(MTKBase_Feature theBase) {
    // Unlike Flange, the cast result owns its native pointer (true) and deletes it when disposed.
    DFMSheetMetal_SmallLengthFlangeIssue ret = new DFMSheetMetal_SmallLengthFlangeIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthFlangeIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}

}

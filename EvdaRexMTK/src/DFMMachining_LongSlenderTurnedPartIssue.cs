/*
 * Wraps a native turned-part issue, derived from DFMBase_Issue, that records an expected maximum
 * length-to-minimum-diameter ratio, an expected maximum length, and the actual length and minimum
 * diameter. All values are doubles read and written through EvdaRexMTKPINVOKE with swigCPtr. None
 * of the setters checks for a pending native exception. Instances come from the default
 * constructor or from Cast after CompareType.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_LongSlenderTurnedPartIssue : DFMBase_Issue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps the pointer typed for this class.
  /// </summary>
  public DFMMachining_LongSlenderTurnedPartIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_LongSlenderTurnedPartIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_LongSlenderTurnedPartIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The flag is cleared before the delete and the handle zeroed after it, so a second Dispose
    // frees nothing. base.Dispose always runs.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_LongSlenderTurnedPartIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_LongSlenderTurnedPartIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_LongSlenderTurnedPartIssue(), true) {
  }

  /// <summary>
  /// No conversion or range check happens here; the ratio is returned exactly as the native object
  /// stores it.
  /// </summary>
  public double ExpectedMaxLengthToMinDiameterRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_LongSlenderTurnedPartIssue_ExpectedMaxLengthToMinDiameterRatio(swigCPtr);
    return ret;
  }

  public void SetExpectedMaxLengthToMinDiameterRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMMachining_LongSlenderTurnedPartIssue_SetExpectedMaxLengthToMinDiameterRatio(swigCPtr, theRatio);
  }

  /// <summary>
  /// The class has no setter for the expected maximum length, so this value comes only from the
  /// native object.
  /// </summary>
  public double ExpectedMaxLength() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_LongSlenderTurnedPartIssue_ExpectedMaxLength(swigCPtr);
    return ret;
  }

  public double ActualLength() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_LongSlenderTurnedPartIssue_ActualLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The value goes straight to native code with no validation or exception check, so negative or
  /// zero lengths are not rejected here.
  /// </summary>
  public void SetActualLength(double theLength) {
    EvdaRexMTKPINVOKE.DFMMachining_LongSlenderTurnedPartIssue_SetActualLength(swigCPtr, theLength);
  }

  public double ActualMinDiameter() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_LongSlenderTurnedPartIssue_ActualMinDiameter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like the other setters, this passes the value without validation or a pending-exception check.
  /// </summary>
  public void SetActualMinDiameter(double theDiameter) {
    EvdaRexMTKPINVOKE.DFMMachining_LongSlenderTurnedPartIssue_SetActualMinDiameter(swigCPtr, theDiameter);
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_LongSlenderTurnedPartIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    // Pending native errors are rethrown here as managed exceptions.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_LongSlenderTurnedPartIssue Cast(MTKBase_Feature theBase) {
    // The pointer is wrapped with ownership even if the cast yields zero, so CompareType is the
    // check to make first.
    DFMMachining_LongSlenderTurnedPartIssue ret = new DFMMachining_LongSlenderTurnedPartIssue(EvdaRexMTKPINVOKE.DFMMachining_LongSlenderTurnedPartIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

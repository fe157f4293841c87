/*
 * Wraps a native turned-part issue, derived directly from DFMBase_Issue, that pairs an expected
 * maximum face incline angle with the actual angle and the face concerned. Getters and setters
 * forward to native code with the handle kept in swigCPtr. Face results are wrapped fresh on each
 * call. An instance comes from the default constructor or from Cast, after CompareType has checked
 * a base feature.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue : DFMBase_Issue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while swigCPtr keeps the original
  /// pointer for this class's own calls.
  /// </summary>
  public DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before the delete and the handle is zeroed afterwards, so a second
    // Dispose deletes nothing. base.Dispose runs whether or not this wrapper owned the native
    // object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue(), true) {
  }

  /// <summary>
  /// Nothing here converts or range-checks the angles; units and limits are whatever the native
  /// object stores.
  /// </summary>
  public double ExpectedMaxFaceInclineAngle() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue_ExpectedMaxFaceInclineAngle(swigCPtr);
    return ret;
  }

  public void SetExpectedMaxFaceInclineAngle(double theAngle) {
    // The double setters do not poll SWIGPendingException, unlike the static methods below.
    EvdaRexMTKPINVOKE.DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue_SetExpectedMaxFaceInclineAngle(swigCPtr, theAngle);
  }

  public double ActualFaceInclineAngle() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue_ActualFaceInclineAngle(swigCPtr);
    return ret;
  }

  public void SetActualFaceInclineAngle(double theAngle) {
    EvdaRexMTKPINVOKE.DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue_SetActualFaceInclineAngle(swigCPtr, theAngle);
  }

  public ModelData_Face Face() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue_Face(swigCPtr);
    // Each call builds a new owning Face wrapper, so repeated calls return distinct managed
    // objects. A zero pointer gives null.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Face(cPtr, true);
  }

  public void SetFace(ModelData_Face theFace) {
    // A null face is passed as a zero handle.
    EvdaRexMTKPINVOKE.DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue_SetFace(swigCPtr, ModelData_Face.getCPtr(theFace));
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    // Native errors are held as pending and rethrown here.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue Cast(MTKBase_Feature theBase) {
    // The result is owned even if the native cast returns zero, so check with CompareType first.
    DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue ret = new DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue(EvdaRexMTKPINVOKE.DFMMachining_IrregularTurnedPartOuterDiameterProfileReliefIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

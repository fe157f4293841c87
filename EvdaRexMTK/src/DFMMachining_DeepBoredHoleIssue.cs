/*
 * Wraps a native deep bored hole issue so managed code can read and set its expected maximum
 * depth-to-diameter ratio, its expected maximum depth, its actual depth and diameter, and its
 * shell shape. Each accessor passes the stored native handle to a matching EvdaRexMTKPINVOKE entry
 * point, so the wrapper keeps no managed data besides that handle and the ownership flag it shares
 * with its base. The default constructor and Cast both produce wrappers that own their native
 * object, and Dispose deletes that object once.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_DeepBoredHoleIssue : DFMBase_Issue {
  /// <summary>
  /// Pointer to the native object as this class's own type. It is kept separate from the upcast
  /// pointer handed to the base so that calls here reach the derived type, and it is zeroed on
  /// dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its native type by SWIGUpcast, while this class
  /// stores the unconverted one.
  /// </summary>
  public DFMMachining_DeepBoredHoleIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_DeepBoredHoleIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_DeepBoredHoleIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete and the handle is zeroed after it, so a second
  /// Dispose skips the delete. The lock stops two threads from deleting at once, and base.Dispose
  /// runs whether or not anything was freed here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_DeepBoredHoleIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_DeepBoredHoleIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_DeepBoredHoleIssue(), true) {
  }

  public double ExpectedMaxDepthToDiameterRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_DeepBoredHoleIssue_ExpectedMaxDepthToDiameterRatio(swigCPtr);
    return ret;
  }

  public void SetExpectedMaxDepthToDiameterRatio(double theValue) {
    EvdaRexMTKPINVOKE.DFMMachining_DeepBoredHoleIssue_SetExpectedMaxDepthToDiameterRatio(swigCPtr, theValue);
  }

  public double ExpectedMaxDepth() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_DeepBoredHoleIssue_ExpectedMaxDepth(swigCPtr);
    return ret;
  }

  public double ActualDepth() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_DeepBoredHoleIssue_ActualDepth(swigCPtr);
    return ret;
  }

  public void SetActualDepth(double theValue) {
    EvdaRexMTKPINVOKE.DFMMachining_DeepBoredHoleIssue_SetActualDepth(swigCPtr, theValue);
  }

  public double ActualDiameter() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_DeepBoredHoleIssue_ActualDiameter(swigCPtr);
    return ret;
  }

  public void SetActualDiameter(double theValue) {
    EvdaRexMTKPINVOKE.DFMMachining_DeepBoredHoleIssue_SetActualDiameter(swigCPtr, theValue);
  }

  public ModelData_Shell Shape() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMMachining_DeepBoredHoleIssue_Shape(swigCPtr);
    // A zero pointer from native code becomes null; otherwise the new shell wrapper takes
    // ownership of what native code returned.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shell(cPtr, true);
  }

  public void SetShape(ModelData_Shell theShell) {
    // A null shell is passed as a zero handle, and unlike CompareType and Cast, no pending native
    // exception is checked afterwards.
    EvdaRexMTKPINVOKE.DFMMachining_DeepBoredHoleIssue_SetShape(swigCPtr, ModelData_Shell.getCPtr(theShell));
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_DeepBoredHoleIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    // An error raised inside the native call is held as a pending exception and rethrown here,
    // after the call has returned.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_DeepBoredHoleIssue Cast(MTKBase_Feature theBase) {
    // The cast result is wrapped with ownership and without a zero check, so this method never
    // returns null.
    DFMMachining_DeepBoredHoleIssue ret = new DFMMachining_DeepBoredHoleIssue(EvdaRexMTKPINVOKE.DFMMachining_DeepBoredHoleIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

/*
 * Wraps a native milled internal-corner issue that holds an expected maximum depth-to-radius
 * ratio, an expected minimum radius, an actual radius, an actual depth and a corner shell. Every
 * accessor forwards the stored handle to EvdaRexMTKPINVOKE, so all values stay in the native
 * object. Four of these values have setters here, but the expected minimum radius has none. Only
 * the parameterless constructor allocates. Cast wraps a pointer taken from a base feature, and
 * CompareType can check the feature before the cast.
 */
using System;

namespace evdarex {
using System.Runtime.InteropServices;
public class DFMMachining_SmallRadiusMilledPartInternalCornerIssue : DFMMachining_MillingIssue {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base class gets the upcast pointer from the native entry point, and this class keeps the
  /// original pointer for its own calls.
  /// </summary>
  public DFMMachining_SmallRadiusMilledPartInternalCornerIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusMilledPartInternalCornerIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_SmallRadiusMilledPartInternalCornerIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_SmallRadiusMilledPartInternalCornerIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_SmallRadiusMilledPartInternalCornerIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_SmallRadiusMilledPartInternalCornerIssue(), true) {
  }

  public double ExpectedMaxDepthToRadiusRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusMilledPartInternalCornerIssue_ExpectedMaxDepthToRadiusRatio(swigCPtr);
    return ret;
  }

  public void SetExpectedMaxDepthToRadiusRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusMilledPartInternalCornerIssue_SetExpectedMaxDepthToRadiusRatio(swigCPtr, theRatio);
  }

  /// <summary>
  /// There is no setter here, so this value can only be read from the native object.
  /// </summary>
  public double ExpectedMinRadius() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusMilledPartInternalCornerIssue_ExpectedMinRadius(swigCPtr);
    return ret;
  }

  public double ActualRadius() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusMilledPartInternalCornerIssue_ActualRadius(swigCPtr);
    return ret;
  }

  public void SetActualRadius(double theRadius) {
    EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusMilledPartInternalCornerIssue_SetActualRadius(swigCPtr, theRadius);
  }

  public double ActualDepth() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusMilledPartInternalCornerIssue_ActualDepth(swigCPtr);
    return ret;
  }

  public void SetActualDepth(double theDepth) {
    EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusMilledPartInternalCornerIssue_SetActualDepth(swigCPtr, theDepth);
  }

  public ModelData_Shell Shape() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusMilledPartInternalCornerIssue_Shape(swigCPtr);
    // A zero pointer from native code yields null. A non-zero pointer is wrapped as owning, so
    // disposing the shell wrapper deletes that native shell.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shell(cPtr, true);
  }

  public void SetShape(ModelData_Shell theShell) {
    // A null shell reaches native code as a zero handle, and this call does not check for a
    // pending native exception.
    EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusMilledPartInternalCornerIssue_SetShape(swigCPtr, ModelData_Shell.getCPtr(theShell));
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusMilledPartInternalCornerIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_SmallRadiusMilledPartInternalCornerIssue Cast(MTKBase_Feature theBase) {
    // The cast result is wrapped as owning its pointer, and a pending native error is rethrown
    // before it is returned.
    DFMMachining_SmallRadiusMilledPartInternalCornerIssue ret = new DFMMachining_SmallRadiusMilledPartInternalCornerIssue(EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusMilledPartInternalCornerIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

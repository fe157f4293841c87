/*
 * Exposes a native floor-fillet milling issue as a managed object with get/set pairs for a nearest
 * standard radius, an actual radius and the fillet shell. Each call forwards the stored handle to
 * an EvdaRexMTKPINVOKE entry point, so the data stays in the native object. An instance is either
 * created with the parameterless constructor, which owns its new native object, or obtained
 * through Cast from a base feature, which CompareType can test first. Dispose deletes the native
 * object only when this wrapper owns it, then passes control to the base class.
 */
using System;

namespace evdarex {
using System.Runtime.InteropServices;
public class DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue : DFMMachining_MillingIssue {
  private HandleRef swigCPtr;
  /// <summary>
  /// Two handles are kept: the upcast pointer goes to the base class, and the raw pointer stays
  /// here for this class's own entry points.
  /// </summary>
  public DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue(), true) {
  }

  public double NearestStandardRadius() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue_NearestStandardRadius(swigCPtr);
    return ret;
  }

  public void SetNearestStandardRadius(double theRadius) {
    EvdaRexMTKPINVOKE.DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue_SetNearestStandardRadius(swigCPtr, theRadius);
  }

  public double ActualRadius() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue_ActualRadius(swigCPtr);
    return ret;
  }

  public void SetActualRadius(double theRadius) {
    EvdaRexMTKPINVOKE.DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue_SetActualRadius(swigCPtr, theRadius);
  }

  public ModelData_Shell FloorFillet() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue_FloorFillet(swigCPtr);
    // A zero pointer from native code becomes null, so callers must check for null before using
    // the shell. Otherwise the new wrapper is marked as owner of the returned native shell.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shell(cPtr, true);
  }

  public void SetFloorFillet(ModelData_Shell theFloorFillet) {
    // Passing null sends a zero handle, because getCPtr maps null to IntPtr.Zero. Unlike the
    // pointer-taking constructors, this call does not check for a pending native exception.
    EvdaRexMTKPINVOKE.DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue_SetFloorFillet(swigCPtr, ModelData_Shell.getCPtr(theFloorFillet));
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue Cast(MTKBase_Feature theBase) {
    // The wrapper is marked as owning the cast result, so its Dispose calls the delete entry point
    // on that pointer.
    DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue ret = new DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue(EvdaRexMTKPINVOKE.DFMMachining_NonStandardRadiusMilledPartFloorFilletIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

/*
 * Wraps a native louver feature whose depth is read and written on the native object itself, with
 * no managed copy. Instances either create and own a new native object or wrap one produced by
 * Cast. Dispose frees it at most once and then runs the base wrapper's cleanup.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class SheetMetal_Louver : MTKBase_ShapeFeature {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base receives the pointer converted to its own type while this class keeps the original,
  /// so each level calls native functions with the pointer its type expects.
  /// </summary>
  public SheetMetal_Louver(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.SheetMetal_Louver_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SheetMetal_Louver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the ownership flag before the delete and zeroing the handle after it make a
        // second Dispose call a no-op.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_SheetMetal_Louver(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SheetMetal_Louver() : this(EvdaRexMTKPINVOKE.new_SheetMetal_Louver__SWIG_0(), true) {
  }

  public SheetMetal_Louver(double theDepth) : this(EvdaRexMTKPINVOKE.new_SheetMetal_Louver__SWIG_1(theDepth), true) {
  }

  public double Depth() {
    double ret = EvdaRexMTKPINVOKE.SheetMetal_Louver_Depth(swigCPtr);
    return ret;
  }

  public void SetDepth(double theDepth) {
    EvdaRexMTKPINVOKE.SheetMetal_Louver_SetDepth(swigCPtr, theDepth);
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.SheetMetal_Louver_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SheetMetal_Louver Cast(MTKBase_Feature theBase) {
    SheetMetal_Louver ret = new SheetMetal_Louver(EvdaRexMTKPINVOKE.SheetMetal_Louver_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

/*
 * Wraps a native bead feature described by a single depth, with a getter and a setter forwarded to
 * native code. The class hides the base pointer field with its own, so bead calls use the original
 * pointer while the base works on the upcast one. CompareType and Cast let a generic feature, such
 * as one fetched from MTKBase_FeatureList, be checked and viewed as a bead.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class SheetMetal_Bead : MTKBase_ShapeFeature {
  internal new HandleRef swigCPtr;

  public SheetMetal_Bead(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.SheetMetal_Bead_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SheetMetal_Bead obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is inherited, so clearing it here before the delete also shows base.Dispose
          // that the object is no longer owned.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_SheetMetal_Bead(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SheetMetal_Bead() : this(EvdaRexMTKPINVOKE.new_SheetMetal_Bead__SWIG_0(), true) {
  }

  /// <summary>
  /// The depth goes straight to native code with no checking here.
  /// </summary>
  public SheetMetal_Bead(double theDepth) : this(EvdaRexMTKPINVOKE.new_SheetMetal_Bead__SWIG_1(theDepth), true) {
  }

  public double Depth() {
    double ret = EvdaRexMTKPINVOKE.SheetMetal_Bead_Depth(swigCPtr);
    return ret;
  }

  public void SetDepth(double theDepth) {
    EvdaRexMTKPINVOKE.SheetMetal_Bead_SetDepth(swigCPtr, theDepth);
  }

  new public static bool CompareType(MTKBase_Feature theFeature) {
    // Reports whether the feature is a bead. A null feature is sent as a zero handle, and any
    // native error is rethrown.
    bool ret = EvdaRexMTKPINVOKE.SheetMetal_Bead_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static SheetMetal_Bead Cast(MTKBase_Feature theBase) {
    // The returned wrapper owns the native result of the cast and frees it on Dispose.
    SheetMetal_Bead ret = new SheetMetal_Bead(EvdaRexMTKPINVOKE.SheetMetal_Bead_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

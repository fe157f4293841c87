/*
 * Extends the notch wrapper with an angle held on the native V-notch object, while width and
 * length come from the notch base. The default constructor leaves values to the native side, and
 * the three-argument one sets width, length and angle together. Dispose deletes the native V-notch
 * once, then the notch and shape-feature levels run theirs with ownership already cleared.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class SheetMetal_VNotch : SheetMetal_Notch {
  private HandleRef swigCPtr;
  public SheetMetal_VNotch(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.SheetMetal_VNotch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SheetMetal_VNotch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_SheetMetal_VNotch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SheetMetal_VNotch() : this(EvdaRexMTKPINVOKE.new_SheetMetal_VNotch__SWIG_0(), true) {
  }

  public SheetMetal_VNotch(double theWidth, double theLength, double theAngle) : this(EvdaRexMTKPINVOKE.new_SheetMetal_VNotch__SWIG_1(theWidth, theLength, theAngle), true) {
  }

  public double Angle() {
    double ret = EvdaRexMTKPINVOKE.SheetMetal_VNotch_Angle(swigCPtr);
    return ret;
  }

  public void SetAngle(double theAngle) {
    EvdaRexMTKPINVOKE.SheetMetal_VNotch_SetAngle(swigCPtr, theAngle);
  }

  /// <summary>
  /// Compares against the V-notch type; a pending native exception is rethrown instead of a result
  /// being returned.
  /// </summary>
  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.SheetMetal_VNotch_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SheetMetal_VNotch Cast(MTKBase_Feature theBase) {
    SheetMetal_VNotch ret = new SheetMetal_VNotch(EvdaRexMTKPINVOKE.SheetMetal_VNotch_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

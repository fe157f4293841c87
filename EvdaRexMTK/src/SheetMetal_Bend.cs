/*
 * Wraps a native bend feature whose radius, angle and width can be read and set, plus a length
 * that can only be read. Calls go through the bend's own pointer, while the base wrapper holds the
 * upcast pointer. Dispose deletes the native bend once and then chains to the base. CompareType
 * and Cast let a generic feature be recognized as a bend and viewed through this wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class SheetMetal_Bend : MTKBase_ShapeFeature {
  /// <summary>
  /// Holds the bend pointer as given. The base field holds the upcast one.
  /// </summary>
  internal new HandleRef swigCPtr;

  public SheetMetal_Bend(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.SheetMetal_Bend_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SheetMetal_Bend obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, and inherited, so neither a repeat call nor base.Dispose
          // finds the object still owned.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_SheetMetal_Bend(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SheetMetal_Bend() : this(EvdaRexMTKPINVOKE.new_SheetMetal_Bend__SWIG_0(), true) {
  }

  /// <summary>
  /// The values go straight to native code, and no range checking happens here.
  /// </summary>
  public SheetMetal_Bend(double theRadius, double theAngle, double theWidth) : this(EvdaRexMTKPINVOKE.new_SheetMetal_Bend__SWIG_1(theRadius, theAngle, theWidth), true) {
  }

  public double Radius() {
    double ret = EvdaRexMTKPINVOKE.SheetMetal_Bend_Radius(swigCPtr);
    return ret;
  }

  public void SetRadius(double theRadius) {
    EvdaRexMTKPINVOKE.SheetMetal_Bend_SetRadius(swigCPtr, theRadius);
  }

  public double Angle() {
    double ret = EvdaRexMTKPINVOKE.SheetMetal_Bend_Angle(swigCPtr);
    return ret;
  }

  public void SetAngle(double theAngle) {
    EvdaRexMTKPINVOKE.SheetMetal_Bend_SetAngle(swigCPtr, theAngle);
  }

  public double Width() {
    double ret = EvdaRexMTKPINVOKE.SheetMetal_Bend_Width(swigCPtr);
    return ret;
  }

  public void SetWidth(double theWidth) {
    EvdaRexMTKPINVOKE.SheetMetal_Bend_SetWidth(swigCPtr, theWidth);
  }

  public double Length() {
    // This wrapper has no setter for length, so length can be read but not assigned through it.
    double ret = EvdaRexMTKPINVOKE.SheetMetal_Bend_Length(swigCPtr);
    return ret;
  }

  new public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.SheetMetal_Bend_CompareType(MTKBase_Feature.getCPtr(theFeature));
    // A null feature passes as a zero handle. Any native error is rethrown before the answer is
    // returned.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static SheetMetal_Bend Cast(MTKBase_Feature theBase) {
    // Owning result: disposing it deletes whatever native object the cast returned.
    SheetMetal_Bend ret = new SheetMetal_Bend(EvdaRexMTKPINVOKE.SheetMetal_Bend_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

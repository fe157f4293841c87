/*
 * Wraps a native notch feature with width, length and a corner flag, each read and written through
 * the native object on every call. Construction either makes a new owned native object, with or
 * without initial width and length, or adopts an existing pointer. Dispose releases the object at
 * most once under a lock, then the base wrapper runs its own cleanup. The straight and V notch
 * classes build on this type.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class SheetMetal_Notch : MTKBase_ShapeFeature {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base is given the pointer after upcast conversion, while this wrapper keeps the
  /// unconverted one for notch-specific calls.
  /// </summary>
  public SheetMetal_Notch(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.SheetMetal_Notch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SheetMetal_Notch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_SheetMetal_Notch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SheetMetal_Notch() : this(EvdaRexMTKPINVOKE.new_SheetMetal_Notch__SWIG_0(), true) {
  }

  public SheetMetal_Notch(double theWidth, double theLength) : this(EvdaRexMTKPINVOKE.new_SheetMetal_Notch__SWIG_1(theWidth, theLength), true) {
  }

  public double Width() {
    double ret = EvdaRexMTKPINVOKE.SheetMetal_Notch_Width(swigCPtr);
    return ret;
  }

  public void SetWidth(double theWidth) {
    EvdaRexMTKPINVOKE.SheetMetal_Notch_SetWidth(swigCPtr, theWidth);
  }

  public double Length() {
    double ret = EvdaRexMTKPINVOKE.SheetMetal_Notch_Length(swigCPtr);
    return ret;
  }

  public void SetLength(double theLength) {
    EvdaRexMTKPINVOKE.SheetMetal_Notch_SetLength(swigCPtr, theLength);
  }

  public bool IsAtCorner() {
    bool ret = EvdaRexMTKPINVOKE.SheetMetal_Notch_IsAtCorner(swigCPtr);
    return ret;
  }

  public void SetIsAtCorner(bool theIsAtCorner) {
    EvdaRexMTKPINVOKE.SheetMetal_Notch_SetIsAtCorner(swigCPtr, theIsAtCorner);
  }

  /// <summary>
  /// A pending native exception is rethrown here, so an error raised during the native check
  /// surfaces as a managed exception rather than a returned value.
  /// </summary>
  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.SheetMetal_Notch_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SheetMetal_Notch Cast(MTKBase_Feature theBase) {
    SheetMetal_Notch ret = new SheetMetal_Notch(EvdaRexMTKPINVOKE.SheetMetal_Notch_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native tab feature whose width and length live on the native object and are read or
 * written on each call. Callers may construct an owned native tab, wrap an existing pointer, test
 * a generic feature with CompareType, or convert it with Cast before using the tab accessors.
 * Dispose frees the native tab once, then runs the base cleanup.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class SheetMetal_Tab : MTKBase_ShapeFeature {
  private HandleRef swigCPtr;
  public SheetMetal_Tab(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.SheetMetal_Tab_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SheetMetal_Tab obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_SheetMetal_Tab(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SheetMetal_Tab() : this(EvdaRexMTKPINVOKE.new_SheetMetal_Tab__SWIG_0(), true) {
  }

  public SheetMetal_Tab(double theWidth, double theLength) : this(EvdaRexMTKPINVOKE.new_SheetMetal_Tab__SWIG_1(theWidth, theLength), true) {
  }

  public double Width() {
    double ret = EvdaRexMTKPINVOKE.SheetMetal_Tab_Width(swigCPtr);
    return ret;
  }

  public void SetWidth(double theWidth) {
    EvdaRexMTKPINVOKE.SheetMetal_Tab_SetWidth(swigCPtr, theWidth);
  }

  public double Length() {
    double ret = EvdaRexMTKPINVOKE.SheetMetal_Tab_Length(swigCPtr);
    return ret;
  }

  public void SetLength(double theLength) {
    EvdaRexMTKPINVOKE.SheetMetal_Tab_SetLength(swigCPtr, theLength);
  }

  /// <summary>
  /// Takes the generic feature handle; getCPtr sends a null feature as a zero handle.
  /// </summary>
  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.SheetMetal_Tab_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper is created as owner, so disposing it runs the tab delete call on the
  /// pointer the cast returned.
  /// </summary>
  public static SheetMetal_Tab Cast(MTKBase_Feature theBase) {
    SheetMetal_Tab ret = new SheetMetal_Tab(EvdaRexMTKPINVOKE.SheetMetal_Tab_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

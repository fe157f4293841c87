/*
 * Wraps a native bend relief record with a width, a length and an optional shape, each read and
 * written through native calls. Unlike the feature wrappers, it derives only from IDisposable and
 * owns its native object when created through either public constructor. Shape turns a zero native
 * pointer into null, and IsNull reports the null state held by the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class SheetMetal_BendRelief : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SheetMetal_BendRelief(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SheetMetal_BendRelief obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SheetMetal_BendRelief() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Cleared first so a second Dispose or a later finalizer does not delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_SheetMetal_BendRelief(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SheetMetal_BendRelief() : this(EvdaRexMTKPINVOKE.new_SheetMetal_BendRelief__SWIG_0(), true) {
  }

  /// <summary>
  /// Width and length go straight to native code with no checks here.
  /// </summary>
  public SheetMetal_BendRelief(double theWidth, double theLength) : this(EvdaRexMTKPINVOKE.new_SheetMetal_BendRelief__SWIG_1(theWidth, theLength), true) {
  }

  public double Width() {
    double ret = EvdaRexMTKPINVOKE.SheetMetal_BendRelief_Width(swigCPtr);
    return ret;
  }

  public void SetWidth(double theWidth) {
    EvdaRexMTKPINVOKE.SheetMetal_BendRelief_SetWidth(swigCPtr, theWidth);
  }

  public double Length() {
    double ret = EvdaRexMTKPINVOKE.SheetMetal_BendRelief_Length(swigCPtr);
    return ret;
  }

  public void SetLength(double theLength) {
    EvdaRexMTKPINVOKE.SheetMetal_BendRelief_SetLength(swigCPtr, theLength);
  }

  public ModelData_Shape Shape() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.SheetMetal_BendRelief_Shape(swigCPtr);
    // A zero pointer means there is no shape and is returned as null. Otherwise the new wrapper
    // owns its native shape, so the caller should dispose it.
    if (cPtr != System.IntPtr.Zero) return new ModelData_Shape(cPtr, true); else return null;
  }

  public void SetShape(ModelData_Shape theShape) {
    // A null argument is passed as a zero handle rather than rejected here.
    EvdaRexMTKPINVOKE.SheetMetal_BendRelief_SetShape(swigCPtr, ModelData_Shape.getCPtr(theShape));
  }

  public bool IsNull() {
    // The answer comes from native code, because this wrapper keeps no state of its own to check.
    bool ret = EvdaRexMTKPINVOKE.SheetMetal_BendRelief_IsNull(swigCPtr);
    return ret;
  }
}
}

/*
 * Wraps a native width-and-length pair. Wrappers built by its public constructors own and delete
 * the native object, while the issue and list getters create non-owning views of it. Disposal
 * clears the handle under a lock and deletes the object only when it is owned.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex
{

public class DFMSheetMetal_SheetSize : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DFMSheetMetal_SheetSize(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_SheetSize obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DFMSheetMetal_SheetSize() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SheetSize(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DFMSheetMetal_SheetSize() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SheetSize__SWIG_0(), true) {
  }

  /// <summary>
  /// The width and length go straight to native code, and no pending-exception check follows.
  /// </summary>
  public DFMSheetMetal_SheetSize(double theWidth, double theLength) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SheetSize__SWIG_1(theWidth, theLength), true) {
  }

  public double Width() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SheetSize_Width(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A setter called through a non-owning view changes the native object shared with its owner.
  /// </summary>
  public void SetWidth(double theWidth) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SheetSize_SetWidth(swigCPtr, theWidth);
  }

  public double Length() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SheetSize_Length(swigCPtr);
    return ret;
  }

  public void SetLength(double theLength) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SheetSize_SetLength(swigCPtr, theLength);
  }

}

}

/*
 * Gives managed code a disposable handle to a native text component built from an origin point, a
 * UTF-16 string and a font size. Each accessor passes the stored pointer to EvdaRexCorePINVOKE and
 * rethrows any exception the interop layer reports as pending. Where a call returns a pointer, the
 * accessor wraps it in a new managed object. The ownership flag decides whether Dispose or the
 * finalizer hands the pointer to the native delete call.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMITextComponent : IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object. Dispose clears it before deleting, so
  /// the delete call runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public ModelData_PMITextComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMITextComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_PMITextComponent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose with the finalizer. After the first pass the handle
    // is zero, so repeat calls do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PMITextComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double FontSize() {
    double ret = EvdaRexCorePINVOKE.ModelData_PMITextComponent_FontSize(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_PMIOutline Outline() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PMITextComponent_Outline(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // Each call returns a fresh wrapper with ownership set, so the result is released when it is
    // disposed or finalized. A zero pointer becomes null.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PMIOutline(cPtr, true);
  }

  public Base_UTF16String Text() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PMITextComponent_Text(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new Base_UTF16String(cPtr, true);
  }

  public ModelData_Point TextOrigin() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PMITextComponent_TextOrigin(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

  public ModelData_PMITextComponent(ModelData_Point theTextOrigin, Base_UTF16String theText, double theFontSize) : this(EvdaRexCorePINVOKE.new_ModelData_PMITextComponent__SWIG_0(ModelData_Point.getCPtr(theTextOrigin), Base_UTF16String.getCPtr(theText), theFontSize), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

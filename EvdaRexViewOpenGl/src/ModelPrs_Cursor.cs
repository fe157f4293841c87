/*
 * Wraps a native cursor description: a cursor type, optionally paired with a resource string. The
 * native object is deleted on Dispose or in the finalizer when the wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrs_Cursor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelPrs_Cursor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_Cursor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer covers wrappers that were never disposed, passing false to Dispose.
  /// </summary>
  ~ModelPrs_Cursor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose keeps the finalizer from running the
    // cleanup a second time.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a second Dispose cannot free the object twice.
          swigCMemOwn = false;
          EvdaRexViewOpenGlPINVOKE.delete_ModelPrs_Cursor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Takes only the type, cast to int; no pending-exception check follows this overload.
  /// </summary>
  public ModelPrs_Cursor(ModelPrs_CursorType theType) : this(EvdaRexViewOpenGlPINVOKE.new_ModelPrs_Cursor__SWIG_0((int)theType), true) {
  }

  public ModelPrs_Cursor(ModelPrs_CursorType theType, Base_UTF16String theResource) : this(EvdaRexViewOpenGlPINVOKE.new_ModelPrs_Cursor__SWIG_1((int)theType, Base_UTF16String.getCPtr(theResource)), true) {
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelPrs_CursorType Type() {
    ModelPrs_CursorType ret = (ModelPrs_CursorType)EvdaRexViewOpenGlPINVOKE.ModelPrs_Cursor_Type(swigCPtr);
    return ret;
  }

  public Base_UTF16String Resource() {
    IntPtr cPtr = EvdaRexViewOpenGlPINVOKE.ModelPrs_Cursor_Resource(swigCPtr);
    // Returns an owning wrapper, a new one on each call.
    return new Base_UTF16String(cPtr, true);
  }

  public void SetResource(Base_UTF16String theResource) {
    EvdaRexViewOpenGlPINVOKE.ModelPrs_Cursor_SetResource(swigCPtr, Base_UTF16String.getCPtr(theResource));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

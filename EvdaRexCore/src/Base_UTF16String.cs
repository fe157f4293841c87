/*
 * Wraps a native UTF-16 string, built from a .NET string or from a native pointer, and reads it
 * back into .NET through ToString. Length and IsEmpty query the native object directly, and
 * Dispose frees it once when this wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Base_UTF16String : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Base_UTF16String(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_UTF16String obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Base_UTF16String() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_Base_UTF16String(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool IsEmpty() {
    bool ret = EvdaRexCorePINVOKE.Base_UTF16String_IsEmpty(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string ToString() {
    // Copies exactly Length() UTF-16 units from the native data pointer, so no terminating zero is
    // needed; a native string holding three units yields a three-character .NET string.
    return Marshal.PtrToStringUni(EvdaRexCorePINVOKE.Base_UTF16String_Data(swigCPtr), Length());
  }

  public int Length() {
    int ret = EvdaRexCorePINVOKE.Base_UTF16String_Length(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor marks the result as owned, so Dispose frees the native string created
  /// here.
  /// </summary>
  public Base_UTF16String(string theText) : this(EvdaRexCorePINVOKE.new_Base_UTF16String__SWIG_0(theText), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

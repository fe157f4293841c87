/*
 * Wraps a native public object and a nested native type, initialized, under one ownership rule: a
 * wrapper frees its native object on Dispose or finalization only when it was created as owner.
 * The outer class can only wrap an existing pointer, while initialized can also be created new
 * through its native default constructor.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Base_PublicObject : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, neither Dispose nor the finalizer calls the native delete for cPtr.
  /// </summary>
  public Base_PublicObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a zero pointer instead of the
  /// code raising a null reference error.
  /// </summary>
  public static HandleRef getCPtr(Base_PublicObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Base_PublicObject() {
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
          EvdaRexCorePINVOKE.delete_Base_PublicObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public class initialized : IDisposable {
    internal HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public initialized(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Base_PublicObject.initialized obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~initialized() {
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
            EvdaRexCorePINVOKE.delete_Base_PublicObject_initialized(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public initialized() : this(EvdaRexCorePINVOKE.new_Base_PublicObject_initialized__SWIG_0(), true) {
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}

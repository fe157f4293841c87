/*
 * Wraps a native base object and gives wrappers value identity. Equals and GetHashCode both go
 * through the native Id, so two wrappers around one native object compare equal and hash alike.
 * Disposal deletes the native object only when the wrapper owns the pointer. A nested class wraps
 * a separate native object and has its own owning constructor.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BaseObject : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_BaseObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BaseObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_BaseObject() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete, so a repeated or concurrent Dispose, held off by
        // the lock, finds nothing to free.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_BaseObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Identity of the native object, the same for every wrapper of it.
  /// </summary>
  internal IntPtr Id() {
    return EvdaRexCorePINVOKE.ModelData_BaseObject_Id(swigCPtr);
  }

  /// <summary>
  /// Wrappers are equal when they hold the same native object.
  /// </summary>
  public override bool Equals(object theOther) {
    ModelData_BaseObject anOther = theOther as ModelData_BaseObject;
    // A null or non-wrapper argument gives false before any native call; for anything else, Id is
    // read on both sides.
    return anOther != null && anOther.Id() == Id();
  }

  public override int GetHashCode() {
    // Hashing the same Id that Equals compares keeps equal wrappers in the same hash bucket.
    return Id().GetHashCode();
  }

  public Base_UTF16String Name() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_BaseObject_Name(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // The name comes back as a new owned string wrapper, or null for a zero pointer.
    return (cPtr == IntPtr.Zero) ? null : new Base_UTF16String(cPtr, true);
  }

  public class initialized : IDisposable {
    internal HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public initialized(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_BaseObject.initialized obj) {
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
            EvdaRexCorePINVOKE.delete_ModelData_BaseObject_initialized(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Creates and owns a fresh native instance, throwing if the native constructor recorded an
    /// error.
    /// </summary>
    public initialized() : this(EvdaRexCorePINVOKE.new_ModelData_BaseObject_initialized__SWIG_0(), true) {
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}

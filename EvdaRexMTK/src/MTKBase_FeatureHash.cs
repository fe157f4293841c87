/*
 * Wraps a native hash function over features. Apply sends a feature handle to native code and
 * returns the unsigned hash it computes. Construction without arguments creates and owns the
 * native object, which Dispose or the finalizer frees once.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class MTKBase_FeatureHash : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MTKBase_FeatureHash(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MTKBase_FeatureHash obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MTKBase_FeatureHash() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Cleared before the delete so a repeated Dispose cannot free the native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_MTKBase_FeatureHash(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint Apply(MTKBase_Feature theFeature) {
    uint ret = EvdaRexMTKPINVOKE.MTKBase_FeatureHash_Apply(swigCPtr, MTKBase_Feature.getCPtr(theFeature));
    // Rethrows any native error, so a hash is returned only when the call completed without one.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MTKBase_FeatureHash() : this(EvdaRexMTKPINVOKE.new_MTKBase_FeatureHash(), true) {
  }

}
}

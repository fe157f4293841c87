/*
 * Wraps a native comparator over features. Apply hands two feature handles to native code and
 * returns its boolean verdict. The parameterless constructor creates a native comparator this
 * wrapper owns, which Dispose or the finalizer frees once.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class MTKBase_FeatureComparator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MTKBase_FeatureComparator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MTKBase_FeatureComparator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MTKBase_FeatureComparator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Cleared first so a second Dispose finds nothing to delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_MTKBase_FeatureComparator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool Apply(MTKBase_Feature theA, MTKBase_Feature theB) {
    // Null features pass as zero handles. Any error queued natively is rethrown before the result
    // is returned.
    bool ret = EvdaRexMTKPINVOKE.MTKBase_FeatureComparator_Apply(swigCPtr, MTKBase_Feature.getCPtr(theA), MTKBase_Feature.getCPtr(theB));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MTKBase_FeatureComparator() : this(EvdaRexMTKPINVOKE.new_MTKBase_FeatureComparator(), true) {
  }

}
}

/*
 * Wraps a native list of features: features are appended by handle, fetched by unsigned index,
 * counted and tested for emptiness. Fetched items come back as new base feature wrappers that do
 * not own their native objects, so disposing an item leaves the native feature in place. An item
 * can be passed to a concrete class's CompareType and Cast, such as SheetMetal_Bend's, to work
 * with its specific type.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class MTKBase_FeatureList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MTKBase_FeatureList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MTKBase_FeatureList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MTKBase_FeatureList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Reset first so repeated Dispose calls delete the list only once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_MTKBase_FeatureList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  public MTKBase_FeatureList() : this(EvdaRexMTKPINVOKE.new_MTKBase_FeatureList(), true) {
  }

  public void Append(MTKBase_Feature theFeature) {
    EvdaRexMTKPINVOKE.MTKBase_FeatureList_Append(swigCPtr, MTKBase_Feature.getCPtr(theFeature));
    // Any error the native append raised is rethrown here.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public MTKBase_Feature Feature(uint theIndex) {
    // Non-owning wrapper: each call builds a new managed object, and disposing it does not free
    // the native item.
    MTKBase_Feature ret = new MTKBase_Feature(EvdaRexMTKPINVOKE.MTKBase_FeatureList_Feature__SWIG_0(swigCPtr, theIndex), false);
    return ret;
  }

  public MTKBase_Feature Access(uint theIndex) {
    MTKBase_Feature ret = new MTKBase_Feature(EvdaRexMTKPINVOKE.MTKBase_FeatureList_Access__SWIG_0(swigCPtr, theIndex), false);
    return ret;
  }

  public uint Size() {
    uint ret = EvdaRexMTKPINVOKE.MTKBase_FeatureList_Size(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = EvdaRexMTKPINVOKE.MTKBase_FeatureList_IsEmpty(swigCPtr);
    return ret;
  }
}
}

/*
 * Wraps a native composite feature that groups other features into a feature list. Features can be
 * supplied at construction, added one at a time or added from a list. Each of these calls passes
 * native handles and then rethrows any error the native side queued. FeatureList exposes the
 * stored list through a non-owning wrapper, and the static CompareType and Cast let a generic
 * feature be tested for and viewed as a composite.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class MTKBase_CompositeFeature : MTKBase_Feature {
  /// <summary>
  /// Keeps the composite pointer as given, while the base holds the upcast pointer used for generic
  /// feature calls.
  /// </summary>
  internal new HandleRef swigCPtr;

  public MTKBase_CompositeFeature(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.MTKBase_CompositeFeature_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MTKBase_CompositeFeature obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting so that a second Dispose, or the inherited base.Dispose that
          // reads the same flag, does not delete again.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_MTKBase_CompositeFeature(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public MTKBase_CompositeFeature() : this(EvdaRexMTKPINVOKE.new_MTKBase_CompositeFeature__SWIG_0(), true) {
  }

  public MTKBase_CompositeFeature(MTKBase_FeatureList theFeatureList) : this(EvdaRexMTKPINVOKE.new_MTKBase_CompositeFeature__SWIG_1(MTKBase_FeatureList.getCPtr(theFeatureList)), true) {
    // Checked after construction so a native failure surfaces as an exception instead of leaving a
    // wrapper that looks built.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddFeature(MTKBase_Feature theFeature) {
    // A null feature is passed as a zero handle rather than rejected here. Any native error it
    // causes is rethrown on the next line.
    EvdaRexMTKPINVOKE.MTKBase_CompositeFeature_AddFeature(swigCPtr, MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddFeatures(MTKBase_FeatureList theFeatureList) {
    EvdaRexMTKPINVOKE.MTKBase_CompositeFeature_AddFeatures(swigCPtr, MTKBase_FeatureList.getCPtr(theFeatureList));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public MTKBase_FeatureList FeatureList() {
    // Constructed with ownership false, so disposing the returned list wrapper never frees the
    // native list behind it.
    MTKBase_FeatureList ret = new MTKBase_FeatureList(EvdaRexMTKPINVOKE.MTKBase_CompositeFeature_FeatureList(swigCPtr), false);
    return ret;
  }

  new public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.MTKBase_CompositeFeature_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static MTKBase_CompositeFeature Cast(MTKBase_Feature theBase) {
    // Owning result: disposing it deletes whatever native object the cast produced.
    MTKBase_CompositeFeature ret = new MTKBase_CompositeFeature(EvdaRexMTKPINVOKE.MTKBase_CompositeFeature_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

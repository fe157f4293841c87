/*
 * Wraps a native boss shape feature defined by width, length and height, and forwards each getter
 * and setter to the native library through a held pointer. The constructors create a native object
 * that this wrapper owns. Dispose frees that object once and then chains to the base wrapper. The
 * static CompareType and Cast accept any feature handle, so a caller can test a generic feature
 * and then view it as this type.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class MTKBase_Boss : MTKBase_ShapeFeature {
  /// <summary>
  /// Hides the base field. The base receives the pointer converted by the upcast call in the
  /// constructor, while this field keeps the pointer as given for the boss-specific calls.
  /// </summary>
  internal new HandleRef swigCPtr;

  public MTKBase_Boss(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.MTKBase_Boss_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MTKBase_Boss obj) {
    // A null wrapper maps to a zero handle, so null reaches native code as a null pointer instead
    // of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete keeps repeat Dispose calls from freeing the object
          // twice. The flag is inherited, so base.Dispose sees it cleared too.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_MTKBase_Boss(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public MTKBase_Boss() : this(EvdaRexMTKPINVOKE.new_MTKBase_Boss__SWIG_0(), true) {
  }

  public MTKBase_Boss(double theWidth, double theLength, double theHeight) : this(EvdaRexMTKPINVOKE.new_MTKBase_Boss__SWIG_1(theWidth, theLength, theHeight), true) {
  }

  public double Width() {
    double ret = EvdaRexMTKPINVOKE.MTKBase_Boss_Width(swigCPtr);
    return ret;
  }

  public void SetWidth(double theWidth) {
    EvdaRexMTKPINVOKE.MTKBase_Boss_SetWidth(swigCPtr, theWidth);
  }

  public double Length() {
    double ret = EvdaRexMTKPINVOKE.MTKBase_Boss_Length(swigCPtr);
    return ret;
  }

  public void SetLength(double theLength) {
    EvdaRexMTKPINVOKE.MTKBase_Boss_SetLength(swigCPtr, theLength);
  }

  public double Height() {
    double ret = EvdaRexMTKPINVOKE.MTKBase_Boss_Height(swigCPtr);
    return ret;
  }

  public void SetHeight(double theHeight) {
    EvdaRexMTKPINVOKE.MTKBase_Boss_SetHeight(swigCPtr, theHeight);
  }

  new public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.MTKBase_Boss_CompareType(MTKBase_Feature.getCPtr(theFeature));
    // Errors raised in native code are queued there and rethrown here as managed exceptions.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static MTKBase_Boss Cast(MTKBase_Feature theBase) {
    // The result is marked as owning, so disposing it deletes the native object the cast call
    // returned.
    MTKBase_Boss ret = new MTKBase_Boss(EvdaRexMTKPINVOKE.MTKBase_Boss_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

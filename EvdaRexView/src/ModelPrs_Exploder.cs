/*
 * Wraps a native exploder whose only state is one double, set with SetValue and read back with
 * Value. Disposal releases the native object only while this wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrs_Exploder : Base_PublicObject {
  private HandleRef swigCPtr;

  public ModelPrs_Exploder(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexViewPINVOKE.ModelPrs_Exploder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_Exploder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_Exploder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelPrs_Exploder() : this(EvdaRexViewPINVOKE.new_ModelPrs_Exploder(), true) {
  }

  /// <summary>
  /// No pending native exception is checked here, unlike the colour setters of the background
  /// style.
  /// </summary>
  public void SetValue(double theValue) {
    EvdaRexViewPINVOKE.ModelPrs_Exploder_SetValue(swigCPtr, theValue);
  }

  public double Value() {
    double ret = EvdaRexViewPINVOKE.ModelPrs_Exploder_Value(swigCPtr);
    return ret;
  }

}

}

/*
 * Wraps a native background style that holds one flat colour or a top and bottom colour pair. Each
 * method forwards to a native function through a handle to the native object. Setters and the
 * colour constructors rethrow any exception the native side left pending. Disposal releases the
 * native object only while this wrapper still owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrs_BackgroundStyle : Base_PublicObject {
  /// <summary>
  /// Pointer typed for this class; the base class receives a converted base-class pointer instead.
  /// HandleRef keeps this wrapper reachable for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The owning flag decides whether Dispose deletes the native object; passing false leaves
  /// deletion to whoever created it.
  /// </summary>
  public ModelPrs_BackgroundStyle(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexViewPINVOKE.ModelPrs_BackgroundStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_BackgroundStyle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serializes competing Dispose calls. The owning flag is cleared before the delete so a
  /// repeated call cannot delete twice, and the handle is zeroed whether or not this wrapper owned
  /// the object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_BackgroundStyle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null colour reaches native code as a zero handle through getCPtr.
  /// </summary>
  public ModelPrs_BackgroundStyle(ModelData_Color theColor) : this(EvdaRexViewPINVOKE.new_ModelPrs_BackgroundStyle__SWIG_0(ModelData_Color.getCPtr(theColor)), true) {
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelPrs_BackgroundStyle() : this(EvdaRexViewPINVOKE.new_ModelPrs_BackgroundStyle__SWIG_1(), true) {
  }

  public ModelPrs_BackgroundStyle(ModelData_Color theTopColor, ModelData_Color theBottomColor) : this(EvdaRexViewPINVOKE.new_ModelPrs_BackgroundStyle__SWIG_2(ModelData_Color.getCPtr(theTopColor), ModelData_Color.getCPtr(theBottomColor)), true) {
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsGradient() {
    bool ret = EvdaRexViewPINVOKE.ModelPrs_BackgroundStyle_IsGradient(swigCPtr);
    return ret;
  }

  public void SetColor(ModelData_Color theColor) {
    EvdaRexViewPINVOKE.ModelPrs_BackgroundStyle_SetColor(swigCPtr, ModelData_Color.getCPtr(theColor));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a fresh colour wrapper marked as owning the pointer it received.
  /// </summary>
  public ModelData_Color TopColor() {
    IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_BackgroundStyle_TopColor(swigCPtr);
    return new ModelData_Color(cPtr, true);
  }

  public void SetTopColor(ModelData_Color theColor) {
    EvdaRexViewPINVOKE.ModelPrs_BackgroundStyle_SetTopColor(swigCPtr, ModelData_Color.getCPtr(theColor));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Color BottomColor() {
    IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_BackgroundStyle_BottomColor(swigCPtr);
    return new ModelData_Color(cPtr, true);
  }

  public void SetBottomColor(ModelData_Color theColor) {
    EvdaRexViewPINVOKE.ModelPrs_BackgroundStyle_SetBottomColor(swigCPtr, ModelData_Color.getCPtr(theColor));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

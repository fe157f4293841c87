/*
 * Wraps a native manipulator that can be attached to a scene node, switched between modes, reset
 * to its initial transformation and given an observer, with each method forwarding to a native
 * entry point. The wrapper keeps two handles: the base receives the upcast pointer, while swigCPtr
 * keeps the original pointer for this type's own native calls.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrs_Manipulator : Base_PublicObject {
  internal new HandleRef swigCPtr;

  public ModelPrs_Manipulator(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexViewPINVOKE.ModelPrs_Manipulator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_Manipulator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle is zeroed afterwards, so
  /// a second Dispose finds a zero handle and deletes nothing; the inherited flag is already false
  /// when base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_Manipulator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelPrs_SceneNode AttachedTo() {
    IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_Manipulator_AttachedTo(swigCPtr);
    // A zero pointer means no node is attached and yields null; otherwise the new wrapper owns the
    // returned pointer.
    return (cPtr == IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

  public void AttachTo(ModelPrs_SceneNode theSceneNode) {
    EvdaRexViewPINVOKE.ModelPrs_Manipulator_AttachTo(swigCPtr, ModelPrs_SceneNode.getCPtr(theSceneNode));
  }

  public void Detach() {
    EvdaRexViewPINVOKE.ModelPrs_Manipulator_Detach(swigCPtr);
  }

  public ModelPrs_ManipulatorMode Mode() {
    ModelPrs_ManipulatorMode ret = (ModelPrs_ManipulatorMode)EvdaRexViewPINVOKE.ModelPrs_Manipulator_Mode(swigCPtr);
    return ret;
  }

  public void SetMode(ModelPrs_ManipulatorMode theMode) {
    EvdaRexViewPINVOKE.ModelPrs_Manipulator_SetMode(swigCPtr, (int)theMode);
  }

  public void ResetTransformation() {
    EvdaRexViewPINVOKE.ModelPrs_Manipulator_ResetTransformation(swigCPtr);
  }

  public void Register(ModelPrs_ManipulatorObserver theObserver) {
    EvdaRexViewPINVOKE.ModelPrs_Manipulator_Register(swigCPtr, ModelPrs_ManipulatorObserver.getCPtr(theObserver));
    // Register is the only call in this class that checks afterwards for an error recorded on the
    // native side and rethrows it as a managed exception.
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Unregister() {
    EvdaRexViewPINVOKE.ModelPrs_Manipulator_Unregister(swigCPtr);
  }

  public ModelPrs_Manipulator() : this(EvdaRexViewPINVOKE.new_ModelPrs_Manipulator(), true) {
  }
}
}

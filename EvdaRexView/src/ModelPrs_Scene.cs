/*
 * Wraps a native scene built from root scene nodes. Nodes are added or removed as roots, Clear,
 * Update and Wait forward to the native scene, and Update can report through a progress status.
 * Accept hands a visitor to the native scene, and SelectionManager returns a wrapper for the
 * scene's selection manager. Calls that take object arguments rethrow any error recorded natively.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrs_Scene : Base_PublicObject {
  internal new HandleRef swigCPtr;

  public ModelPrs_Scene(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexViewPINVOKE.ModelPrs_Scene_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_Scene obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_Scene(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelPrs_Scene() : this(EvdaRexViewPINVOKE.new_ModelPrs_Scene(), true) {
  }

  public void AddRoot(ModelPrs_SceneNode theNode) {
    // A null node reaches native code as a zero handle, and a pending native error is rethrown
    // here as a managed exception.
    EvdaRexViewPINVOKE.ModelPrs_Scene_AddRoot(swigCPtr, ModelPrs_SceneNode.getCPtr(theNode));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRoot(ModelPrs_SceneNode theNode) {
    EvdaRexViewPINVOKE.ModelPrs_Scene_RemoveRoot(swigCPtr, ModelPrs_SceneNode.getCPtr(theNode));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    EvdaRexViewPINVOKE.ModelPrs_Scene_Clear(swigCPtr);
  }

  public void Update(Base_ProgressStatus theProgressStatus) {
    // The overload that takes a progress status checks for a pending native error; the
    // parameterless overload does not.
    EvdaRexViewPINVOKE.ModelPrs_Scene_Update__SWIG_0(swigCPtr, Base_ProgressStatus.getCPtr(theProgressStatus));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Update() {
    EvdaRexViewPINVOKE.ModelPrs_Scene_Update__SWIG_1(swigCPtr);
  }

  public void Wait() {
    EvdaRexViewPINVOKE.ModelPrs_Scene_Wait(swigCPtr);
  }

  public void Accept(ModelPrs_SceneNodeVisitor theVisitor) {
    EvdaRexViewPINVOKE.ModelPrs_Scene_Accept(swigCPtr, ModelPrs_SceneNodeVisitor.getCPtr(theVisitor));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelPrs_SelectionManager SelectionManager() {
    // Passes false as cMemoryOwn, so the wrapper is not given ownership of the manager, unlike the
    // accessors in the other files, which pass true.
    ModelPrs_SelectionManager ret = new ModelPrs_SelectionManager(EvdaRexViewPINVOKE.ModelPrs_Scene_SelectionManager(swigCPtr), false);
    return ret;
  }
}
}

/*
 * Collects scene nodes into a native selection object, optionally with specific shapes of each
 * node. Append adds a node alone, with one shape or with a shape list. Merge passes another
 * selection to the native merge for this one, and Accept runs a ModelPrs_SelectionVisitor over it.
 */
namespace evdarex {

public class ModelPrs_Selection : Base_PublicObject {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ModelPrs_Selection(System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexViewPINVOKE.ModelPrs_Selection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ModelPrs_Selection obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock, the owned-only delete and the handle reset keep a second Dispose from freeing the
  /// native selection twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_Selection(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Public, unlike the scene node's token constructor, so callers create a selection by passing a
  /// Base_PublicObject.initialized token.
  /// </summary>
  public ModelPrs_Selection(Base_PublicObject.initialized arg0) : this(EvdaRexViewPINVOKE.new_ModelPrs_Selection(Base_PublicObject.initialized.getCPtr(arg0)), true) {
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Accept(ModelPrs_SelectionVisitor theVisitor) {
    EvdaRexViewPINVOKE.ModelPrs_Selection_Accept(swigCPtr, ModelPrs_SelectionVisitor.getCPtr(theVisitor));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null node is sent as a null pointer, since getCPtr maps null to a zero handle.
  /// </summary>
  public void Append(ModelPrs_SceneNode theNode) {
    EvdaRexViewPINVOKE.ModelPrs_Selection_Append__SWIG_0(swigCPtr, ModelPrs_SceneNode.getCPtr(theNode));
  }

  public void Append(ModelPrs_SceneNode theNode, ModelData_Shape theShape) {
    EvdaRexViewPINVOKE.ModelPrs_Selection_Append__SWIG_1(swigCPtr, ModelPrs_SceneNode.getCPtr(theNode), ModelData_Shape.getCPtr(theShape));
  }

  /// <summary>
  /// The shape-list form rethrows an error the native append leaves pending.
  /// </summary>
  public void Append(ModelPrs_SceneNode theNode, ModelData_ShapeList theShapes) {
    EvdaRexViewPINVOKE.ModelPrs_Selection_Append__SWIG_2(swigCPtr, ModelPrs_SceneNode.getCPtr(theNode), ModelData_ShapeList.getCPtr(theShapes));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theSelection is passed by handle, so a null selection becomes a null pointer.
  /// </summary>
  public void Merge(ModelPrs_Selection theSelection) {
    EvdaRexViewPINVOKE.ModelPrs_Selection_Merge(swigCPtr, ModelPrs_Selection.getCPtr(theSelection));
  }

}

}

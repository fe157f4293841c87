/*
 * Wraps a native scene node so managed code can build and edit a display tree. It links nodes to
 * parents and children, attaches geometry, appearance and a transformation, sets display,
 * selection and visibility modes, and walks the tree with a visitor. Every call forwards the
 * stored native handle to EvdaRexViewPINVOKE. Getters that return objects wrap each returned
 * pointer in a new managed object that owns it. Some calls check afterwards for a pending native
 * error and rethrow it, and disposal releases the native node once before handing over to the base
 * class.
 */
namespace evdarex {

public class ModelPrs_SceneNode : Base_PublicObject {
  /// <summary>
  /// Handle to the native node as this type, kept apart from the base class's handle, which
  /// receives the upcast pointer; it becomes zero after disposal.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to its own type while this class keeps the original;
  /// cMemoryOwn decides whether Dispose deletes the native node.
  /// </summary>
  public ModelPrs_SceneNode(System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexViewPINVOKE.ModelPrs_SceneNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a setter or to AddChildNode sends a
  /// null pointer to the native side rather than throwing here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(ModelPrs_SceneNode obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the object. The ownership flag is cleared before the native delete and
  /// the handle is zeroed afterwards, so a second call deletes nothing and only reaches
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_SceneNode(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Reached only from the public parameterless constructor, which supplies a fresh initialized
  /// token; an error raised by the native constructor is rethrown once the handle is stored.
  /// </summary>
  private ModelPrs_SceneNode(Base_PublicObject.initialized arg0) : this(EvdaRexViewPINVOKE.new_ModelPrs_SceneNode(Base_PublicObject.initialized.getCPtr(arg0)), true) {
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelPrs_SceneNode Parent() {
    System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNode_Parent(swigCPtr);
    // A zero pointer yields null; otherwise the returned wrapper owns its pointer and is disposed
    // independently of this node.
    return (cPtr == System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

  public bool Detach() {
    bool ret = EvdaRexViewPINVOKE.ModelPrs_SceneNode_Detach(swigCPtr);
    return ret;
  }

  public bool AddChildNode(ModelPrs_SceneNode theNode) {
    bool ret = EvdaRexViewPINVOKE.ModelPrs_SceneNode_AddChildNode(swigCPtr, ModelPrs_SceneNode.getCPtr(theNode));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool RemoveChildNode(ModelPrs_SceneNode theNode) {
    bool ret = EvdaRexViewPINVOKE.ModelPrs_SceneNode_RemoveChildNode(swigCPtr, ModelPrs_SceneNode.getCPtr(theNode));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void RemoveChildrenNodes() {
    EvdaRexViewPINVOKE.ModelPrs_SceneNode_RemoveChildrenNodes(swigCPtr);
  }

  public ModelPrs_Geometry Geometry() {
    System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNode_Geometry(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ModelPrs_Geometry(cPtr, true);
  }

  public void SetGeometry(ModelPrs_Geometry theGeometry) {
    EvdaRexViewPINVOKE.ModelPrs_SceneNode_SetGeometry(swigCPtr, ModelPrs_Geometry.getCPtr(theGeometry));
  }

  public ModelData_Appearance Appearance() {
    System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNode_Appearance(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ModelData_Appearance(cPtr, true);
  }

  public void SetAppearance(ModelData_Appearance theAppearance) {
    EvdaRexViewPINVOKE.ModelPrs_SceneNode_SetAppearance(swigCPtr, ModelData_Appearance.getCPtr(theAppearance));
  }

  public ModelData_Transformation Transformation() {
    // Unlike Geometry and Appearance, the result is wrapped without a zero check, so a
    // transformation object is returned even when the native pointer is zero.
    ModelData_Transformation ret = new ModelData_Transformation(EvdaRexViewPINVOKE.ModelPrs_SceneNode_Transformation(swigCPtr), true);
    return ret;
  }

  public void SetTransformation(ModelData_Transformation theTransformation) {
    EvdaRexViewPINVOKE.ModelPrs_SceneNode_SetTransformation(swigCPtr, ModelData_Transformation.getCPtr(theTransformation));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelPrs_DisplayMode DisplayMode() {
    // The native side returns the mode as an int that is cast straight to the enum with no range
    // check; the setters below cast the other way.
    ModelPrs_DisplayMode ret = (ModelPrs_DisplayMode)EvdaRexViewPINVOKE.ModelPrs_SceneNode_DisplayMode(swigCPtr);
    return ret;
  }

  public void SetDisplayMode(ModelPrs_DisplayMode theMode) {
    EvdaRexViewPINVOKE.ModelPrs_SceneNode_SetDisplayMode(swigCPtr, (int)theMode);
  }

  public ModelPrs_SelectionMode SelectionMode() {
    ModelPrs_SelectionMode ret = (ModelPrs_SelectionMode)EvdaRexViewPINVOKE.ModelPrs_SceneNode_SelectionMode(swigCPtr);
    return ret;
  }

  public void SetSelectionMode(ModelPrs_SelectionMode theMode) {
    EvdaRexViewPINVOKE.ModelPrs_SceneNode_SetSelectionMode(swigCPtr, (int)theMode);
  }

  public ModelPrs_VisibilityMode VisibilityMode() {
    ModelPrs_VisibilityMode ret = (ModelPrs_VisibilityMode)EvdaRexViewPINVOKE.ModelPrs_SceneNode_VisibilityMode(swigCPtr);
    return ret;
  }

  public void SetVisibilityMode(ModelPrs_VisibilityMode theMode) {
    EvdaRexViewPINVOKE.ModelPrs_SceneNode_SetVisibilityMode(swigCPtr, (int)theMode);
  }

  /// <summary>
  /// The visitor's handle is passed to the native walk, and an error left pending by that call is
  /// rethrown after it returns.
  /// </summary>
  public void Accept(ModelPrs_SceneNodeVisitor theVisitor) {
    EvdaRexViewPINVOKE.ModelPrs_SceneNode_Accept(swigCPtr, ModelPrs_SceneNodeVisitor.getCPtr(theVisitor));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Invalidate() {
    EvdaRexViewPINVOKE.ModelPrs_SceneNode_Invalidate(swigCPtr);
  }

  public ModelPrs_SceneNode() : this(new Base_PublicObject.initialized()) {
  }

}

}

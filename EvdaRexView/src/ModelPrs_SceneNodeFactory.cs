/*
 * Turns model data into scene nodes for display. CreateGraph builds from a whole model, a BIM
 * model, a BIM geometry element or a drawing sheet, and CreateNode builds from one element,
 * representation, vertex set, body, measurement or PMI graphical element. A factory is created
 * either with defaults or from a ModelPrs_SceneNodeFactoryParameters object, and Parameters
 * returns a parameters object for it. Each create call passes its arguments' native handles to
 * EvdaRexViewPINVOKE and wraps a non-zero result in a ModelPrs_SceneNode that owns the pointer,
 * returning null on zero. Some overloads also rethrow an error the native side leaves pending.
 */
namespace evdarex {

public class ModelPrs_SceneNodeFactory : Base_PublicObject {
  /// <summary>
  /// Handle to the native factory as this type; the base class keeps the upcast pointer, and this
  /// one is zeroed once disposed.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ModelPrs_SceneNodeFactory(System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so a null factory reaches native code as a null pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(ModelPrs_SceneNodeFactory obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locked so concurrent disposals cannot both delete. Ownership is cleared before the delete and
  /// the handle zeroed afterwards, so repeated calls delete nothing more.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_SceneNodeFactory(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Default-configured factory whose new native object is owned by this wrapper.
  /// </summary>
  public ModelPrs_SceneNodeFactory() : this(EvdaRexViewPINVOKE.new_ModelPrs_SceneNodeFactory__SWIG_0(), true) {
  }

  /// <summary>
  /// A null theParameters arrives natively as a null pointer; any error the native constructor
  /// raises is rethrown after the wrapper is set up.
  /// </summary>
  public ModelPrs_SceneNodeFactory(ModelPrs_SceneNodeFactoryParameters theParameters) : this(EvdaRexViewPINVOKE.new_ModelPrs_SceneNodeFactory__SWIG_1(ModelPrs_SceneNodeFactoryParameters.getCPtr(theParameters)), true) {
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped as owning its pointer and has no zero check, so this method never
  /// returns null.
  /// </summary>
  public ModelPrs_SceneNodeFactoryParameters Parameters() {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_Parameters__SWIG_0(swigCPtr);
    return new ModelPrs_SceneNodeFactoryParameters(cPtr, true);
  }

  /// <summary>
  /// The mask enum crosses as its int value, and the native side decides which representations it
  /// selects; a zero result becomes null.
  /// </summary>
  public ModelPrs_SceneNode CreateGraph(ModelData_Model theModel, ModelData_RepresentationMask theRepresentationMask) {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_CreateGraph__SWIG_0(swigCPtr, ModelData_Model.getCPtr(theModel), (int)theRepresentationMask);
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

  /// <summary>
  /// Same as the mask overload, but the representation is chosen by name through a Base_UTF16String
  /// handle; a null name is passed as a null pointer.
  /// </summary>
  public ModelPrs_SceneNode CreateGraph(ModelData_Model theModel, Base_UTF16String theRepresentationName) {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_CreateGraph__SWIG_1(swigCPtr, ModelData_Model.getCPtr(theModel), Base_UTF16String.getCPtr(theRepresentationName));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

  /// <summary>
  /// BIM counterpart of the model overloads, with the same null-on-zero result and pending-error
  /// check applied to a whole ModelData_BIMModel.
  /// </summary>
  public ModelPrs_SceneNode CreateGraph(ModelData_BIMModel theBIMModel, ModelData_RepresentationMask theRepresentationMask) {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_CreateGraph__SWIG_2(swigCPtr, ModelData_BIMModel.getCPtr(theBIMModel), (int)theRepresentationMask);
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

  public ModelPrs_SceneNode CreateGraph(ModelData_BIMModel theBIMModel, Base_UTF16String theRepresentationName) {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_CreateGraph__SWIG_3(swigCPtr, ModelData_BIMModel.getCPtr(theBIMModel), Base_UTF16String.getCPtr(theRepresentationName));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

  /// <summary>
  /// Builds from one BIM geometry element rather than a whole BIM model.
  /// </summary>
  public ModelPrs_SceneNode CreateGraph(ModelData_BIMGeometryElement theBIMGeometryElement, ModelData_RepresentationMask theRepresentationMask) {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_CreateGraph__SWIG_4(swigCPtr, ModelData_BIMGeometryElement.getCPtr(theBIMGeometryElement), (int)theRepresentationMask);
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

  public ModelPrs_SceneNode CreateGraph(ModelData_BIMGeometryElement theBIMGeometryElement, Base_UTF16String theRepresentationName) {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_CreateGraph__SWIG_5(swigCPtr, ModelData_BIMGeometryElement.getCPtr(theBIMGeometryElement), Base_UTF16String.getCPtr(theRepresentationName));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

  /// <summary>
  /// Drawing sheets take no representation mask or name; only the sheet's handle is passed.
  /// </summary>
  public ModelPrs_SceneNode CreateGraph(ModelData_DrawingSheet theDrawingSheet) {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_CreateGraph__SWIG_6(swigCPtr, ModelData_DrawingSheet.getCPtr(theDrawingSheet));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

  /// <summary>
  /// This overload takes a drawing element and rethrows a pending native error before wrapping the
  /// result.
  /// </summary>
  public ModelPrs_SceneNode CreateNode(ModelData_DrawingElement theDrawingElement) {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_CreateNode__SWIG_0(swigCPtr, ModelData_DrawingElement.getCPtr(theDrawingElement));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

  public ModelPrs_SceneNode CreateNode(ModelData_SceneGraphElement theSceneGraphElement) {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_CreateNode__SWIG_1(swigCPtr, ModelData_SceneGraphElement.getCPtr(theSceneGraphElement));
    return (cPtr == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

  public ModelPrs_SceneNode CreateNode(ModelData_BIMBaseObject theBIMElement) {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_CreateNode__SWIG_2(swigCPtr, ModelData_BIMBaseObject.getCPtr(theBIMElement));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

  public ModelPrs_SceneNode CreateNode(ModelData_Representation theRepresentation) {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_CreateNode__SWIG_3(swigCPtr, ModelData_Representation.getCPtr(theRepresentation));
    return (cPtr == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

  public ModelPrs_SceneNode CreateNode(ModelData_PolyVertexSet thePolyVertexSet) {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_CreateNode__SWIG_4(swigCPtr, ModelData_PolyVertexSet.getCPtr(thePolyVertexSet));
    return (cPtr == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

  /// <summary>
  /// The two-argument form passes a B-rep representation alongside the body, while the overload
  /// below passes the body alone.
  /// </summary>
  public ModelPrs_SceneNode CreateNode(ModelData_Body theBody, ModelData_BRepRepresentation theRep) {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_CreateNode__SWIG_5(swigCPtr, ModelData_Body.getCPtr(theBody), ModelData_BRepRepresentation.getCPtr(theRep));
    return (cPtr == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

  public ModelPrs_SceneNode CreateNode(ModelData_Body theBody) {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_CreateNode__SWIG_6(swigCPtr, ModelData_Body.getCPtr(theBody));
    return (cPtr == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

  /// <summary>
  /// Takes a measurement from the ModelPrs side rather than ModelData, and rethrows a pending
  /// native error.
  /// </summary>
  public ModelPrs_SceneNode CreateNode(ModelPrs_Measurement theMeasurement) {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_CreateNode__SWIG_7(swigCPtr, ModelPrs_Measurement.getCPtr(theMeasurement));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

  /// <summary>
  /// As in every create method here, a zero pointer becomes null, so callers must check the result
  /// before using it.
  /// </summary>
  public ModelPrs_SceneNode CreateNode(ModelData_PMIGraphicalElement thePMIGraphicalElement) {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactory_CreateNode__SWIG_8(swigCPtr, ModelData_PMIGraphicalElement.getCPtr(thePMIGraphicalElement));
    return (cPtr == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(cPtr, true);
  }

}

}

/*
 * Holds the settings handed to a ModelPrs_SceneNodeFactory, of which this wrapper exposes the
 * B-rep mesher parameters, as a native object. It can be built from mesher parameters or with
 * defaults, and the mesher parameters can then be replaced or read back.
 */
namespace evdarex {

public class ModelPrs_SceneNodeFactoryParameters : Base_PublicObject {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ModelPrs_SceneNodeFactoryParameters(System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactoryParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ModelPrs_SceneNodeFactoryParameters obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, then zeroes the handle so later
  /// calls skip the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_SceneNodeFactoryParameters(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null argument is passed as a null pointer, and errors from the native constructor are
  /// rethrown after the handle is stored.
  /// </summary>
  public ModelPrs_SceneNodeFactoryParameters(ModelAlgo_BRepMesherParameters theBRepParams) : this(EvdaRexViewPINVOKE.new_ModelPrs_SceneNodeFactoryParameters__SWIG_0(ModelAlgo_BRepMesherParameters.getCPtr(theBRepParams)), true) {
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelPrs_SceneNodeFactoryParameters() : this(EvdaRexViewPINVOKE.new_ModelPrs_SceneNodeFactoryParameters__SWIG_1(), true) {
  }

  public void SetMesherParameters(ModelAlgo_BRepMesherParameters theParameters) {
    EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactoryParameters_SetMesherParameters(swigCPtr, ModelAlgo_BRepMesherParameters.getCPtr(theParameters));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Always returns an owning wrapper, never null, even if the native pointer is zero.
  /// </summary>
  public ModelAlgo_BRepMesherParameters MesherParameters() {
    global::System.IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_SceneNodeFactoryParameters_MesherParameters(swigCPtr);
    return new ModelAlgo_BRepMesherParameters(cPtr, true);
  }

}

}

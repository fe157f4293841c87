/*
 * Wraps a native mesher that is built from a ModelAlgo_BRepMesherParameters object and then run on
 * a ModelData_Model through Compute. Compute returns nothing, so whatever it produces stays on the
 * native side of the model.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelAlgo_BRepMesher : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelAlgo_BRepMesher(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelAlgo_BRepMesher obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelAlgo_BRepMesher() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelAlgo_BRepMesher(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The parameters are passed by pointer at construction; a null parameters object becomes a zero
  /// pointer.
  /// </summary>
  public ModelAlgo_BRepMesher(ModelAlgo_BRepMesherParameters theParameters) : this(EvdaRexCorePINVOKE.new_ModelAlgo_BRepMesher__SWIG_0(ModelAlgo_BRepMesherParameters.getCPtr(theParameters)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Compute(ModelData_Model theModel) {
    EvdaRexCorePINVOKE.ModelAlgo_BRepMesher_Compute(swigCPtr, ModelData_Model.getCPtr(theModel));
    // Any failure recorded natively during Compute surfaces here as a .NET exception.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

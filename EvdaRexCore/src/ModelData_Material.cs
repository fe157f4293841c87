/*
 * Holds a native material of four colors and a shininess value behind a disposable wrapper. The
 * five-argument constructor passes the color handles and shininess to native code and owns the
 * result; each color getter returns a new owning ModelData_Color wrapper, or null on a zero
 * pointer, and Shininess returns the float directly. Every native call is followed by a check that
 * rethrows an error left pending by that call.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Material : IDisposable {
  /// <summary>
  /// Handle to the native material; HandleRef keeps this wrapper reachable for the length of each
  /// native call that uses it.
  /// </summary>
  internal HandleRef swigCPtr;
  /// <summary>
  /// True when disposing must delete the native object; it is cleared before the delete so the
  /// delete happens once.
  /// </summary>
  protected bool swigCMemOwn;

  public ModelData_Material(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Material obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: frees owned native memory when Dispose was never called.
  /// </summary>
  ~ModelData_Material() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer has nothing left to do, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises Dispose calls on this wrapper, so only one can pass the handle test and
    // delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Material(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_Color AmbientColor() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Material_AmbientColor(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Color(cPtr, true);
  }

  public ModelData_Color DiffuseColor() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Material_DiffuseColor(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Color(cPtr, true);
  }

  public ModelData_Color EmissionColor() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Material_EmissionColor(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Color(cPtr, true);
  }

  /// <summary>
  /// A float crosses the boundary by value, so no wrapper or disposal is involved.
  /// </summary>
  public float Shininess() {
    float ret = EvdaRexCorePINVOKE.ModelData_Material_Shininess(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_Color SpecularColor() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Material_SpecularColor(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Color(cPtr, true);
  }

  /// <summary>
  /// Argument order is ambient, diffuse, specular, emission, then shininess, not the order of the
  /// getters above.
  /// </summary>
  public ModelData_Material(ModelData_Color theAmbientColor, ModelData_Color theDiffuseColor, ModelData_Color theSpecularColor, ModelData_Color theEmissionColor, float theShininess) : this(EvdaRexCorePINVOKE.new_ModelData_Material__SWIG_0(ModelData_Color.getCPtr(theAmbientColor), ModelData_Color.getCPtr(theDiffuseColor), ModelData_Color.getCPtr(theSpecularColor), ModelData_Color.getCPtr(theEmissionColor), theShininess), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Holds native meshing options: a granularity chosen at construction or later through
 * SetGranularity, and a flag for merging face sets. Granularity values cross to native code as
 * plain ints.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelAlgo_BRepMesherParameters : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelAlgo_BRepMesherParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelAlgo_BRepMesherParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelAlgo_BRepMesherParameters() {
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
          EvdaRexCorePINVOKE.delete_ModelAlgo_BRepMesherParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelAlgo_BRepMesherParameters() : this(EvdaRexCorePINVOKE.new_ModelAlgo_BRepMesherParameters__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is cast to int, so GRAN_MEDIUM and Medium both send 1.
  /// </summary>
  public ModelAlgo_BRepMesherParameters(ModelAlgo_BRepMesherParameters.Granularity theGranularity) : this(EvdaRexCorePINVOKE.new_ModelAlgo_BRepMesherParameters__SWIG_1((int)theGranularity), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the constructor overload, this changes an existing parameters object, so one object can
  /// be reused with different granularities.
  /// </summary>
  public void SetGranularity(ModelAlgo_BRepMesherParameters.Granularity theGranularity) {
    EvdaRexCorePINVOKE.ModelAlgo_BRepMesherParameters_SetGranularity(swigCPtr, (int)theGranularity);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetMergeFaceSets(bool theValue) {
    EvdaRexCorePINVOKE.ModelAlgo_BRepMesherParameters_SetMergeFaceSets(swigCPtr, theValue);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>The Eyeshot part writes Fine/Medium/Coarse, the Unity part GRAN_*: both name the same three values.</summary>
  public enum Granularity {
    /// <summary>
    /// Members take their values from declaration order, Fine 0, Medium 1 and Coarse 2; reordering
    /// them changes the ints that native code receives.
    /// </summary>
    Fine,
    Medium,
    Coarse,
    /// <summary>
    /// Each alias shares its value, so GRAN_COARSE == Coarse is true, and formatting such a value
    /// may print either name.
    /// </summary>
    GRAN_FINE = Fine,
    GRAN_MEDIUM = Medium,
    GRAN_COARSE = Coarse
  }

}

}

/*
 * Holds the native result of a machining analysis: its feature list and whether it is empty.
 * Machining_Analyzer.Perform either returns a new owning instance of it or fills one passed in.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Machining_Data : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Machining_Data(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Machining_Data obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Machining_Data() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_Machining_Data(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Machining_Data() : this(EvdaRexMTKPINVOKE.new_Machining_Data(), true) {
  }

  public MTKBase_FeatureList FeatureList() {
    // The list wrapper is created as non-owning, so disposing it never deletes the native list.
    MTKBase_FeatureList ret = new MTKBase_FeatureList(EvdaRexMTKPINVOKE.Machining_Data_FeatureList(swigCPtr), false);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = EvdaRexMTKPINVOKE.Machining_Data_IsEmpty(swigCPtr);
    return ret;
  }

}

}

/*
 * Wraps a native byte list. The parameterless constructor creates an owned list, Append adds one
 * byte per native call, and Size and Element read the list back by unsigned index.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_ByteList : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_ByteList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_ByteList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_ByteList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership decides whether the list is deleted; either way the handle is zeroed, so later
        // Dispose calls skip.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_ByteList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_ByteList() : this(EvdaRexCorePINVOKE.new_ModelData_ByteList__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each byte costs one native call plus an error check, so filling n bytes takes n calls.
  /// </summary>
  public void Append(byte theValue) {
    EvdaRexCorePINVOKE.ModelData_ByteList_Append(swigCPtr, theValue);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Size() {
    uint ret = EvdaRexCorePINVOKE.ModelData_ByteList_Size(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte Element(uint theIndex) {
    // The byte is returned by value, not wrapped, so nothing here needs disposing.
    byte ret = EvdaRexCorePINVOKE.ModelData_ByteList_Element(swigCPtr, theIndex);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

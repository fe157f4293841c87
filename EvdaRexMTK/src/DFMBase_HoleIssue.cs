/*
 * Managed handle for a native hole issue, with no members of its own beyond lifetime handling. Its
 * Dispose deletes through the hole-issue entry point; DFMBase_Issue and MTKBase_Feature then only
 * clear their handles, because the ownership flag is already false.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMBase_HoleIssue : DFMBase_Issue {
  internal new HandleRef swigCPtr;

  public DFMBase_HoleIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMBase_HoleIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMBase_HoleIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMBase_HoleIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}

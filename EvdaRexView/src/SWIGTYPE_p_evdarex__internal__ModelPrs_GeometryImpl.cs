/*
 * Holds a raw native pointer without ownership: nothing here frees it and futureUse is ignored.
 * The protected constructor yields a zero handle, and getCPtr maps a null wrapper to a zero
 * handle.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>Opaque pointer to the native geometry implementation.</summary>
public class SWIGTYPE_p_evdarex__internal__ModelPrs_GeometryImpl {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_evdarex__internal__ModelPrs_GeometryImpl(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_evdarex__internal__ModelPrs_GeometryImpl() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_evdarex__internal__ModelPrs_GeometryImpl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

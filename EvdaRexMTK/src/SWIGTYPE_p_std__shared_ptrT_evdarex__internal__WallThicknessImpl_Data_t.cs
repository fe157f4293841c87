/*
 * Holds a native pointer as an opaque handle with no accessors and no ownership, so dropping the
 * wrapper never frees the native object.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__shared_ptrT_evdarex__internal__WallThicknessImpl_Data_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__shared_ptrT_evdarex__internal__WallThicknessImpl_Data_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__shared_ptrT_evdarex__internal__WallThicknessImpl_Data_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight through.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_std__shared_ptrT_evdarex__internal__WallThicknessImpl_Data_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}

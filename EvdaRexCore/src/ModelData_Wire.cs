/*
 * Wraps a native wire shape, either created by the parameterless constructor or obtained from a
 * ModelData_Shape through Cast. Its own handle and the base's upcast handle refer to the same
 * native object.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Wire : ModelData_Shape {
  internal new HandleRef swigCPtr;

  public ModelData_Wire(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Wire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Wire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Wire(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A zero pointer from the native cast becomes null; any other result is a new wrapper that owns
  /// it.
  /// </summary>
  public static new ModelData_Wire Cast(ModelData_Shape theShape) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Wire_Cast(ModelData_Shape.getCPtr(theShape));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Wire(cPtr, true);
  }

  /// <summary>
  /// The exception check runs only after the constructor chain has already wrapped the returned
  /// pointer.
  /// </summary>
  public ModelData_Wire() : this(EvdaRexCorePINVOKE.new_ModelData_Wire__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

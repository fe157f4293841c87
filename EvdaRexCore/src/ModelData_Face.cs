/*
 * Wraps a native face, a shape bounded on a surface, layered on the shape wrapper. One constructor
 * takes explicit u and v bounds and the other only the surface. Both give an owned face. Reads
 * return the outer wire and the underlying surface as new owned wrappers, and Cast narrows a
 * general shape to a face.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Face : ModelData_Shape {
  internal new HandleRef swigCPtr;

  public ModelData_Face(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Face_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Face obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Face(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The four bounds go to the native side in the order u min, u max, v min, v max.
  /// </summary>
  public ModelData_Face(ModelData_Surface theSurface, double theUMin, double theUMax, double theVMin, double theVMax) : this(EvdaRexCorePINVOKE.new_ModelData_Face__SWIG_0(ModelData_Surface.getCPtr(theSurface), theUMin, theUMax, theVMin, theVMax), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses a separate native constructor that receives only the surface, with no bounds from this
  /// side.
  /// </summary>
  public ModelData_Face(ModelData_Surface theSurface) : this(EvdaRexCorePINVOKE.new_ModelData_Face__SWIG_1(ModelData_Surface.getCPtr(theSurface)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static new ModelData_Face Cast(ModelData_Shape theShape) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Face_Cast(ModelData_Shape.getCPtr(theShape));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // A zero native result gives null, and a null theShape is sent as a zero handle.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Face(cPtr, true);
  }

  public ModelData_Wire OuterWire() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Face_OuterWire(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Wire(cPtr, true);
  }

  public ModelData_Surface Surface() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Face_Surface(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // The result is wrapped as the general surface type, never as a cone or cylinder. Reaching
    // their getters takes the matching Cast, which gives null when the native cast returns zero.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Surface(cPtr, true);
  }

}

}

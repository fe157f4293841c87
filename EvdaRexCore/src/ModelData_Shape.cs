/*
 * Wraps a native shape, lets other shapes be appended into it, and provides a nested Iterator that
 * walks the sub-shapes of one ModelData_ShapeType. An iterator is built from a shape and a type,
 * and HasNext is called before each Next. Each Next returns a new owning wrapper, or null for a
 * zero pointer. The calls that check for failure rethrow the exception the native side left
 * pending.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Shape : ModelData_BaseObject {
  internal new HandleRef swigCPtr;

  public ModelData_Shape(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Shape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Shape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Shape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_ShapeOrientation Orientation() {
    // The native integer is cast straight to the enum, and unlike Append, no pending exception is
    // checked here.
    ModelData_ShapeOrientation ret = (ModelData_ShapeOrientation)EvdaRexCorePINVOKE.ModelData_Shape_Orientation(swigCPtr);
    return ret;
  }

  public void Append(ModelData_Shape theShape) {
    // A null theShape is sent to native code as a zero pointer through getCPtr.
    EvdaRexCorePINVOKE.ModelData_Shape_Append(swigCPtr, ModelData_Shape.getCPtr(theShape));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Holds its own native handle and ownership flag, separate from the shape it walks, so disposing
  /// the iterator deletes only the iterator's native object.
  /// </summary>
  public class Iterator : IDisposable {
    internal HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_Shape.Iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Iterator() {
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
            EvdaRexCorePINVOKE.delete_ModelData_Shape_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The shape type is passed as its int value. Any pending exception is thrown only after
    /// this(...) has already wrapped the returned pointer with ownership set.
    /// </summary>
    public Iterator(ModelData_Shape theShape, ModelData_ShapeType arg1) : this(EvdaRexCorePINVOKE.new_ModelData_Shape_Iterator__SWIG_0(ModelData_Shape.getCPtr(theShape), (int)arg1), true) {
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    public bool HasNext() {
        bool ret = EvdaRexCorePINVOKE.ModelData_Shape_Iterator_HasNext(swigCPtr);
        if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
    }

    public ModelData_Shape Next() {
        IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Shape_Iterator_Next(swigCPtr);
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
      // Each call wraps a new owning object, so every returned shape holds its own native handle
      // that needs disposing.
      return (cPtr == IntPtr.Zero) ? null : new ModelData_Shape(cPtr, true);
    }

  }

}

}

/*
 * Wraps a native assembly, a scene graph element that holds instances. Accept walks those
 * instances for a visitor, AddInstance adds one from an element, a transformation and a name, and
 * Cast narrows a general element to an assembly or returns null.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Assembly : ModelData_SceneGraphElement {
  /// <summary>
  /// Hides the base handle: this field keeps the assembly pointer, while the base holds the upcast
  /// pointer passed in by the constructor.
  /// </summary>
  internal new HandleRef swigCPtr;

  public ModelData_Assembly(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Assembly_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Assembly obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Assembly(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // By now swigCMemOwn, which is shared with the base, is false, so the base Dispose only
      // zeroes its handle and never deletes a second time.
      base.Dispose(disposing);
    }
  }

  public ModelData_Assembly(Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_ModelData_Assembly__SWIG_0(Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Accept(ModelData_Model.ElementVisitor theVisitor) {
    // When VisitEnter returns false, the instances are skipped and VisitLeave is not called.
    if (!theVisitor.VisitEnter(this)) return;
    // No count is read up front: with two instances, indices 0 and 1 give pointers and index 2
    // gives zero, which ends the loop.
    for (uint i = 0; ; ++i) {
      IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Assembly_Instance(swigCPtr, i);
      if (cPtr == IntPtr.Zero) break;
      new ModelData_Instance(cPtr, true).Accept(theVisitor);
    }
    theVisitor.VisitLeave(this);
  }

  public static ModelData_Assembly Cast(ModelData_SceneGraphElement theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Assembly_Cast(ModelData_SceneGraphElement.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Assembly(cPtr, true);
  }

  public ModelData_Instance AddInstance(ModelData_SceneGraphElement theElement, ModelData_Transformation theTransformation, Base_UTF16String theName) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Assembly_AddInstance(swigCPtr, ModelData_SceneGraphElement.getCPtr(theElement), ModelData_Transformation.getCPtr(theTransformation), Base_UTF16String.getCPtr(theName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Instance(cPtr, true);
  }

}

}

/*
 * Extends the hover event with the pressed mouse buttons. This class keeps its own handle to the
 * derived native object, while the base holds the upcast pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrs_MouseEvent : ModelPrs_HoverEvent {
  /// <summary>
  /// A separate field from the base class's private field of the same name; each class clears its
  /// own handle.
  /// </summary>
  private HandleRef swigCPtr;

  public ModelPrs_MouseEvent(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexViewOpenGlPINVOKE.ModelPrs_MouseEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_MouseEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through the derived entry point, then clears the shared swigCMemOwn. When base.Dispose
  /// runs, it finds ownership false and only zeroes its handle, so the native object is freed once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewOpenGlPINVOKE.delete_ModelPrs_MouseEvent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The shorter overloads below drop the modifiers, and then the buttons, leaving those values to
  /// the native overloads.
  /// </summary>
  public ModelPrs_MouseEvent(ModelData_Point2d thePosition, ModelPrs_MouseButton theButtons, ModelPrs_KeyboardModifier theModifiers) : this(EvdaRexViewOpenGlPINVOKE.new_ModelPrs_MouseEvent__SWIG_0(ModelData_Point2d.getCPtr(thePosition), (int)theButtons, (int)theModifiers), true) {
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelPrs_MouseEvent(ModelData_Point2d thePosition, ModelPrs_MouseButton theButtons) : this(EvdaRexViewOpenGlPINVOKE.new_ModelPrs_MouseEvent__SWIG_1(ModelData_Point2d.getCPtr(thePosition), (int)theButtons), true) {
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelPrs_MouseEvent(ModelData_Point2d thePosition) : this(EvdaRexViewOpenGlPINVOKE.new_ModelPrs_MouseEvent__SWIG_2(ModelData_Point2d.getCPtr(thePosition)), true) {
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelPrs_MouseButton Buttons() {
    // The native int is cast to ModelPrs_MouseButton without a range check.
    ModelPrs_MouseButton ret = (ModelPrs_MouseButton)EvdaRexViewOpenGlPINVOKE.ModelPrs_MouseEvent_Buttons(swigCPtr);
    return ret;
  }

}

}

/*
 * Wraps a native attribute visitor object so C# code can call it and C# subclasses can receive its
 * callbacks. The parameterless constructor creates and owns a native object, then registers a
 * callback delegate for each Apply overload the runtime type overrides. A call from C# into an
 * Apply overload goes to one of two native entry points, chosen by whether a subclass declares
 * that overload. A call from native code comes back through a delegate, which wraps the raw
 * pointer in a managed attribute object and dispatches to the matching virtual Apply. Every member
 * shares the native handle in swigCPtr, and disposal clears it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Subclass this and override only the Apply overloads you need. Overloads you do not override get
/// no callback delegate when the object is connected.
/// </summary>
public class ModelData_PMISemanticAttributeVoidVisitor : ModelData_PMISemanticAttributeVisitor {
  /// <summary>
  /// Pointer to the native object of this exact type, kept apart from the upcast pointer handed to
  /// the base constructor. Dispose zeroes it, after which Apply calls pass a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// There is one field per overload, numbered like the swigMethodTypes arrays and the Apply
  /// overloads. The fields keep each delegate reachable for as long as this object lives, so the
  /// garbage collector cannot reclaim a delegate whose function pointer native code may still hold.
  /// Fields for overloads that are not overridden stay null.
  /// </summary>
  private SwigDelegateModelData_PMISemanticAttributeVoidVisitor_0 swigDelegate0;
  private SwigDelegateModelData_PMISemanticAttributeVoidVisitor_1 swigDelegate1;
  private SwigDelegateModelData_PMISemanticAttributeVoidVisitor_2 swigDelegate2;
  private SwigDelegateModelData_PMISemanticAttributeVoidVisitor_3 swigDelegate3;
  private SwigDelegateModelData_PMISemanticAttributeVoidVisitor_4 swigDelegate4;
  private SwigDelegateModelData_PMISemanticAttributeVoidVisitor_5 swigDelegate5;
  private SwigDelegateModelData_PMISemanticAttributeVoidVisitor_6 swigDelegate6;
  private SwigDelegateModelData_PMISemanticAttributeVoidVisitor_7 swigDelegate7;
  private SwigDelegateModelData_PMISemanticAttributeVoidVisitor_8 swigDelegate8;
  private SwigDelegateModelData_PMISemanticAttributeVoidVisitor_9 swigDelegate9;
  private SwigDelegateModelData_PMISemanticAttributeVoidVisitor_10 swigDelegate10;
  private SwigDelegateModelData_PMISemanticAttributeVoidVisitor_11 swigDelegate11;
  private SwigDelegateModelData_PMISemanticAttributeVoidVisitor_12 swigDelegate12;
  private SwigDelegateModelData_PMISemanticAttributeVoidVisitor_13 swigDelegate13;
  private SwigDelegateModelData_PMISemanticAttributeVoidVisitor_14 swigDelegate14;
  
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes that native
  /// object. This path never calls SwigDirectorConnect, so no callbacks are registered for wrappers
  /// made this way.
  /// </summary>
  public ModelData_PMISemanticAttributeVoidVisitor(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle used as a native call argument. A null wrapper maps to a zero handle
  /// instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(ModelData_PMISemanticAttributeVoidVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object, so concurrent Dispose calls cannot both pass the handle
  /// check.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. The flag is cleared before the delete and the handle is
        // zeroed afterwards, so a repeated Dispose skips both the delete and this whole block.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PMISemanticAttributeVoidVisitor_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not a native object was deleted here, so the base wrapper always gets its
      // own disposal step.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Every Apply overload follows this pattern. For a subclass that overrides this overload,
  /// virtual dispatch skips this body, so it is reached only through a base.Apply call from the
  /// override, and then the reflection check picks the explicit native entry point. A plain
  /// instance, or a subclass that inherits this overload, takes the plain entry point.
  /// </summary>
  public override void Apply(ModelData_PMIModifierAttribute theAttribute) {
    // The reflection lookup runs again on every call. The attribute handle comes from its getCPtr,
    // so a null attribute reaches native code as a zero pointer.
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_ApplySwigExplicitModelData_PMISemanticAttributeVoidVisitor__SWIG_0(swigCPtr, ModelData_PMIModifierAttribute.getCPtr(theAttribute)); else
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_Apply__SWIG_0(swigCPtr, ModelData_PMIModifierAttribute.getCPtr(theAttribute));
  }

  public override void Apply(ModelData_PMIModifierWithValueAttribute theAttribute) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_ApplySwigExplicitModelData_PMISemanticAttributeVoidVisitor__SWIG_1(swigCPtr, ModelData_PMIModifierWithValueAttribute.getCPtr(theAttribute)); else
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_Apply__SWIG_1(swigCPtr, ModelData_PMIModifierWithValueAttribute.getCPtr(theAttribute));
  }

  public override void Apply(ModelData_PMIQualifierAttribute theAttribute) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2))
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_ApplySwigExplicitModelData_PMISemanticAttributeVoidVisitor__SWIG_2(swigCPtr, ModelData_PMIQualifierAttribute.getCPtr(theAttribute)); else
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_Apply__SWIG_2(swigCPtr, ModelData_PMIQualifierAttribute.getCPtr(theAttribute));
  }

  public override void Apply(ModelData_PMIPlusMinusBoundsAttribute theAttribute) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes3))
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_ApplySwigExplicitModelData_PMISemanticAttributeVoidVisitor__SWIG_3(swigCPtr, ModelData_PMIPlusMinusBoundsAttribute.getCPtr(theAttribute)); else
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_Apply__SWIG_3(swigCPtr, ModelData_PMIPlusMinusBoundsAttribute.getCPtr(theAttribute));
  }

  public override void Apply(ModelData_PMIRangeAttribute theAttribute) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes4))
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_ApplySwigExplicitModelData_PMISemanticAttributeVoidVisitor__SWIG_4(swigCPtr, ModelData_PMIRangeAttribute.getCPtr(theAttribute)); else
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_Apply__SWIG_4(swigCPtr, ModelData_PMIRangeAttribute.getCPtr(theAttribute));
  }

  public override void Apply(ModelData_PMILimitsAndFitsAttribute theAttribute) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes5))
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_ApplySwigExplicitModelData_PMISemanticAttributeVoidVisitor__SWIG_5(swigCPtr, ModelData_PMILimitsAndFitsAttribute.getCPtr(theAttribute)); else
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_Apply__SWIG_5(swigCPtr, ModelData_PMILimitsAndFitsAttribute.getCPtr(theAttribute));
  }

  public override void Apply(ModelData_PMIDatumTargetAttribute theAttribute) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes6))
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_ApplySwigExplicitModelData_PMISemanticAttributeVoidVisitor__SWIG_6(swigCPtr, ModelData_PMIDatumTargetAttribute.getCPtr(theAttribute)); else
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_Apply__SWIG_6(swigCPtr, ModelData_PMIDatumTargetAttribute.getCPtr(theAttribute));
  }

  public override void Apply(ModelData_PMIDatumRefAttribute theAttribute) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes7))
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_ApplySwigExplicitModelData_PMISemanticAttributeVoidVisitor__SWIG_7(swigCPtr, ModelData_PMIDatumRefAttribute.getCPtr(theAttribute)); else
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_Apply__SWIG_7(swigCPtr, ModelData_PMIDatumRefAttribute.getCPtr(theAttribute));
  }

  public override void Apply(ModelData_PMIDatumRefCompartmentAttribute theAttribute) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes8))
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_ApplySwigExplicitModelData_PMISemanticAttributeVoidVisitor__SWIG_8(swigCPtr, ModelData_PMIDatumRefCompartmentAttribute.getCPtr(theAttribute)); else
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_Apply__SWIG_8(swigCPtr, ModelData_PMIDatumRefCompartmentAttribute.getCPtr(theAttribute));
  }

  public override void Apply(ModelData_PMIMaximumValueAttribute theAttribute) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes9))
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_ApplySwigExplicitModelData_PMISemanticAttributeVoidVisitor__SWIG_9(swigCPtr, ModelData_PMIMaximumValueAttribute.getCPtr(theAttribute)); else
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_Apply__SWIG_9(swigCPtr, ModelData_PMIMaximumValueAttribute.getCPtr(theAttribute));
  }

  public override void Apply(ModelData_PMIDisplacementAttribute theAttribute) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes10))
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_ApplySwigExplicitModelData_PMISemanticAttributeVoidVisitor__SWIG_10(swigCPtr, ModelData_PMIDisplacementAttribute.getCPtr(theAttribute)); else
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_Apply__SWIG_10(swigCPtr, ModelData_PMIDisplacementAttribute.getCPtr(theAttribute));
  }

  public override void Apply(ModelData_PMILengthUnitAttribute theAttribute) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes11))
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_ApplySwigExplicitModelData_PMISemanticAttributeVoidVisitor__SWIG_11(swigCPtr, ModelData_PMILengthUnitAttribute.getCPtr(theAttribute)); else
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_Apply__SWIG_11(swigCPtr, ModelData_PMILengthUnitAttribute.getCPtr(theAttribute));
  }

  public override void Apply(ModelData_PMIAngleUnitAttribute theAttribute) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes12))
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_ApplySwigExplicitModelData_PMISemanticAttributeVoidVisitor__SWIG_12(swigCPtr, ModelData_PMIAngleUnitAttribute.getCPtr(theAttribute)); else
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_Apply__SWIG_12(swigCPtr, ModelData_PMIAngleUnitAttribute.getCPtr(theAttribute));
  }

  public override void Apply(ModelData_PMIMachiningAllowanceAttribute theAttribute) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes13))
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_ApplySwigExplicitModelData_PMISemanticAttributeVoidVisitor__SWIG_13(swigCPtr, ModelData_PMIMachiningAllowanceAttribute.getCPtr(theAttribute)); else
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_Apply__SWIG_13(swigCPtr, ModelData_PMIMachiningAllowanceAttribute.getCPtr(theAttribute));
    // Only this overload and the surface-texture overload check after the native call for an
    // exception recorded during it, and rethrow that exception in C#.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_PMISurfaceTextureRequirementAttribute theAttribute) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes14))
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_ApplySwigExplicitModelData_PMISemanticAttributeVoidVisitor__SWIG_14(swigCPtr, ModelData_PMISurfaceTextureRequirementAttribute.getCPtr(theAttribute)); else
      EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_Apply__SWIG_14(swigCPtr, ModelData_PMISurfaceTextureRequirementAttribute.getCPtr(theAttribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object owned by this wrapper, so Dispose deletes it, then connects callbacks.
  /// The connect step must follow the chained constructor because it needs swigCPtr already set.
  /// GetType already returns the most-derived type here, so the override checks see the subclass.
  /// </summary>
  public ModelData_PMISemanticAttributeVoidVisitor() : this(EvdaRexCorePINVOKE.new_ModelData_PMISemanticAttributeVoidVisitor_csharp(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A delegate is created only for an overload the runtime type overrides, and the rest stay
    // null in the call below. For a plain instance of this class, all fifteen checks fail and all
    // fifteen arguments are null.
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_PMISemanticAttributeVoidVisitor_0(SwigDirectorMethodApply__SWIG_0);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_PMISemanticAttributeVoidVisitor_1(SwigDirectorMethodApply__SWIG_1);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelData_PMISemanticAttributeVoidVisitor_2(SwigDirectorMethodApply__SWIG_2);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateModelData_PMISemanticAttributeVoidVisitor_3(SwigDirectorMethodApply__SWIG_3);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateModelData_PMISemanticAttributeVoidVisitor_4(SwigDirectorMethodApply__SWIG_4);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateModelData_PMISemanticAttributeVoidVisitor_5(SwigDirectorMethodApply__SWIG_5);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateModelData_PMISemanticAttributeVoidVisitor_6(SwigDirectorMethodApply__SWIG_6);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateModelData_PMISemanticAttributeVoidVisitor_7(SwigDirectorMethodApply__SWIG_7);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateModelData_PMISemanticAttributeVoidVisitor_8(SwigDirectorMethodApply__SWIG_8);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateModelData_PMISemanticAttributeVoidVisitor_9(SwigDirectorMethodApply__SWIG_9);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateModelData_PMISemanticAttributeVoidVisitor_10(SwigDirectorMethodApply__SWIG_10);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateModelData_PMISemanticAttributeVoidVisitor_11(SwigDirectorMethodApply__SWIG_11);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateModelData_PMISemanticAttributeVoidVisitor_12(SwigDirectorMethodApply__SWIG_12);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateModelData_PMISemanticAttributeVoidVisitor_13(SwigDirectorMethodApply__SWIG_13);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateModelData_PMISemanticAttributeVoidVisitor_14(SwigDirectorMethodApply__SWIG_14);
    // Arguments are positional, in overload order 0 to 14. Keep the numbering of the fields, the
    // type arrays and the callback methods aligned when changing any of them.
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVoidVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
  }

  /// <summary>
  /// Looks up an instance method, public or not, with exactly this name and these parameter types
  /// on the runtime type. It reports whether the class that declares the found method is a strict
  /// subclass of this one. Example: a subclass overriding Apply(ModelData_PMIRangeAttribute) yields
  /// true with swigMethodTypes4. For an overload the subclass inherits, the declaring type is this
  /// class, and IsSubclassOf on the same type returns false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A further-derived class that inherits an override from an intermediate subclass still gets
    // true, because the declaring type is that intermediate subclass.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_PMISemanticAttributeVoidVisitor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through swigDelegate0. A zero pointer becomes null; otherwise the
  /// pointer is wrapped with the ownership flag set to true. The call then goes through virtual
  /// dispatch to the subclass override of the modifier overload.
  /// </summary>
  private void SwigDirectorMethodApply__SWIG_0(IntPtr theAttribute) {
    Apply((theAttribute == IntPtr.Zero) ? null : new ModelData_PMIModifierAttribute(theAttribute, true));
  }

  /// <summary>
  /// Same handling as callback 0, for the modifier-with-value overload: null for a zero pointer,
  /// otherwise an owning wrapper.
  /// </summary>
  private void SwigDirectorMethodApply__SWIG_1(IntPtr theAttribute) {
    Apply((theAttribute == IntPtr.Zero) ? null : new ModelData_PMIModifierWithValueAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_2(IntPtr theAttribute) {
    Apply((theAttribute == IntPtr.Zero) ? null : new ModelData_PMIQualifierAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_3(IntPtr theAttribute) {
    Apply((theAttribute == IntPtr.Zero) ? null : new ModelData_PMIPlusMinusBoundsAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_4(IntPtr theAttribute) {
    Apply((theAttribute == IntPtr.Zero) ? null : new ModelData_PMIRangeAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_5(IntPtr theAttribute) {
    Apply((theAttribute == IntPtr.Zero) ? null : new ModelData_PMILimitsAndFitsAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_6(IntPtr theAttribute) {
    // Callbacks 1 to 12 differ from callback 0 only in the attribute type they build and the
    // overload they reach.
    Apply((theAttribute == IntPtr.Zero) ? null : new ModelData_PMIDatumTargetAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_7(IntPtr theAttribute) {
    Apply((theAttribute == IntPtr.Zero) ? null : new ModelData_PMIDatumRefAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_8(IntPtr theAttribute) {
    Apply((theAttribute == IntPtr.Zero) ? null : new ModelData_PMIDatumRefCompartmentAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_9(IntPtr theAttribute) {
    Apply((theAttribute == IntPtr.Zero) ? null : new ModelData_PMIMaximumValueAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_10(IntPtr theAttribute) {
    Apply((theAttribute == IntPtr.Zero) ? null : new ModelData_PMIDisplacementAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_11(IntPtr theAttribute) {
    Apply((theAttribute == IntPtr.Zero) ? null : new ModelData_PMILengthUnitAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_12(IntPtr theAttribute) {
    Apply((theAttribute == IntPtr.Zero) ? null : new ModelData_PMIAngleUnitAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_13(IntPtr theAttribute) {
    // Unlike callbacks 0 to 12, there is no zero-pointer check, so the override always receives a
    // non-null wrapper. The ownership flag is false, so the wrapper is not marked as owning the
    // native attribute.
    Apply(new ModelData_PMIMachiningAllowanceAttribute(theAttribute, false));
  }

  private void SwigDirectorMethodApply__SWIG_14(IntPtr theAttribute) {
    // Same handling as callback 13: a non-null wrapper built with ownership set to false.
    Apply(new ModelData_PMISurfaceTextureRequirementAttribute(theAttribute, false));
  }

  /// <summary>
  /// Parameter-type lists for the reflection lookup, one per overload, where index n pairs with
  /// Apply overload n, swigDelegate n and callback n. They are static, so they are initialized
  /// before any instance constructor reaches SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_PMIModifierAttribute) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_PMIModifierWithValueAttribute) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ModelData_PMIQualifierAttribute) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(ModelData_PMIPlusMinusBoundsAttribute) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(ModelData_PMIRangeAttribute) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(ModelData_PMILimitsAndFitsAttribute) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(ModelData_PMIDatumTargetAttribute) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(ModelData_PMIDatumRefAttribute) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(ModelData_PMIDatumRefCompartmentAttribute) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(ModelData_PMIMaximumValueAttribute) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(ModelData_PMIDisplacementAttribute) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(ModelData_PMILengthUnitAttribute) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(ModelData_PMIAngleUnitAttribute) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(ModelData_PMIMachiningAllowanceAttribute) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(ModelData_PMISurfaceTextureRequirementAttribute) };
  /// <summary>
  /// Callback signatures take only the raw native attribute pointer. The managed attribute object
  /// is built inside the matching callback method.
  /// </summary>
  public delegate void SwigDelegateModelData_PMISemanticAttributeVoidVisitor_0(IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVoidVisitor_1(IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVoidVisitor_2(IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVoidVisitor_3(IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVoidVisitor_4(IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVoidVisitor_5(IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVoidVisitor_6(IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVoidVisitor_7(IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVoidVisitor_8(IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVoidVisitor_9(IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVoidVisitor_10(IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVoidVisitor_11(IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVoidVisitor_12(IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVoidVisitor_13(IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVoidVisitor_14(IntPtr theAttribute);
}

}

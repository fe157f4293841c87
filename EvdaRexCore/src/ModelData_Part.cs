/*
 * Exposes a native part object to .NET through handles passed to EvdaRexCorePINVOKE. Constructors
 * build the native part from a name and from a B-rep with up to three poly levels, or from a
 * general representation. The base wrapper receives an upcast pointer while this class keeps the
 * part-typed one. Queries and mutations pass the handle to native calls, and a returned zero
 * pointer becomes null. The nested visitor classes let C# subclasses receive native callbacks: the
 * parameterless constructor uses reflection to find which Apply/Visit overloads a subclass
 * declares, and registers delegates for those alone. RepresentationIterator walks a part's
 * representations.
 */
namespace evdarex {

using System;

public class ModelData_Part : ModelData_SceneGraphElement {
  /// <summary>
  /// Hides the base handle: this one holds the part-typed pointer, while the base was given the
  /// upcast pointer from the constructor.
  /// </summary>
  internal new System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native part; wrappers built here for returned
  /// pointers pass true.
  /// </summary>
  public ModelData_Part(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Part_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_Part obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete and the handle is zeroed, so a second Dispose
  /// deletes nothing. The handle is zeroed even for non-owning wrappers, and base.Dispose then
  /// releases the base handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Part(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Double dispatch on the managed side only: the element visitor chooses its part overload, and
  /// no native call is made.
  /// </summary>
  public override void Accept(ModelData_Model.ElementVisitor theVisitor) {
    theVisitor.Apply(this);
  }

  /// <summary>
  /// Only reached from the parameterless constructor. Native errors are stored as pending and
  /// rethrown here once construction returns.
  /// </summary>
  private ModelData_Part(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_ModelData_Part__SWIG_0(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Part(Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_ModelData_Part__SWIG_1(Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Part(ModelData_Representation theRep, Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_ModelData_Part__SWIG_2(ModelData_Representation.getCPtr(theRep), Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Part(ModelData_Representation theRep) : this(EvdaRexCorePINVOKE.new_ModelData_Part__SWIG_3(ModelData_Representation.getCPtr(theRep)), true) {
  }

  /// <summary>
  /// The B-rep overloads take one, two or three poly representations, ordered fine to coarse by
  /// parameter name, each with or without a name.
  /// </summary>
  public ModelData_Part(ModelData_BRepRepresentation theRep, ModelData_PolyRepresentation theLOD, Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_ModelData_Part__SWIG_4(ModelData_BRepRepresentation.getCPtr(theRep), ModelData_PolyRepresentation.getCPtr(theLOD), Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Part(ModelData_BRepRepresentation theRep, ModelData_PolyRepresentation theLOD) : this(EvdaRexCorePINVOKE.new_ModelData_Part__SWIG_5(ModelData_BRepRepresentation.getCPtr(theRep), ModelData_PolyRepresentation.getCPtr(theLOD)), true) {
  }

  public ModelData_Part(ModelData_BRepRepresentation theRep, ModelData_PolyRepresentation theFineLOD, ModelData_PolyRepresentation theCoarseLOD, Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_ModelData_Part__SWIG_6(ModelData_BRepRepresentation.getCPtr(theRep), ModelData_PolyRepresentation.getCPtr(theFineLOD), ModelData_PolyRepresentation.getCPtr(theCoarseLOD), Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Part(ModelData_BRepRepresentation theRep, ModelData_PolyRepresentation theFineLOD, ModelData_PolyRepresentation theCoarseLOD) : this(EvdaRexCorePINVOKE.new_ModelData_Part__SWIG_7(ModelData_BRepRepresentation.getCPtr(theRep), ModelData_PolyRepresentation.getCPtr(theFineLOD), ModelData_PolyRepresentation.getCPtr(theCoarseLOD)), true) {
  }

  public ModelData_Part(ModelData_BRepRepresentation theRep, ModelData_PolyRepresentation theFineLOD, ModelData_PolyRepresentation theMediumLOD, ModelData_PolyRepresentation theCoarseLOD, Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_ModelData_Part__SWIG_8(ModelData_BRepRepresentation.getCPtr(theRep), ModelData_PolyRepresentation.getCPtr(theFineLOD), ModelData_PolyRepresentation.getCPtr(theMediumLOD), ModelData_PolyRepresentation.getCPtr(theCoarseLOD), Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Part(ModelData_BRepRepresentation theRep, ModelData_PolyRepresentation theFineLOD, ModelData_PolyRepresentation theMediumLOD, ModelData_PolyRepresentation theCoarseLOD) : this(EvdaRexCorePINVOKE.new_ModelData_Part__SWIG_9(ModelData_BRepRepresentation.getCPtr(theRep), ModelData_PolyRepresentation.getCPtr(theFineLOD), ModelData_PolyRepresentation.getCPtr(theMediumLOD), ModelData_PolyRepresentation.getCPtr(theCoarseLOD)), true) {
  }

  /// <summary>
  /// Static, so it queries the type identifier from native code without any instance.
  /// </summary>
  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.ModelData_Part_GetTypeId();
    return ret;
  }

  public void AddRepresentation(ModelData_Representation theRepresentation) {
    EvdaRexCorePINVOKE.ModelData_Part_AddRepresentation(swigCPtr, ModelData_Representation.getCPtr(theRepresentation));
  }

  public void RemoveRepresentations() {
    EvdaRexCorePINVOKE.ModelData_Part_RemoveRepresentations(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper owns its native handle; a part without a B-rep yields a zero pointer and
  /// therefore null.
  /// </summary>
  public ModelData_BRepRepresentation BRepRepresentation() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Part_BRepRepresentation(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_BRepRepresentation(cPtr, true);
  }

  /// <summary>
  /// The enum mask is passed as its int value; null comes back when the native call finds no
  /// matching poly representation.
  /// </summary>
  public ModelData_PolyRepresentation PolyRepresentation(ModelData_RepresentationMask theRepresentationMask) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Part_PolyRepresentation(swigCPtr, (int)theRepresentationMask);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PolyRepresentation(cPtr, true);
  }

  /// <summary>
  /// Native code calls back into the visitor through the delegates it registered at construction;
  /// any error left pending is rethrown after the call.
  /// </summary>
  public void Accept(ModelData_Part.RepresentationVisitor theVisitor) {
    EvdaRexCorePINVOKE.ModelData_Part_Accept__SWIG_0(swigCPtr, ModelData_Part.RepresentationVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the single-argument overload, but the mask is passed as a raw int with no enum
  /// conversion.
  /// </summary>
  public void Accept(ModelData_Part.RepresentationVisitor theVisitor, int theRepresentationMask) {
    EvdaRexCorePINVOKE.ModelData_Part_Accept__SWIG_1(swigCPtr, ModelData_Part.RepresentationVisitor.getCPtr(theVisitor), theRepresentationMask);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native cast returns zero when the element is not a part, which becomes null here;
  /// otherwise the new wrapper owns its handle.
  /// </summary>
  public static ModelData_Part Cast(ModelData_SceneGraphElement theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Part_Cast(ModelData_SceneGraphElement.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Part(cPtr, true);
  }

  public ModelData_Part() : this(new ModelData_BaseObject.initialized()) {
  }

  /// <summary>
  /// Root of the visitor hierarchy, with its own handle and ownership flag instead of inheriting
  /// from the model base classes.
  /// </summary>
  public abstract class RepresentationVisitor : IDisposable {
    internal System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public abstract void Apply(ModelData_BRepRepresentation theRep);
    public abstract void Apply(ModelData_PolyRepresentation theRep);

    /// <summary>
    /// Wraps an existing native visitor without calling SwigDirectorConnect, so no callbacks are
    /// registered on this path.
    /// </summary>
    public RepresentationVisitor(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_Part.RepresentationVisitor obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Covers visitors never disposed explicitly; Dispose suppresses this finalizer once the handle
    /// has been released.
    /// </summary>
    ~RepresentationVisitor() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_ModelData_Part_RepresentationVisitor_csharp(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Creates the native visitor and then connects the callbacks; connecting needs swigCPtr, which
    /// the chained constructor has already set.
    /// </summary>
    public RepresentationVisitor() : this(EvdaRexCorePINVOKE.new_ModelData_Part_RepresentationVisitor_csharp(), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// An overload gets a delegate only when a subclass declares it, and the other delegate fields
    /// stay null. Stored in fields, the delegates stay reachable for as long as the visitor does.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateRepresentationVisitor_0(SwigDirectorMethodApply__SWIG_0);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateRepresentationVisitor_1(SwigDirectorMethodApply__SWIG_1);
      EvdaRexCorePINVOKE.ModelData_Part_RepresentationVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
    }

    /// <summary>
    /// Looks up the overload with exactly these parameter types on the runtime type. Example:
    /// subclass MyVisitor overrides Apply(ModelData_BRepRepresentation), so DeclaringType is
    /// MyVisitor and the result is true. GetMethod returns null when no match exists, which would
    /// make the next line throw.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(RepresentationVisitor));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Entry point for native callbacks. The raw pointer is wrapped in an owning wrapper, zero
    /// becomes null, and the virtual Apply dispatches to the subclass override.
    /// </summary>
    private void SwigDirectorMethodApply__SWIG_0(IntPtr theRep) {
      Apply((theRep == IntPtr.Zero) ? null : new ModelData_BRepRepresentation(theRep, true));
    }

    private void SwigDirectorMethodApply__SWIG_1(IntPtr theRep) {
      Apply((theRep == IntPtr.Zero) ? null : new ModelData_PolyRepresentation(theRep, true));
    }

    /// <summary>
    /// Signatures for the callbacks native code invokes, carrying only a raw representation
    /// pointer.
    /// </summary>
    public delegate void SwigDelegateRepresentationVisitor_0(IntPtr theRep);
    public delegate void SwigDelegateRepresentationVisitor_1(IntPtr theRep);

    private SwigDelegateRepresentationVisitor_0 swigDelegate0;
    private SwigDelegateRepresentationVisitor_1 swigDelegate1;

    /// <summary>
    /// Parameter type arrays that make GetMethod select one Apply overload and not the other.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_BRepRepresentation) };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_PolyRepresentation) };
  }

  /// <summary>
  /// A concrete visitor whose Apply overloads run native implementations; subclasses may override
  /// just one overload.
  /// </summary>
  public class VoidRepresentationVisitor : ModelData_Part.RepresentationVisitor {
    /// <summary>
    /// Holds the pointer typed for this class, while the base stores the upcast pointer.
    /// </summary>
    internal new System.Runtime.InteropServices.HandleRef swigCPtr;

    public VoidRepresentationVisitor(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Part_VoidRepresentationVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_Part.VoidRepresentationVisitor obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_ModelData_Part_VoidRepresentationVisitor_csharp(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// When a subclass below this class declares its own Apply, this body is reached only through
    /// base.Apply, and it calls the explicitly qualified native entry; otherwise the plain native
    /// Apply is used.
    /// </summary>
    public override void Apply(ModelData_BRepRepresentation arg0) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0)) {
        EvdaRexCorePINVOKE.ModelData_Part_VoidRepresentationVisitor_ApplySwigExplicitVoidRepresentationVisitor__SWIG_0(swigCPtr, ModelData_BRepRepresentation.getCPtr(arg0));
      } else {
        EvdaRexCorePINVOKE.ModelData_Part_VoidRepresentationVisitor_Apply__SWIG_0(swigCPtr, ModelData_BRepRepresentation.getCPtr(arg0));
      }
    }

    public override void Apply(ModelData_PolyRepresentation arg0) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1)) {
        EvdaRexCorePINVOKE.ModelData_Part_VoidRepresentationVisitor_ApplySwigExplicitVoidRepresentationVisitor__SWIG_1(swigCPtr, ModelData_PolyRepresentation.getCPtr(arg0));
      } else {
        EvdaRexCorePINVOKE.ModelData_Part_VoidRepresentationVisitor_Apply__SWIG_1(swigCPtr, ModelData_PolyRepresentation.getCPtr(arg0));
      }
    }

    /// <summary>
    /// With a plain VoidRepresentationVisitor both reflection checks are false, so both delegates
    /// go to native code as null.
    /// </summary>
    public VoidRepresentationVisitor() : this(EvdaRexCorePINVOKE.new_ModelData_Part_VoidRepresentationVisitor_csharp(), true) {
      SwigDirectorConnect();
    }

    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateVoidRepresentationVisitor_0(SwigDirectorMethodApply__SWIG_0);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateVoidRepresentationVisitor_1(SwigDirectorMethodApply__SWIG_1);
      EvdaRexCorePINVOKE.ModelData_Part_VoidRepresentationVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
    }

    /// <summary>
    /// Checks against VoidRepresentationVisitor, not the root class, so this class's own overrides
    /// do not count as derived.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(VoidRepresentationVisitor));
      return hasDerivedMethod;
    }

    /// <summary>
    /// Wraps the native pointer as an owning B-rep wrapper, or null for zero, then dispatches
    /// virtually.
    /// </summary>
    private void SwigDirectorMethodApply__SWIG_0(IntPtr arg0) {
      Apply((arg0 == IntPtr.Zero) ? null : new ModelData_BRepRepresentation(arg0, true));
    }

    private void SwigDirectorMethodApply__SWIG_1(IntPtr arg0) {
      Apply((arg0 == IntPtr.Zero) ? null : new ModelData_PolyRepresentation(arg0, true));
    }

    public delegate void SwigDelegateVoidRepresentationVisitor_0(IntPtr arg0);
    public delegate void SwigDelegateVoidRepresentationVisitor_1(IntPtr arg0);

    /// <summary>
    /// Kept in fields so the delegates handed to native code stay referenced alongside the visitor.
    /// </summary>
    private SwigDelegateVoidRepresentationVisitor_0 swigDelegate0;
    private SwigDelegateVoidRepresentationVisitor_1 swigDelegate1;

    private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_BRepRepresentation) };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_PolyRepresentation) };
  }

  /// <summary>
  /// Adds an abstract Visit on the general representation type next to the two typed Apply
  /// overloads.
  /// </summary>
  public abstract class CombinedRepresentationVisitor : ModelData_Part.RepresentationVisitor {
    internal new System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// Every concrete subclass must override this, so its reflection check is always true and the
    /// Visit delegate is always registered.
    /// </summary>
    public abstract void Visit(ModelData_Representation theRep);

    /// <summary>
    /// Passes the upcast pointer to the base and keeps the pointer typed for this class.
    /// </summary>
    public CombinedRepresentationVisitor(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Part_CombinedRepresentationVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_Part.CombinedRepresentationVisitor obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases this class's native visitor first, then lets the base clear its own handle.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_ModelData_Part_CombinedRepresentationVisitor_csharp(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Same dispatch rule as VoidRepresentationVisitor: the explicit native entry runs only when a
    /// further subclass declares this overload.
    /// </summary>
    public override void Apply(ModelData_BRepRepresentation theRep) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0)) {
        EvdaRexCorePINVOKE.ModelData_Part_CombinedRepresentationVisitor_ApplySwigExplicitCombinedRepresentationVisitor__SWIG_0(swigCPtr, ModelData_BRepRepresentation.getCPtr(theRep));
      } else {
        EvdaRexCorePINVOKE.ModelData_Part_CombinedRepresentationVisitor_Apply__SWIG_0(swigCPtr, ModelData_BRepRepresentation.getCPtr(theRep));
      }
    }

    public override void Apply(ModelData_PolyRepresentation theRep) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1)) {
        EvdaRexCorePINVOKE.ModelData_Part_CombinedRepresentationVisitor_ApplySwigExplicitCombinedRepresentationVisitor__SWIG_1(swigCPtr, ModelData_PolyRepresentation.getCPtr(theRep));
      } else {
        EvdaRexCorePINVOKE.ModelData_Part_CombinedRepresentationVisitor_Apply__SWIG_1(swigCPtr, ModelData_PolyRepresentation.getCPtr(theRep));
      }
    }

    public CombinedRepresentationVisitor() : this(EvdaRexCorePINVOKE.new_ModelData_Part_CombinedRepresentationVisitor_csharp(), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// Registers up to three callbacks, in the order the native connect call expects: B-rep Apply,
    /// poly Apply, Visit.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateCombinedRepresentationVisitor_0(SwigDirectorMethodApply__SWIG_0);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateCombinedRepresentationVisitor_1(SwigDirectorMethodApply__SWIG_1);
      if (SwigDerivedClassHasMethod("Visit", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateCombinedRepresentationVisitor_2(SwigDirectorMethodVisit);
      EvdaRexCorePINVOKE.ModelData_Part_CombinedRepresentationVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
    }

    /// <summary>
    /// Compares against CombinedRepresentationVisitor, so only overrides in its subclasses count.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CombinedRepresentationVisitor));
      return hasDerivedMethod;
    }

    private void SwigDirectorMethodApply__SWIG_0(IntPtr theRep) {
      Apply((theRep == IntPtr.Zero) ? null : new ModelData_BRepRepresentation(theRep, true));
    }

    private void SwigDirectorMethodApply__SWIG_1(IntPtr theRep) {
      Apply((theRep == IntPtr.Zero) ? null : new ModelData_PolyRepresentation(theRep, true));
    }

    /// <summary>
    /// Wraps the pointer as a general representation with ownership, or passes null for zero.
    /// </summary>
    private void SwigDirectorMethodVisit(IntPtr theRep) {
      Visit((theRep == IntPtr.Zero) ? null : new ModelData_Representation(theRep, true));
    }

    public delegate void SwigDelegateCombinedRepresentationVisitor_0(IntPtr theRep);
    public delegate void SwigDelegateCombinedRepresentationVisitor_1(IntPtr theRep);
    public delegate void SwigDelegateCombinedRepresentationVisitor_2(IntPtr theRep);

    private SwigDelegateCombinedRepresentationVisitor_0 swigDelegate0;
    private SwigDelegateCombinedRepresentationVisitor_1 swigDelegate1;
    private SwigDelegateCombinedRepresentationVisitor_2 swigDelegate2;

    private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_BRepRepresentation) };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_PolyRepresentation) };
    /// <summary>
    /// Selects Visit(ModelData_Representation) during the reflection lookup.
    /// </summary>
    private static Type[] swigMethodTypes2 = new Type[] { typeof(ModelData_Representation) };
  }

  /// <summary>
  /// Holds its own handle and ownership flag, independent of the part wrapper it was built from.
  /// </summary>
  public class RepresentationIterator : IDisposable {
    internal System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public RepresentationIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_Part.RepresentationIterator obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~RepresentationIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_ModelData_Part_RepresentationIterator(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// A null part turns into a zero pointer through getCPtr before reaching native code.
    /// </summary>
    public RepresentationIterator(ModelData_Part thePart) : this(EvdaRexCorePINVOKE.new_ModelData_Part_RepresentationIterator(ModelData_Part.getCPtr(thePart)), true) {
    }

    /// <summary>
    /// Intended for loops of the form while (it.HasNext()) { var r = it.Next(); }.
    /// </summary>
    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.ModelData_Part_RepresentationIterator_HasNext(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Each call returns a new owning wrapper, and a zero pointer from native code becomes null.
    /// </summary>
    public ModelData_Representation Next() {
      IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Part_RepresentationIterator_Next__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ModelData_Representation(cPtr, true);
    }

  }
}
}

/*
 * Wraps a native model: a name plus an ordered list of root scene-graph elements, with visitor
 * types for walking them. AddRoot appends through native code; Accept asks native code for root i,
 * counting up from zero until it gets a zero pointer, and hands the visitor to each wrapped root.
 * ElementVisitor supplies do-nothing defaults, with VisitEnter returning true so traversal
 * descends everywhere; VoidElementVisitor is a subclass backed by its own native visitor object.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Model : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Model(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Model obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Model() {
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
          EvdaRexCorePINVOKE.delete_ModelData_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Visits each root in the order added; assemblies and instances hand the visitor on to what they hold.
  /// </summary>
  public void Accept(ModelData_Model.ElementVisitor theVisitor) {
    // No count is fetched: the loop stops at the first index for which native code returns a zero
    // pointer, so a model with no roots visits nothing.
    for (uint i = 0; ; ++i) {
      IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Model_Root(swigCPtr, i);
      if (cPtr == IntPtr.Zero) break;
      // The generic owning wrapper goes through Wrap before Accept, the same step
      // ModelData_Instance.Accept applies to its reference.
      ModelData_SceneGraphElement.Wrap(new ModelData_SceneGraphElement(cPtr, true)).Accept(theVisitor);
    }
  }

  public Base_UTF16String Name() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Model_Name(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new Base_UTF16String(cPtr, true);
  }

  /// <summary>
  /// The owning wrapper exists before any pending native error is rethrown.
  /// </summary>
  public ModelData_Model(Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_ModelData_Model__SWIG_0(Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRoot(ModelData_SceneGraphElement theElement) {
    // A null element is passed as a zero handle through getCPtr.
    EvdaRexCorePINVOKE.ModelData_Model_AddRoot(swigCPtr, ModelData_SceneGraphElement.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Visitor base whose hooks are plain virtual methods in managed code; the Accept methods in
  /// these files call them directly.
  /// </summary>
  public class ElementVisitor : IDisposable {
    internal HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public ElementVisitor(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_Model.ElementVisitor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~ElementVisitor() {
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
            EvdaRexCorePINVOKE.delete_ModelData_Model_ElementVisitor(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The default ignores parts; override to handle them.
    /// </summary>
    public virtual void Apply(ModelData_Part thePart) {
    }

    /// <summary>
    /// Returning false skips what the assembly or instance holds, and its VisitLeave.
    /// </summary>
    public virtual bool VisitEnter(ModelData_Assembly theAssembly) {
      return true;
    }

    /// <summary>
    /// Defaults to true, so an unmodified visitor descends into every instance's reference.
    /// </summary>
    public virtual bool VisitEnter(ModelData_Instance theInstance) {
      return true;
    }

    public virtual void VisitLeave(ModelData_Assembly theAssembly) {
    }

    /// <summary>
    /// ModelData_Instance.Accept calls this after the reference has been visited; the default does
    /// nothing.
    /// </summary>
    public virtual void VisitLeave(ModelData_Instance theInstance) {
    }

  }

  /// <summary>
  /// Visitor whose native counterpart is created by its parameterless constructor; its hooks stay
  /// the managed defaults unless a subclass overrides them.
  /// </summary>
  public class VoidElementVisitor : ModelData_Model.ElementVisitor {
    /// <summary>
    /// Pointer to the derived native visitor; the base field gets the upcast pointer.
    /// </summary>
    internal new HandleRef swigCPtr;

    public VoidElementVisitor(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Model_VoidElementVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_Model.VoidElementVisitor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_ModelData_Model_VoidElementVisitor(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base Dispose runs after the derived pointer is handled, inside the same lock.
        base.Dispose(disposing);
      }
    }

    public VoidElementVisitor() : this(EvdaRexCorePINVOKE.new_ModelData_Model_VoidElementVisitor__SWIG_0(), true) {
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}

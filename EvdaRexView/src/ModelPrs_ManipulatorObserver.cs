/*
 * Lets a managed subclass receive manipulator events from native code. The default constructor
 * creates a native observer and hands it one delegate per overridden callback. Each delegate
 * converts the raw native arguments into enums or wrapper objects before calling the matching
 * abstract method. A subclass instance is what ModelPrs_Manipulator.Register takes. Disposal
 * clears ownership, deletes the native object at most once and zeroes the handle, and a finalizer
 * covers objects that are never disposed.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public abstract class ModelPrs_ManipulatorObserver : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelPrs_ManipulatorObserver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_ManipulatorObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called, because Dispose suppresses finalization.
  /// </summary>
  ~ModelPrs_ManipulatorObserver() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_ManipulatorObserver_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Only this constructor connects the callbacks; the constructor that takes an existing pointer
  /// leaves every delegate unset.
  /// </summary>
  public ModelPrs_ManipulatorObserver() : this(EvdaRexViewPINVOKE.new_ModelPrs_ManipulatorObserver_csharp(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("ModeChanged", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelPrs_ManipulatorObserver_0(SwigDirectorMethodModeChanged);
    if (SwigDerivedClassHasMethod("StartTransformation", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelPrs_ManipulatorObserver_1(SwigDirectorMethodStartTransformation);
    if (SwigDerivedClassHasMethod("Transformed", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelPrs_ManipulatorObserver_2(SwigDirectorMethodTransformed);
    if (SwigDerivedClassHasMethod("StopTransformation", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateModelPrs_ManipulatorObserver_3(SwigDirectorMethodStopTransformation);
    // A callback not found in a subclass leaves its delegate null when it is handed to native
    // code.
    EvdaRexViewPINVOKE.ModelPrs_ManipulatorObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  /// <summary>
  /// Looks up the method with exactly the given parameter types on the runtime type. If the type
  /// that declares it is a subclass, the subclass has overridden it. Because the four callbacks are
  /// abstract, a concrete subclass overrides each of them, so every check succeeds for it.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ModelPrs_ManipulatorObserver));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodModeChanged(int theMode, IntPtr theDirection) {
    // The mode arrives as an int and is cast to the enum, and the direction pointer is wrapped
    // with ownership set to true.
    ModeChanged((ModelPrs_ManipulatorMode)theMode, new ModelData_Direction(theDirection, true));
  }

  private void SwigDirectorMethodStartTransformation() {
    StartTransformation();
  }

  private void SwigDirectorMethodTransformed(IntPtr theLocalTrsf, IntPtr theGlobalTrsf, double theValue) {
    Transformed(new ModelData_Transformation(theLocalTrsf, true), new ModelData_Transformation(theGlobalTrsf, true), theValue);
  }

  private void SwigDirectorMethodStopTransformation() {
    StopTransformation();
  }

  public delegate void SwigDelegateModelPrs_ManipulatorObserver_0(int theMode, IntPtr theDirection);
  public delegate void SwigDelegateModelPrs_ManipulatorObserver_1();
  public delegate void SwigDelegateModelPrs_ManipulatorObserver_2(IntPtr theLocalTrsf, IntPtr theGlobalTrsf, double theValue);
  public delegate void SwigDelegateModelPrs_ManipulatorObserver_3();
  /// <summary>
  /// The delegates are held in fields so that those handed to native code stay reachable for as
  /// long as this object does.
  /// </summary>
  private SwigDelegateModelPrs_ManipulatorObserver_0 swigDelegate0;
  private SwigDelegateModelPrs_ManipulatorObserver_1 swigDelegate1;
  private SwigDelegateModelPrs_ManipulatorObserver_2 swigDelegate2;
  private SwigDelegateModelPrs_ManipulatorObserver_3 swigDelegate3;

  /// <summary>
  /// Each array lists the parameter types of the matching abstract method, so the reflection lookup
  /// finds that exact signature and no other overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(ModelPrs_ManipulatorMode), typeof(ModelData_Direction) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(ModelData_Transformation), typeof(ModelData_Transformation), typeof(double) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  public abstract void ModeChanged(ModelPrs_ManipulatorMode theMode, ModelData_Direction theDirection);
  public abstract void StartTransformation();
  public abstract void Transformed(ModelData_Transformation theLocalTrsf, ModelData_Transformation theGlobalTrsf, double theValue);
  public abstract void StopTransformation();
}
}

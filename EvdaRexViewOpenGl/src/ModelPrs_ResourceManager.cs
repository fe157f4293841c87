namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrs_ResourceManager : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Caches the wrapper returned by Instance so every call hands back the same managed object
  /// until it is disposed.
  /// </summary>
  private static ModelPrs_ResourceManager theResourceManager = null;

  public ModelPrs_ResourceManager(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_ResourceManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelPrs_ResourceManager() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewOpenGlPINVOKE.delete_ModelPrs_ResourceManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  private static ModelPrs_ResourceManager InstanceImpl() {
    // Created with ownership false, so disposing the shared instance never deletes the native
    // object.
    ModelPrs_ResourceManager ret = new ModelPrs_ResourceManager(EvdaRexViewOpenGlPINVOKE.ModelPrs_ResourceManager_InstanceImpl(), false);
    return ret;
  }

  /// <summary>
  /// A null name is passed as a null pointer. The result owns its native string.
  /// </summary>
  public Base_UTF16String Path(Base_UTF16String theName) {
    Base_UTF16String ret = new Base_UTF16String(EvdaRexViewOpenGlPINVOKE.ModelPrs_ResourceManager_Path(swigCPtr, Base_UTF16String.getCPtr(theName)), true);
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The first call creates the wrapper; later calls return the cached one, or a new one once the
  /// cached one is disposed.
  /// </summary>
  public static ModelPrs_ResourceManager Instance() {
    if (theResourceManager == null || theResourceManager.swigCPtr.Handle == IntPtr.Zero) {
      theResourceManager = ModelPrs_ResourceManager.InstanceImpl();
    }
    return theResourceManager;
  }

  /// <summary>
  /// Creates a separate native manager owned by this wrapper, distinct from the one Instance
  /// returns.
  /// </summary>
  public ModelPrs_ResourceManager() : this(EvdaRexViewOpenGlPINVOKE.new_ModelPrs_ResourceManager(), true) {
  }

}

}

/*
 * Wraps a native appearance built from a material, a color, or a material with a texture set, and
 * exposes its color, material, name and texture set as new owning wrappers. Equality and hashing
 * both use the native object id, so separate wrappers around one native appearance behave as a
 * single dictionary key.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Appearance : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Appearance(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Appearance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Appearance() {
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
          EvdaRexCorePINVOKE.delete_ModelData_Appearance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_ColorObject GenericColor() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Appearance_GenericColor(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // Each getter here wraps the returned pointer as owner, so disposing the result calls the
    // native delete for it; a zero pointer gives null.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_ColorObject(cPtr, true);
  }

  public ModelData_MaterialObject Material() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Appearance_Material(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_MaterialObject(cPtr, true);
  }

  /// <summary>
  /// Returns a Base_UTF16String; call ToString on it to get .NET text.
  /// </summary>
  public Base_UTF16String Name() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Appearance_Name(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new Base_UTF16String(cPtr, true);
  }

  public ModelData_TextureSet TextureSet() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Appearance_TextureSet(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_TextureSet(cPtr, true);
  }

  public ModelData_Appearance(ModelData_Material theMaterial) : this(EvdaRexCorePINVOKE.new_ModelData_Appearance__SWIG_0(ModelData_Material.getCPtr(theMaterial)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Appearance(ModelData_Color theColor) : this(EvdaRexCorePINVOKE.new_ModelData_Appearance__SWIG_2(ModelData_Color.getCPtr(theColor)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>Wrappers of the same native appearance are equal (the converters key maps by appearance).</summary>
  public override bool Equals(object theOther) {
    // The is pattern makes null or any other type compare false; otherwise two wrappers are equal
    // exactly when their native ids match, even if they were created by separate getter calls.
    return theOther is ModelData_Appearance anOther && EvdaRexCorePINVOKE.ModelData_BaseObject_Id(swigCPtr) == EvdaRexCorePINVOKE.ModelData_BaseObject_Id(anOther.swigCPtr);
  }

  public override int GetHashCode() {
    // Hashing the same id keeps equal wrappers in the same hash bucket, as Dictionary and HashSet
    // require.
    return EvdaRexCorePINVOKE.ModelData_BaseObject_Id(swigCPtr).GetHashCode();
  }

  /// <summary>
  /// Both arguments are passed by pointer; a null texture set becomes a zero pointer.
  /// </summary>
  public ModelData_Appearance(ModelData_Material theMaterial, ModelData_TextureSet theTextureSet) : this(EvdaRexCorePINVOKE.new_ModelData_Appearance__SWIG_1(ModelData_Material.getCPtr(theMaterial), ModelData_TextureSet.getCPtr(theTextureSet)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

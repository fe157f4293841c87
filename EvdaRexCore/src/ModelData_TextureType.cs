namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Texture.Type() casts the raw native integer, so member order must match native.
/// </summary>
public enum ModelData_TextureType {
  MapType_Diffuse
}


}

/*
 * Wrap modes read by WrapModeU and WrapModeV of ModelData_TextureParameters.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum ModelData_TextureCoordinateWrapMode {
  WrapMode_Clamp
}


}

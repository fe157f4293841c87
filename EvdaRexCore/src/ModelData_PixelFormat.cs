namespace evdarex {

/// <summary>
/// Layout of a pixmap's bytes.
/// </summary>
public enum ModelData_PixelFormat {
  Format_Undefined,
  Format_RGB24,
  Format_RGBA32,
  Format_Gray8
}

}

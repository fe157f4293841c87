using System;

namespace evdarex.Example {

/// <summary>
/// Runs one short function per part of the SDK, each on input it builds itself.
/// </summary>
static partial class Program {
  static void Main() {
    Core();
    Eyeshot();
    Mtk();
    SheetMetal();
    Unity();
    View();
    ViewOpenGl();
  }

  static partial void Core();
  static partial void Eyeshot();
  static partial void Mtk();
  static partial void SheetMetal();
  static partial void Unity();
  static partial void View();
  static partial void ViewOpenGl();
}
}

/*
 * Flag values for pressed mouse buttons; each one takes its own bit.
 */
namespace evdarex {

using System;

[Flags]
public enum ModelPrs_MouseButton {
  ModelPrs_MouseButton_None = 0,
  ModelPrs_MouseButton_Left = 1,
  ModelPrs_MouseButton_Right = 2,
  ModelPrs_MouseButton_Middle = 4
}

}

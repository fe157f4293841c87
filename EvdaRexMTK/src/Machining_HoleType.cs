/*
 * Lists hole kinds numbered 0 to 3, with Undefined set apart at 100.
 */
namespace evdarex {
public enum Machining_HoleType {
  Machining_HT_Through = 0,
  Machining_HT_FlatBottom = Machining_HT_Through + 1,
  Machining_HT_Blind = Machining_HT_FlatBottom + 1,
  Machining_HT_Partial = Machining_HT_Blind + 1,
  Machining_HT_Undefined = 100
}

}

/*
 * Lists operation kinds: Milling is 0, LatheMilling 1, Undefined 100.
 */
namespace evdarex {
public enum Machining_OperationType {
  Machining_OT_Milling = 0,
  Machining_OT_LatheMilling = Machining_OT_Milling + 1,
  Machining_OT_Undefined = 100
}

}

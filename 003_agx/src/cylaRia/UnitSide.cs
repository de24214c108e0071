/*
 * Three members, input, output and no side, valued zero to two.
 */
namespace cylaRia {

public enum UnitSide {
  UNIT_INPUT,
  UNIT_OUTPUT,
  UNIT_NO_SIDE
}

}

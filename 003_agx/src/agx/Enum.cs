/*
 * Three enum members, valued zero to two in declaration order.
 */
namespace agx {

public enum Enum {
  NORMAL,
  IGNORE_FIRST,
  WRITE_SECOND_FIRST
}

}

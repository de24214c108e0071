/*
 * Two members: REAL_32BIT is zero and REAL_64BIT is one.
 */
namespace agx {

public enum RealModeEnum {
  REAL_32BIT,
  REAL_64BIT
}

}

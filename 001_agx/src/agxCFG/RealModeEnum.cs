/*
 * Declares agxCFG's RealModeEnum, with REAL_32BIT as 0 and REAL_64BIT as 1.
 */
namespace agxCFG {
  public enum RealModeEnum {
    REAL_32BIT = 0,
    REAL_64BIT = 1
  }
}

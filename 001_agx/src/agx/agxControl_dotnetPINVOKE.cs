/*
 * Declares two agx enums; RealModeEnum maps REAL_32BIT to 0 and REAL_64BIT to 1.
 */
using System;

namespace agx {
  public enum Enum {
    NORMAL,
    IGNORE_FIRST,
    WRITE_SECOND_FIRST
  }

  public enum RealModeEnum {
    REAL_32BIT = 0,
    REAL_64BIT = 1
  }
}

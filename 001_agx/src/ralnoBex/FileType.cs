/*
 * Lists four file types, numbered 0 to 3 in declaration order.
 */
namespace ralnoBex {
  public enum FileType {
    FILETYPE_AGX,
    FILETYPE_AAGX,
    FILETYPE_SCENE,
    FILETYPE_POV
  }
}

/*
 * Four file-type members, valued zero to three in declaration order.
 */
namespace ralnoBex {

public enum FileType {
  FILETYPE_AGX,
  FILETYPE_AAGX,
  FILETYPE_SCENE,
  FILETYPE_POV
}

}

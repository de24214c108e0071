// Stand-in for the native runtime telvaVoRuntime.dll (no physics): the OBJ mesh reader. readString
// reads the text's vertex lines ("v X Y Z") and face lines ("f A B C ...", indices from 1 or, when
// negative, back from the last vertex; a corner may carry "/texture/normal", which is skipped) into
// the vertices and triangle corner indices (from 0) that getVertices and getIndices return. A face of
// more than three corners is split into a fan of triangles. It gives the number of triangles; other
// lines are skipped.
#include <cstdlib>
#include <sstream>
#include <string>

#include "exports.gen.h"

EXPORT void* CSharp_MeshReader_getVertices(void* r) { return rt_kept(r, "#vertices", "Vec3Vector"); }
EXPORT void* CSharp_MeshReader_getIndices(void* r) { return rt_kept(r, "#indices", "UInt32Vector"); }

EXPORT unsigned int CSharp_MeshReaderOBJ_readString__SWIG_0(void* r, const char* text) {
  void* vertices = CSharp_MeshReader_getVertices(r);
  void* indices = CSharp_MeshReader_getIndices(r);
  rt_vec("Vec3Vector", vertices, "Clear", {});
  rt_vec("UInt32Vector", indices, "Clear", {});
  unsigned int count = 0, triangles = 0;
  std::istringstream in(text ? text : "");
  for (std::string line, word; std::getline(in, line);) {
    std::istringstream words(line);
    if (!(words >> word)) continue;
    if (word == "v") {
      void* v = rt_alloc("Vec3");
      double* d = (double*)v;
      words >> d[0] >> d[1] >> d[2];
      CSharp_Vec3Vector_Add(vertices, v);
      rt_delete(v);
      ++count;
    } else if (word == "f") {
      std::vector<unsigned int> corners;
      while (words >> word) {
        long i = strtol(word.c_str(), nullptr, 10);
        corners.push_back((unsigned int)(i < 0 ? count + i : i - 1));
      }
      for (size_t k = 2; k < corners.size(); ++k, ++triangles)
        for (unsigned int c : {corners[0], corners[k - 1], corners[k]}) CSharp_UInt32Vector_Add(indices, c);
    }
  }
  return triangles;
}

// Stand-in for the native runtime telvaVoRuntime.dll: real arithmetic for the maths value types
// that the program computes with (vectors, quaternions, Euler angles, 3x3 and 4x4 matrices).
// Layout: vectors are their components, Quat is (x, y, z, w), EulerAngles (x, y, z), 3x3 matrices 9
// doubles and 4x4 matrices 16 doubles, row-major. Matrices act on row vectors (p' = p * M, the
// translation in the fourth row), so A * B applies A first; a quaternion product q1 * q2 likewise
// applies q1 first. Euler angles rotate about the fixed X, then Y, then Z axis.
#include <Eigen/Dense>
#include <cmath>
#include <cstring>

#include "exports.gen.h"

namespace {

typedef unsigned int uint;
double* D(void* p) { return (double*)p; }
struct Q { double x, y, z, w; };

Q qget(void* p) { return Q{D(p)[0], D(p)[1], D(p)[2], D(p)[3]}; }
void* qput(void* p, Q q) { D(p)[0] = q.x, D(p)[1] = q.y, D(p)[2] = q.z, D(p)[3] = q.w; return p; }
void* qnew(Q q) { return qput(rt_alloc("Quat"), q); }
void* v3new(double x, double y, double z) {
  void* p = rt_alloc("Vec3");
  D(p)[0] = x, D(p)[1] = y, D(p)[2] = z;
  return p;
}
void* v3new(const double* v) { return v3new(v[0], v[1], v[2]); }

Q hamilton(Q p, Q q) {
  return Q{p.w * q.x + q.w * p.x + p.y * q.z - p.z * q.y, p.w * q.y + q.w * p.y + p.z * q.x - p.x * q.z,
           p.w * q.z + q.w * p.z + p.x * q.y - p.y * q.x, p.w * q.w - p.x * q.x - p.y * q.y - p.z * q.z};
}
Q qmul(Q a, Q b) { return hamilton(b, a); }  // a, then b
Q conj(Q q) { return Q{-q.x, -q.y, -q.z, q.w}; }
double qlen2(Q q) { return q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w; }
Q qinv(Q q) {
  double l = qlen2(q);
  return l > 0 ? Q{-q.x / l, -q.y / l, -q.z / l, q.w / l} : q;
}
void qrot(Q q, const double* v, double* out) {
  Q r = hamilton(hamilton(q, Q{v[0], v[1], v[2], 0}), conj(q));
  out[0] = r.x, out[1] = r.y, out[2] = r.z;
}
Q axis_angle(double a, double x, double y, double z) {
  double l = std::sqrt(x * x + y * y + z * z), s = l > 0 ? std::sin(a / 2) / l : 0;
  return Q{x * s, y * s, z * s, std::cos(a / 2)};
}
Q axis_angle(double a, void* v) { return axis_angle(a, D(v)[0], D(v)[1], D(v)[2]); }
Q arc(const double* u0, const double* v0) {
  Eigen::Vector3d u = Eigen::Vector3d(u0).normalized(), v = Eigen::Vector3d(v0).normalized();
  double d = u.dot(v);
  if (d < -1 + 1e-12) {
    Eigen::Vector3d ax = u.cross(Eigen::Vector3d::UnitX());
    if (ax.norm() < 1e-6) ax = u.cross(Eigen::Vector3d::UnitY());
    return axis_angle(M_PI, ax.x(), ax.y(), ax.z());
  }
  Eigen::Vector3d c = u.cross(v);
  Q q{c.x(), c.y(), c.z(), 1 + d};
  double l = std::sqrt(qlen2(q));
  return Q{q.x / l, q.y / l, q.z / l, q.w / l};
}
Q three_axes(double a1, void* v1, double a2, void* v2, double a3, void* v3) {
  return qmul(qmul(axis_angle(a1, v1), axis_angle(a2, v2)), axis_angle(a3, v3));
}

// 3x3 row-vector rotation (v * m rotates v by q) and back.
void q2m(Q q, double* m, int stride) {
  double x = q.x, y = q.y, z = q.z, w = q.w;
  double r[9] = {1 - 2 * (y * y + z * z), 2 * (x * y - z * w), 2 * (x * z + y * w),
                 2 * (x * y + z * w), 1 - 2 * (x * x + z * z), 2 * (y * z - x * w),
                 2 * (x * z - y * w), 2 * (y * z + x * w), 1 - 2 * (x * x + y * y)};
  for (int i = 0; i < 3; ++i)
    for (int j = 0; j < 3; ++j) m[i * stride + j] = r[j * 3 + i];
}
Q m2q(const double* m, int stride) {
  Eigen::Matrix3d r;
  for (int i = 0; i < 3; ++i)
    for (int j = 0; j < 3; ++j) r(j, i) = m[i * stride + j];
  for (int i = 0; i < 3; ++i) r.col(i).normalize();
  Eigen::Quaterniond e(r);
  return Q{e.x(), e.y(), e.z(), e.w()};
}
Q euler2q(double x, double y, double z) {
  return qmul(qmul(axis_angle(x, 1, 0, 0), axis_angle(y, 0, 1, 0)), axis_angle(z, 0, 0, 1));
}
void q2euler(Q q, double* e) {
  double m[9];
  q2m(q, m, 3);  // m[i][j] = R[j][i]
  double s = -m[2];
  s = s > 1 ? 1 : s < -1 ? -1 : s;
  e[1] = std::asin(s);
  if (std::fabs(s) < 1 - 1e-12) {
    e[0] = std::atan2(m[5], m[8]);
    e[2] = std::atan2(m[1], m[0]);
  } else {
    e[0] = 0;
    e[2] = std::atan2(-m[3], m[4]);
  }
}
Q euler_q(void* e) { return euler2q(D(e)[0], D(e)[1], D(e)[2]); }

typedef Eigen::Map<Eigen::Matrix<double, 4, 4, Eigen::RowMajor>> M4;
typedef Eigen::Map<Eigen::Matrix<double, 3, 3, Eigen::RowMajor>> M3;
void* m4new(const char* c) { return rt_alloc(c); }
void* m4copy(const char* c, const double* m) {
  void* p = rt_alloc(c);
  memcpy(p, m, 16 * sizeof(double));
  return p;
}
void* m4prod(const char* c, void* a, void* b) {
  void* r = rt_alloc(c);
  M4(D(r)) = M4(D(a)) * M4(D(b));
  return r;
}
void* m4rot(void* m, Q q) { q2m(q, D(m), 4); return m; }
void* m4make(const char* c, Q q, const double* t) {
  void* m = m4rot(rt_alloc(c), q);
  if (t) D(m)[12] = t[0], D(m)[13] = t[1], D(m)[14] = t[2];
  return m;
}
void point(void* m, const double* p, double w, double* out) {
  double r[3];
  for (int j = 0; j < 3; ++j) r[j] = p[0] * D(m)[j] + p[1] * D(m)[4 + j] + p[2] * D(m)[8 + j] + w * D(m)[12 + j];
  memcpy(out, r, sizeof r);
}
void* column(void* m, void* v, int n) {  // M * v, v a column (Vec3 with w = 1, or Vec4)
  void* r = rt_alloc(n == 3 ? "Vec3" : "Vec4");
  for (int i = 0; i < n; ++i) {
    double s = n == 3 ? D(m)[i * 4 + 3] : 0;
    for (int j = 0; j < n; ++j) s += D(m)[i * 4 + j] * D(v)[j];
    D(r)[i] = s;
  }
  return r;
}
bool finite(void* p, int n) {
  for (int i = 0; i < n; ++i)
    if (!std::isfinite(D(p)[i])) return false;
  return true;
}
bool rigid(void* m) {
  M4 a(D(m));
  Eigen::Matrix3d r = a.topLeftCorner<3, 3>();
  return finite(m, 16) && (r * r.transpose() - Eigen::Matrix3d::Identity()).cwiseAbs().maxCoeff() < 1e-4 &&
         r.determinant() > 0 && std::fabs(a(0, 3)) + std::fabs(a(1, 3)) + std::fabs(a(2, 3)) < 1e-9 && std::fabs(a(3, 3) - 1) < 1e-9;
}

}  // namespace

// ---- vectors ---------------------------------------------------------------------------------
namespace {
template <class T, int N>
struct V {
  static T* e(void* p) { return (T*)p; }
  template <class F>
  static void* map(const char* c, F f) {
    void* r = rt_alloc(c);
    for (int i = 0; i < N; ++i) e(r)[i] = (T)f(i);
    return r;
  }
  template <class F>
  static void* each(void* a, F f) {
    for (int i = 0; i < N; ++i) e(a)[i] = (T)f(i);
    return a;
  }
  static void* copy(const char* c, void* b) { return map(c, [&](int i) { return e(b)[i]; }); }
  static double len2(void* a) { double s = 0; for (int i = 0; i < N; ++i) s += (double)e(a)[i] * e(a)[i]; return s; }
  static double dist2(void* a, void* b) { double s = 0; for (int i = 0; i < N; ++i) s += ((double)e(a)[i] - e(b)[i]) * ((double)e(a)[i] - e(b)[i]); return s; }
  static double normalize(void* a) { double l = std::sqrt(len2(a)); if (l > 0) each(a, [&](int i) { return e(a)[i] / l; }); return l; }
  static bool equal(void* a, void* b) { for (int i = 0; i < N; ++i) if (e(a)[i] != e(b)[i]) return false; return true; }
  static bool all(void* a, bool (*f)(double)) { for (int i = 0; i < N; ++i) if (!f(e(a)[i])) return false; return true; }
};
bool is_zero(double v) { return v == 0; }
bool not_nan(double v) { return !std::isnan(v); }
bool is_finite(double v) { return std::isfinite(v); }
}  // namespace

#define VEC(C, T, N)                                                                                        \
  EXPORT void* CSharp_##C##_Plus__SWIG_0(void* a, void* b) { return V<T, N>::map(#C, [&](int i) { return V<T, N>::e(a)[i] + V<T, N>::e(b)[i]; }); } \
  EXPORT void* CSharp_##C##_Plus__SWIG_1(void* a, T s) { return V<T, N>::map(#C, [&](int i) { return V<T, N>::e(a)[i] + s; }); } \
  EXPORT void* CSharp_##C##_PlusAssign__SWIG_0(void* a, void* b) { return V<T, N>::each(a, [&](int i) { return V<T, N>::e(a)[i] + V<T, N>::e(b)[i]; }); } \
  EXPORT void* CSharp_##C##_PlusAssign__SWIG_1(void* a, T s) { return V<T, N>::each(a, [&](int i) { return V<T, N>::e(a)[i] + s; }); } \
  EXPORT void* CSharp_##C##_Minus__SWIG_0(void* a, void* b) { return V<T, N>::map(#C, [&](int i) { return V<T, N>::e(a)[i] - V<T, N>::e(b)[i]; }); } \
  EXPORT void* CSharp_##C##_Minus__SWIG_1(void* a, T s) { return V<T, N>::map(#C, [&](int i) { return V<T, N>::e(a)[i] - s; }); } \
  EXPORT void* CSharp_##C##_Minus__SWIG_2(void* a) { return V<T, N>::map(#C, [&](int i) { return -V<T, N>::e(a)[i]; }); } \
  EXPORT void* CSharp_##C##_MinusAssign__SWIG_0(void* a, void* b) { return V<T, N>::each(a, [&](int i) { return V<T, N>::e(a)[i] - V<T, N>::e(b)[i]; }); } \
  EXPORT void* CSharp_##C##_MinusAssign__SWIG_1(void* a, T s) { return V<T, N>::each(a, [&](int i) { return V<T, N>::e(a)[i] - s; }); } \
  EXPORT T CSharp_##C##_Multiply__SWIG_0(void* a, void* b) { T s = 0; for (int i = 0; i < N; ++i) s += V<T, N>::e(a)[i] * V<T, N>::e(b)[i]; return s; } \
  EXPORT void* CSharp_##C##_Multiply__SWIG_1(void* a, T s) { return V<T, N>::map(#C, [&](int i) { return V<T, N>::e(a)[i] * s; }); } \
  EXPORT void* CSharp_##C##_MultiplyAssign(void* a, T s) { return V<T, N>::each(a, [&](int i) { return V<T, N>::e(a)[i] * s; }); } \
  EXPORT void* CSharp_##C##_Divide(void* a, T s) { return V<T, N>::map(#C, [&](int i) { return V<T, N>::e(a)[i] / s; }); } \
  EXPORT void* CSharp_##C##_DivideAssign(void* a, T s) { return V<T, N>::each(a, [&](int i) { return V<T, N>::e(a)[i] / s; }); } \
  EXPORT void* CSharp_##C##_mul(void* a, void* b) { return V<T, N>::map(#C, [&](int i) { return V<T, N>::e(a)[i] * V<T, N>::e(b)[i]; }); } \
  EXPORT void* CSharp_##C##_div(void* a, void* b) { return V<T, N>::map(#C, [&](int i) { return V<T, N>::e(a)[i] / V<T, N>::e(b)[i]; }); } \
  EXPORT void* CSharp_##C##_componentMin(void* a, void* b) { return V<T, N>::map(#C, [&](int i) { return std::min(V<T, N>::e(a)[i], V<T, N>::e(b)[i]); }); } \
  EXPORT void* CSharp_##C##_componentMax(void* a, void* b) { return V<T, N>::map(#C, [&](int i) { return std::max(V<T, N>::e(a)[i], V<T, N>::e(b)[i]); }); } \
  EXPORT void CSharp_##C##_clamp(void* a, void* lo, void* hi) { V<T, N>::each(a, [&](int i) { return std::min(std::max(V<T, N>::e(a)[i], V<T, N>::e(lo)[i]), V<T, N>::e(hi)[i]); }); } \
  EXPORT int CSharp_##C##_EqualWith(void* a, void* b) { return V<T, N>::equal(a, b); }                     \
  EXPORT int CSharp_##C##_NotEqualWith(void* a, void* b) { return !V<T, N>::equal(a, b); }                 \
  EXPORT double CSharp_##C##_length2(void* a) { return V<T, N>::len2(a); }                                  \
  EXPORT double CSharp_##C##_length(void* a) { return std::sqrt(V<T, N>::len2(a)); }                        \
  EXPORT double CSharp_##C##_normalize(void* a) { return V<T, N>::normalize(a); }                           \
  EXPORT void* CSharp_##C##_normal(void* a) { void* r = V<T, N>::copy(#C, a); V<T, N>::normalize(r); return r; } \
  EXPORT double CSharp_##C##_distance2(void* a, void* b) { return V<T, N>::dist2(a, b); }                   \
  EXPORT double CSharp_##C##_distance(void* a, void* b) { return std::sqrt(V<T, N>::dist2(a, b)); }         \
  EXPORT T CSharp_##C##_get(void* a, int i) { return i >= 0 && i < N ? V<T, N>::e(a)[i] : 0; }              \
  EXPORT T CSharp_##C##_at(void* a, uint i) { return i < N ? V<T, N>::e(a)[i] : 0; }                        \
  EXPORT int CSharp_##C##_equalsZero(void* a) { return V<T, N>::all(a, is_zero); }                          \
  EXPORT int CSharp_##C##_isNaN(void* a) { return !V<T, N>::all(a, not_nan); }                              \
  EXPORT int CSharp_##C##_isFinite(void* a) { return V<T, N>::all(a, is_finite); }                          \
  EXPORT int CSharp_##C##_isValid(void* a) { return V<T, N>::all(a, is_finite); }                           \
  EXPORT T CSharp_##C##_minComponent(void* a) { return *std::min_element(V<T, N>::e(a), V<T, N>::e(a) + N); } \
  EXPORT T CSharp_##C##_maxComponent(void* a) { return *std::max_element(V<T, N>::e(a), V<T, N>::e(a) + N); } \
  EXPORT uint CSharp_##C##_minElement(void* a) { return (uint)(std::min_element(V<T, N>::e(a), V<T, N>::e(a) + N) - V<T, N>::e(a)); } \
  EXPORT uint CSharp_##C##_maxElement(void* a) { return (uint)(std::max_element(V<T, N>::e(a), V<T, N>::e(a) + N) - V<T, N>::e(a)); } \
  EXPORT void CSharp_##C##_set__SWIG_1(void* a, T s) { V<T, N>::each(a, [&](int) { return s; }); }         \
  EXPORT void CSharp_##C##_set__SWIG_2(void* a, void* b) { V<T, N>::each(a, [&](int i) { return V<T, N>::e(b)[i]; }); }

#define VEC3(C, T)                                                                                          \
  VEC(C, T, 3)                                                                                              \
  EXPORT void* CSharp_new_##C##__SWIG_4(T x, T y, T z) { T v[3] = {x, y, z}; return V<T, 3>::copy(#C, v); } \
  EXPORT void* CSharp_new_##C##__SWIG_0(void* b) { return V<T, 3>::copy(#C, b); }                          \
  EXPORT void* CSharp_new_##C##__SWIG_1(void* b, T v, uint i) { void* r = V<T, 3>::copy(#C, b); if (i < 3) V<T, 3>::e(r)[i] = v; return r; } \
  EXPORT void* CSharp_new_##C##__SWIG_2() { return rt_alloc(#C); }                                          \
  EXPORT void* CSharp_new_##C##__SWIG_3(T s) { return CSharp_new_##C##__SWIG_4(s, s, s); }                  \
  EXPORT void* CSharp_new_##C##__SWIG_5(void* v2, T z) { return CSharp_new_##C##__SWIG_4((T)D(v2)[0], (T)D(v2)[1], z); } \
  EXPORT void CSharp_##C##_set__SWIG_0(void* a, T x, T y, T z) { T v[3] = {x, y, z}; CSharp_##C##_set__SWIG_2(a, v); } \
  EXPORT void CSharp_##C##_set__SWIG_3(void* a, T v, uint i) { if (i < 3) V<T, 3>::e(a)[i] = v; }          \
  EXPORT void CSharp_##C##_set__SWIG_4(void* a, T v, int i) { if (i >= 0 && i < 3) V<T, 3>::e(a)[i] = v; } \
  EXPORT void* CSharp_##C##_cross(void* a, void* b) {                                                       \
    T* u = V<T, 3>::e(a); T* w = V<T, 3>::e(b);                                                              \
    return CSharp_new_##C##__SWIG_4(u[1] * w[2] - u[2] * w[1], u[2] * w[0] - u[0] * w[2], u[0] * w[1] - u[1] * w[0]); } \
  EXPORT void* CSharp_##C##_AXIS(uint i) { void* r = rt_alloc(#C); if (i < 3) V<T, 3>::e(r)[i] = 1; return r; } \
  EXPORT void* CSharp_##C##_X_AXIS() { return CSharp_##C##_AXIS(0); }                                       \
  EXPORT void* CSharp_##C##_Y_AXIS() { return CSharp_##C##_AXIS(1); }                                       \
  EXPORT void* CSharp_##C##_Z_AXIS() { return CSharp_##C##_AXIS(2); }

VEC3(Vec3, double)
VEC3(Vec3f, float)

VEC(Vec2, double, 2)
EXPORT void* CSharp_new_Vec2__SWIG_0(void* b) { return V<double, 2>::copy("Vec2", b); }
EXPORT void* CSharp_new_Vec2__SWIG_1() { return rt_alloc("Vec2"); }
EXPORT void* CSharp_new_Vec2__SWIG_3(double x, double y) { double v[2] = {x, y}; return V<double, 2>::copy("Vec2", v); }
EXPORT void* CSharp_new_Vec2__SWIG_2(double s) { return CSharp_new_Vec2__SWIG_3(s, s); }
EXPORT void CSharp_Vec2_set__SWIG_0(void* a, double x, double y) { D(a)[0] = x, D(a)[1] = y; }
EXPORT void CSharp_Vec2_set__SWIG_3(void* a, double v, int i) { if (i >= 0 && i < 2) D(a)[i] = v; }

VEC(Vec4f, float, 4)
EXPORT void* CSharp_new_Vec4f__SWIG_3(float x, float y, float z, float w) { float v[4] = {x, y, z, w}; return V<float, 4>::copy("Vec4f", v); }
EXPORT void* CSharp_new_Vec4f__SWIG_0(void* b) { return V<float, 4>::copy("Vec4f", b); }
EXPORT void* CSharp_new_Vec4f__SWIG_1() { return rt_alloc("Vec4f"); }
EXPORT void* CSharp_new_Vec4f__SWIG_2(float s) { return CSharp_new_Vec4f__SWIG_3(s, s, s, s); }
EXPORT void* CSharp_new_Vec4f__SWIG_4(void* v, float w) { float* f = (float*)v; return CSharp_new_Vec4f__SWIG_3(f[0], f[1], f[2], w); }
EXPORT void CSharp_Vec4f_set__SWIG_0(void* a, float x, float y, float z, float w) { float v[4] = {x, y, z, w}; CSharp_Vec4f_set__SWIG_2(a, v); }
EXPORT void CSharp_Vec4f_set__SWIG_3(void* a, float v, uint i) { if (i < 4) ((float*)a)[i] = v; }
EXPORT void CSharp_Vec4f_set__SWIG_4(void* a, float v, int i) { if (i >= 0 && i < 4) ((float*)a)[i] = v; }
EXPORT void* CSharp_Vec4f_asVec3(void* a) { float* f = (float*)a; return CSharp_new_Vec3f__SWIG_4(f[0], f[1], f[2]); }

// A colour is a Vec4f (r, g, b, a); the runtime's colour table is a few plain colours.
static const float palette[][4] = {{1, 0, 0, 1}, {0, 1, 0, 1}, {0, 0, 1, 1}, {1, 1, 0, 1}, {0, 1, 1, 1}, {1, 0, 1, 1}, {1, 0.5f, 0, 1}, {0.5f, 0.5f, 0.5f, 1}};
static void* colour(const float* c) { void* r = rt_alloc("Color"); std::memcpy(r, c, 4 * sizeof(float)); return r; }
EXPORT void* CSharp_new_Color__SWIG_0() { const float c[4] = {0, 0, 0, 1}; return colour(c); }
EXPORT void* CSharp_new_Color__SWIG_1(float r, float g, float b, float a) { const float c[4] = {r, g, b, a}; return colour(c); }
EXPORT void* CSharp_new_Color__SWIG_2(float r, float g, float b) { return CSharp_new_Color__SWIG_1(r, g, b, 1); }
EXPORT float CSharp_Color_r__SWIG_0(void* a) { return ((float*)a)[0]; }
EXPORT float CSharp_Color_g__SWIG_0(void* a) { return ((float*)a)[1]; }
EXPORT float CSharp_Color_b__SWIG_0(void* a) { return ((float*)a)[2]; }
EXPORT float CSharp_Color_a__SWIG_0(void* a) { return ((float*)a)[3]; }
EXPORT unsigned int CSharp_Color_getNumColors() { return sizeof palette / sizeof palette[0]; }
EXPORT void* CSharp_Color_getColor(unsigned int i) { return colour(palette[i % CSharp_Color_getNumColors()]); }
// Hue in degrees, saturation and value in 0..1, alpha kept.
EXPORT void* CSharp_Color_asHSV(void* a) {
  const float* c = (const float*)a;
  float mx = std::fmax(c[0], std::fmax(c[1], c[2])), d = mx - std::fmin(c[0], std::fmin(c[1], c[2])), h = 0;
  if (d > 0) h = mx == c[0] ? std::fmod((c[1] - c[2]) / d + 6, 6.f) : mx == c[1] ? (c[2] - c[0]) / d + 2 : (c[0] - c[1]) / d + 4;
  const float hsv[4] = {h * 60, mx > 0 ? d / mx : 0, mx, c[3]};
  return colour(hsv);
}

EXPORT void* CSharp_new_Vec4__SWIG_0(double x, double y, double z, double w) { void* r = rt_alloc("Vec4"); D(r)[0] = x, D(r)[1] = y, D(r)[2] = z, D(r)[3] = w; return r; }
EXPORT double CSharp_Vec4_get(void* a, int i) { return i >= 0 && i < 4 ? D(a)[i] : 0; }
EXPORT void CSharp_Vec4_set(void* a, int i, double v) { if (i >= 0 && i < 4) D(a)[i] = v; }

// ---- quaternions -----------------------------------------------------------------------------
EXPORT void* CSharp_new_Quat__SWIG_0() { return rt_alloc("Quat"); }
EXPORT void* CSharp_new_Quat__SWIG_1(double x, double y, double z, double w) { return qnew(Q{x, y, z, w}); }
EXPORT void* CSharp_new_Quat__SWIG_2(void* v4) { return qnew(qget(v4)); }
EXPORT void* CSharp_new_Quat__SWIG_3(double a, void* axis) { return qnew(axis_angle(a, axis)); }
EXPORT void* CSharp_new_Quat__SWIG_4(double a1, void* v1, double a2, void* v2, double a3, void* v3) { return qnew(three_axes(a1, v1, a2, v2, a3, v3)); }
EXPORT void* CSharp_new_Quat__SWIG_5(void* from, void* to) { return qnew(arc(D(from), D(to))); }
EXPORT void* CSharp_new_Quat__SWIG_6(void* e) { return qnew(euler_q(e)); }
EXPORT void* CSharp_new_Quat__SWIG_7(void* q) { return qnew(qget(q)); }
EXPORT void* CSharp_new_Quat__SWIG_8(void* m) { return qnew(m2q(D(m), 4)); }
EXPORT void* CSharp_Quat_Assign(void* a, void* b) { return qput(a, qget(b)); }
EXPORT void* CSharp_Quat_Multiply__SWIG_0(void* a, double s) { Q q = qget(a); return qnew(Q{q.x * s, q.y * s, q.z * s, q.w * s}); }
EXPORT void* CSharp_Quat_Multiply__SWIG_1(void* a, void* b) { return qnew(qmul(qget(a), qget(b))); }
EXPORT void* CSharp_Quat_Multiply__SWIG_2(void* a, void* v) { double r[3]; qrot(qget(a), D(v), r); return v3new(r); }
EXPORT void* CSharp_Quat_MultiplyAssign__SWIG_0(void* a, double s) { for (int i = 0; i < 4; ++i) D(a)[i] *= s; return a; }
EXPORT void* CSharp_Quat_MultiplyAssign__SWIG_1(void* a, void* b) { return qput(a, qmul(qget(a), qget(b))); }
EXPORT void* CSharp_Quat_Divide__SWIG_0(void* a, double s) { return CSharp_Quat_Multiply__SWIG_0(a, 1 / s); }
EXPORT void* CSharp_Quat_Divide__SWIG_1(void* a, void* b) { return qnew(qmul(qget(a), qinv(qget(b)))); }
EXPORT void* CSharp_Quat_DivideAssign__SWIG_0(void* a, double s) { return CSharp_Quat_MultiplyAssign__SWIG_0(a, 1 / s); }
EXPORT void* CSharp_Quat_DivideAssign__SWIG_1(void* a, void* b) { return qput(a, qmul(qget(a), qinv(qget(b)))); }
EXPORT void* CSharp_Quat_Plus(void* a, void* b) { Q p = qget(a), q = qget(b); return qnew(Q{p.x + q.x, p.y + q.y, p.z + q.z, p.w + q.w}); }
EXPORT void* CSharp_Quat_PlusAssign(void* a, void* b) { for (int i = 0; i < 4; ++i) D(a)[i] += D(b)[i]; return a; }
EXPORT void* CSharp_Quat_Minus__SWIG_0(void* a, void* b) { Q p = qget(a), q = qget(b); return qnew(Q{p.x - q.x, p.y - q.y, p.z - q.z, p.w - q.w}); }
EXPORT void* CSharp_Quat_Minus__SWIG_1(void* a) { Q p = qget(a); return qnew(Q{-p.x, -p.y, -p.z, -p.w}); }
EXPORT void* CSharp_Quat_MinusAssign(void* a, void* b) { for (int i = 0; i < 4; ++i) D(a)[i] -= D(b)[i]; return a; }
EXPORT int CSharp_Quat_EqualWith(void* a, void* b) { return memcmp(a, b, 4 * sizeof(double)) == 0; }
EXPORT int CSharp_Quat_NotEqualWith(void* a, void* b) { return !CSharp_Quat_EqualWith(a, b); }
EXPORT double CSharp_Quat_at(void* a, uint i) { return i < 4 ? D(a)[i] : 0; }
EXPORT double CSharp_Quat_get__SWIG_4(void* a, int i) { return i >= 0 && i < 4 ? D(a)[i] : 0; }
EXPORT void CSharp_Quat_set__SWIG_5(void* a, double v, uint i) { if (i < 4) D(a)[i] = v; }
EXPORT void CSharp_Quat_set__SWIG_6(void* a, double v, int i) { if (i >= 0 && i < 4) D(a)[i] = v; }
EXPORT void CSharp_Quat_set__SWIG_0(void* a, double x, double y, double z, double w) { qput(a, Q{x, y, z, w}); }
EXPORT void CSharp_Quat_set__SWIG_1(void* a, void* v4) { qput(a, qget(v4)); }
EXPORT void* CSharp_Quat_set__SWIG_2(void* a, void* e) { return qput(a, euler_q(e)); }
EXPORT void* CSharp_Quat_set__SWIG_3(void* a, void* m) { return qput(a, m2q(D(m), 4)); }
EXPORT void* CSharp_Quat_set__SWIG_4(void* a, void* m) { return qput(a, m2q(D(m), 3)); }
EXPORT void CSharp_Quat_setRotate__SWIG_0(void* a, double ang, double x, double y, double z) { qput(a, axis_angle(ang, x, y, z)); }
EXPORT void CSharp_Quat_setRotate__SWIG_1(void* a, double ang, void* axis) { qput(a, axis_angle(ang, axis)); }
EXPORT void CSharp_Quat_setRotate__SWIG_2(void* a, double a1, void* v1, double a2, void* v2, double a3, void* v3) { qput(a, three_axes(a1, v1, a2, v2, a3, v3)); }
EXPORT void CSharp_Quat_setRotate__SWIG_3(void* a, void* from, void* to) { qput(a, arc(D(from), D(to))); }
EXPORT void* CSharp_Quat_rotate__SWIG_0(double ang, double x, double y, double z) { return qnew(axis_angle(ang, x, y, z)); }
EXPORT void* CSharp_Quat_rotate__SWIG_1(double ang, void* axis) { return qnew(axis_angle(ang, axis)); }
EXPORT void* CSharp_Quat_rotate__SWIG_2(double a1, void* v1, double a2, void* v2, double a3, void* v3) { return qnew(three_axes(a1, v1, a2, v2, a3, v3)); }
EXPORT void* CSharp_Quat_rotate__SWIG_3(void* from, void* to) { return qnew(arc(D(from), D(to))); }
EXPORT void CSharp_Quat_getRotate__SWIG_0(void* a, double* ang, double* x, double* y, double* z) {
  Q q = qget(a);
  double l = std::sqrt(q.x * q.x + q.y * q.y + q.z * q.z);
  *ang = 2 * std::atan2(l, q.w);
  *x = l > 0 ? q.x / l : 0, *y = l > 0 ? q.y / l : 0, *z = l > 0 ? q.z / l : 1;
}
EXPORT void CSharp_Quat_getRotate__SWIG_1(void* a, double* ang, void* axis) { CSharp_Quat_getRotate__SWIG_0(a, ang, D(axis), D(axis) + 1, D(axis) + 2); }
EXPORT void CSharp_Quat_get__SWIG_3(void* a, double* ang, void* axis) { CSharp_Quat_getRotate__SWIG_1(a, ang, axis); }
EXPORT void CSharp_Quat_get__SWIG_0(void* a, void* e) { q2euler(qget(a), D(e)); }
EXPORT void CSharp_Quat_get__SWIG_1(void* a, void* m) { memset(m, 0, 16 * sizeof(double)); D(m)[15] = 1; q2m(qget(a), D(m), 4); }
EXPORT void CSharp_Quat_get__SWIG_2(void* a, void* m) { q2m(qget(a), D(m), 3); }
EXPORT void* CSharp_Quat_inverse(void* a) { return qnew(qinv(qget(a))); }
EXPORT void* CSharp_Quat_conj(void* a) { return qnew(conj(qget(a))); }
EXPORT double CSharp_Quat_length2(void* a) { return qlen2(qget(a)); }
EXPORT double CSharp_Quat_length(void* a) { return std::sqrt(qlen2(qget(a))); }
EXPORT double CSharp_Quat_normalize(void* a) { double l = CSharp_Quat_length(a); if (l > 0) for (int i = 0; i < 4; ++i) D(a)[i] /= l; return l; }
EXPORT int CSharp_Quat_zeroRotation(void* a) { return D(a)[0] == 0 && D(a)[1] == 0 && D(a)[2] == 0; }
EXPORT void* CSharp_Quat_asVec3(void* a) { return v3new(D(a)); }
EXPORT void* CSharp_Quat_asVec4(void* a) { return CSharp_new_Vec4__SWIG_0(D(a)[0], D(a)[1], D(a)[2], D(a)[3]); }
EXPORT void* CSharp_Quat_leftMult(void* a, void* b) { return qnew(qmul(qget(b), qget(a))); }
EXPORT void* CSharp_Quat_rightMult(void* a, void* b) { return qnew(qmul(qget(a), qget(b))); }
EXPORT void* CSharp_Quat_getAsEulerAngles__SWIG_1(void* a) { void* e = rt_alloc("EulerAngles"); q2euler(qget(a), D(e)); return e; }
EXPORT void CSharp_Quat_slerp(void* a, double t, void* from, void* to) {
  Eigen::Quaterniond p(D(from)[3], D(from)[0], D(from)[1], D(from)[2]), q(D(to)[3], D(to)[0], D(to)[1], D(to)[2]);
  Eigen::Quaterniond r = p.slerp(t, q);
  qput(a, Q{r.x(), r.y(), r.z(), r.w()});
}

// ---- Euler angles ----------------------------------------------------------------------------
EXPORT void* CSharp_new_EulerAngles__SWIG_1() { return rt_alloc("EulerAngles"); }
EXPORT void* CSharp_new_EulerAngles__SWIG_2(void* e) { return rt_copy(e); }
EXPORT void* CSharp_new_EulerAngles__SWIG_5(double x, double y, double z) { void* e = rt_alloc("EulerAngles"); D(e)[0] = x, D(e)[1] = y, D(e)[2] = z; return e; }
EXPORT void* CSharp_new_EulerAngles__SWIG_3(double x, double y, double z, int) { return CSharp_new_EulerAngles__SWIG_5(x, y, z); }
EXPORT void* CSharp_new_EulerAngles__SWIG_7(void* v) { return CSharp_new_EulerAngles__SWIG_5(D(v)[0], D(v)[1], D(v)[2]); }
EXPORT void* CSharp_new_EulerAngles__SWIG_9(void* m) { void* e = rt_alloc("EulerAngles"); q2euler(m2q(D(m), 4), D(e)); return e; }
EXPORT void* CSharp_new_EulerAngles__SWIG_11(void* q) { return CSharp_Quat_getAsEulerAngles__SWIG_1(q); }
EXPORT void* CSharp_new_EulerAngles__SWIG_13(void* m) { void* e = rt_alloc("EulerAngles"); q2euler(m2q(D(m), 3), D(e)); return e; }
EXPORT double CSharp_EulerAngles_x_get(void* e) { return D(e)[0]; }
EXPORT double CSharp_EulerAngles_y_get(void* e) { return D(e)[1]; }
EXPORT double CSharp_EulerAngles_z_get(void* e) { return D(e)[2]; }
EXPORT void CSharp_EulerAngles_x_set(void* e, double v) { D(e)[0] = v; }
EXPORT void CSharp_EulerAngles_y_set(void* e, double v) { D(e)[1] = v; }
EXPORT void CSharp_EulerAngles_z_set(void* e, double v) { D(e)[2] = v; }
EXPORT void CSharp_EulerAngles_set__SWIG_0(void* e, void* v) { memcpy(e, v, 3 * sizeof(double)); }
EXPORT void CSharp_EulerAngles_set__SWIG_1(void* e, double x, double y, double z) { D(e)[0] = x, D(e)[1] = y, D(e)[2] = z; }
EXPORT void* CSharp_EulerAngles_set__SWIG_5(void* e, void* m) { q2euler(m2q(D(m), 4), D(e)); return e; }
EXPORT void* CSharp_EulerAngles_set__SWIG_7(void* e, void* m) { q2euler(m2q(D(m), 3), D(e)); return e; }
EXPORT void* CSharp_EulerAngles_set__SWIG_9(void* e, void* q) { q2euler(qget(q), D(e)); return e; }
EXPORT int CSharp_EulerAngles_get__SWIG_1(void* e, void* m) { CSharp_Quat_get__SWIG_1(qput(rt_alloc("Quat"), euler_q(e)), m); return 1; }
EXPORT int CSharp_EulerAngles_get__SWIG_3(void* e, void* q) { qput(q, euler_q(e)); return 1; }
EXPORT void* CSharp_EulerAngles_Assign(void* e, void* o) { memcpy(e, o, 4 * sizeof(double)); return e; }

// ---- 4x4 matrices (AffineMatrix4x4 and Matrix4x4 share layout and most entry points) ---------
#define MAT4(C)                                                                                             \
  EXPORT void* CSharp_new_##C##__SWIG_0() { return m4new(#C); }                                             \
  EXPORT void* CSharp_new_##C##__SWIG_1(double* m) { return m4copy(#C, m); }                                \
  EXPORT void* CSharp_new_##C##__SWIG_2(void* q, void* t) { return m4make(#C, qget(q), D(t)); }             \
  EXPORT void* CSharp_new_##C##__SWIG_3(void* q) { return m4make(#C, qget(q), 0); }                         \
  EXPORT void* CSharp_new_##C##__SWIG_4(void* e, void* t) { return m4make(#C, euler_q(e), D(t)); }          \
  EXPORT void* CSharp_new_##C##__SWIG_5(void* e) { return m4make(#C, euler_q(e), 0); }                      \
  EXPORT void* CSharp_new_##C##__SWIG_6(void* o, void* t) { return m4make(#C, m2q(D(o), 3), D(t)); }        \
  EXPORT void* CSharp_new_##C##__SWIG_7(void* o) { return m4make(#C, m2q(D(o), 3), 0); }                    \
  EXPORT void* CSharp_new_##C##__SWIG_8(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8, double a9, double a10, double a11, double a12, double a13, double a14, double a15) { \
    double m[16] = {a0, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12, a13, a14, a15}; return m4copy(#C, m); } \
  EXPORT void* CSharp_##C##_Assign(void* a, void* b) { memcpy(a, b, 16 * sizeof(double)); return a; }      \
  EXPORT int CSharp_##C##_EqualWith(void* a, void* b) { return memcmp(a, b, 16 * sizeof(double)) == 0; }    \
  EXPORT int CSharp_##C##_NotEqualWith(void* a, void* b) { return !CSharp_##C##_EqualWith(a, b); }          \
  EXPORT void CSharp_##C##_MultiplyAssign(void* a, void* b) { M4(D(a)) = (M4(D(a)) * M4(D(b))).eval(); }    \
  EXPORT void CSharp_##C##_mult(void* r, void* a, void* b) { M4(D(r)) = (M4(D(a)) * M4(D(b))).eval(); }     \
  EXPORT void CSharp_##C##_multSSE(void* r, void* a, void* b) { CSharp_##C##_mult(r, a, b); }               \
  EXPORT void* CSharp_##C##_inverse(void* a) { void* r = m4new(#C); M4(D(r)) = M4(D(a)).inverse(); return r; } \
  EXPORT void* CSharp_##C##_setIdentity(void* a) { M4(D(a)).setIdentity(); return a; }                     \
  EXPORT void* CSharp_##C##_setRotate__SWIG_0(void* a, void* q) { return m4rot(a, qget(q)); }               \
  EXPORT void* CSharp_##C##_setRotate__SWIG_1(void* a, void* o) { return m4rot(a, m2q(D(o), 3)); }          \
  EXPORT void* CSharp_##C##_setRotate__SWIG_2(void* a, void* e) { return m4rot(a, euler_q(e)); }            \
  EXPORT void* CSharp_##C##_setRotate__SWIG_3(void* a, void* f, void* t) { return m4rot(a, arc(D(f), D(t))); } \
  EXPORT void* CSharp_##C##_setRotate__SWIG_4(void* a, double ang, void* ax) { return m4rot(a, axis_angle(ang, ax)); } \
  EXPORT void* CSharp_##C##_setRotate__SWIG_5(void* a, double ang, double x, double y, double z) { return m4rot(a, axis_angle(ang, x, y, z)); } \
  EXPORT void* CSharp_##C##_setRotate__SWIG_6(void* a, double a1, void* v1, double a2, void* v2, double a3, void* v3) { return m4rot(a, three_axes(a1, v1, a2, v2, a3, v3)); } \
  EXPORT void* CSharp_##C##_setTranslate__SWIG_0(void* a, void* t) { memcpy(D(a) + 12, t, 3 * sizeof(double)); return a; } \
  EXPORT void* CSharp_##C##_setTranslate__SWIG_1(void* a, double x, double y, double z) { D(a)[12] = x, D(a)[13] = y, D(a)[14] = z; return a; } \
  EXPORT void* CSharp_##C##_set__SWIG_0(void* a, double* m) { memcpy(a, m, 16 * sizeof(double)); return a; } \
  EXPORT void* CSharp_##C##_set__SWIG_2(void* a, void* q) { M4(D(a)).setIdentity(); return m4rot(a, qget(q)); } \
  EXPORT void* CSharp_##C##_set__SWIG_3(void* a, void* o) { M4(D(a)).setIdentity(); return m4rot(a, m2q(D(o), 3)); } \
  EXPORT void* CSharp_##C##_set__SWIG_4(void* a, void* e) { M4(D(a)).setIdentity(); return m4rot(a, euler_q(e)); } \
  EXPORT void* CSharp_##C##_rotate__SWIG_0(void* f, void* t) { return m4make(#C, arc(D(f), D(t)), 0); }     \
  EXPORT void* CSharp_##C##_rotate__SWIG_1(double ang, double x, double y, double z) { return m4make(#C, axis_angle(ang, x, y, z), 0); } \
  EXPORT void* CSharp_##C##_rotate__SWIG_2(double ang, void* ax) { return m4make(#C, axis_angle(ang, ax), 0); } \
  EXPORT void* CSharp_##C##_rotate__SWIG_3(double a1, void* v1, double a2, void* v2, double a3, void* v3) { return m4make(#C, three_axes(a1, v1, a2, v2, a3, v3), 0); } \
  EXPORT void* CSharp_##C##_translate__SWIG_0(void* t) { return m4make(#C, Q{0, 0, 0, 1}, D(t)); }          \
  EXPORT void* CSharp_##C##_translate__SWIG_1(double x, double y, double z) { double t[3] = {x, y, z}; return m4make(#C, Q{0, 0, 0, 1}, t); } \
  EXPORT void* CSharp_##C##_postMultTranslate(void* a, void* t) { for (int i = 0; i < 3; ++i) D(a)[12 + i] += D(t)[i]; return a; } \
  EXPORT void* CSharp_##C##_preMultTranslate(void* a, void* t) { double r[3]; point(a, D(t), 0, r); for (int i = 0; i < 3; ++i) D(a)[12 + i] += r[i]; return a; } \
  EXPORT void* CSharp_##C##_transformPoint(void* a, void* p) { double r[3]; point(a, D(p), 1, r); return v3new(r); } \
  EXPORT void* CSharp_##C##_transformVector(void* a, void* v) { double r[3]; point(a, D(v), 0, r); return v3new(r); } \
  EXPORT void* CSharp_##C##_getTranslate(void* a) { return v3new(D(a) + 12); }                              \
  EXPORT void* CSharp_##C##_getRotate(void* a) { return qnew(m2q(D(a), 4)); }                               \
  EXPORT void* CSharp_##C##_getInvTranslate(void* a) { double r[3]; M4 m(D(a)); Eigen::Vector3d t = -(m.topLeftCorner<3, 3>() * Eigen::Vector3d(D(a) + 12)); r[0] = t.x(), r[1] = t.y(), r[2] = t.z(); return v3new(r); } \
  EXPORT int CSharp_##C##_isFinite(void* a) { return finite(a, 16); }                                      \
  EXPORT int CSharp_##C##_isNaN(void* a) { for (int i = 0; i < 16; ++i) if (std::isnan(D(a)[i])) return 1; return 0; } \
  EXPORT int CSharp_##C##_valid(void* a) { return !CSharp_##C##_isNaN(a); }                                 \
  EXPORT int CSharp_##C##_isIdentity(void* a) { return M4(D(a)).isIdentity(0); }                            \
  EXPORT int CSharp_##C##_isRigidTransformation(void* a) { return rigid(a); }                               \
  EXPORT void* CSharp_##C##_transpose(void* a) { void* r = m4new(#C); M4(D(r)) = M4(D(a)).transpose(); return r; } \
  EXPORT double CSharp_##C##_at(void* a, uint i, uint j) { return i < 4 && j < 4 ? D(a)[i * 4 + j] : 0; }

MAT4(AffineMatrix4x4)
MAT4(Matrix4x4)
EXPORT void* CSharp_AffineMatrix4x4_Multiply__SWIG_0(void* a, void* b) { return m4prod("AffineMatrix4x4", a, b); }
EXPORT void* CSharp_AffineMatrix4x4_Multiply__SWIG_1(void* a, void* b) { return m4prod("Matrix4x4", a, b); }
EXPORT void* CSharp_AffineMatrix4x4_Multiply__SWIG_2(void* a, void* v) { return column(a, v, 3); }
EXPORT void* CSharp_AffineMatrix4x4_Multiply__SWIG_3(void* a, void* v) { return column(a, v, 4); }
EXPORT void CSharp_AffineMatrix4x4_postMult__SWIG_1(void* a, void* b) { CSharp_AffineMatrix4x4_MultiplyAssign(a, b); }
EXPORT void CSharp_AffineMatrix4x4_preMult__SWIG_1(void* a, void* b) { M4(D(a)) = (M4(D(b)) * M4(D(a))).eval(); }
EXPORT void CSharp_AffineMatrix4x4_set__SWIG_5(void* a, double v, uint i, uint j) { if (i < 4 && j < 4) D(a)[i * 4 + j] = v; }
EXPORT void* CSharp_Matrix4x4_Multiply__SWIG_0(void* a, void* v) { return column(a, v, 3); }
EXPORT void* CSharp_Matrix4x4_Multiply__SWIG_1(void* a, void* v) { return column(a, v, 4); }
EXPORT void* CSharp_Matrix4x4_Multiply__SWIG_2(void* a, void* b) { return m4prod("Matrix4x4", a, b); }
EXPORT void* CSharp_Matrix4x4_postMult__SWIG_0(void* a, void* v) { return column(a, v, 3); }
EXPORT void* CSharp_Matrix4x4_postMult__SWIG_1(void* a, void* v) { return column(a, v, 4); }
EXPORT void CSharp_Matrix4x4_postMult__SWIG_2(void* a, void* b) { CSharp_Matrix4x4_MultiplyAssign(a, b); }
EXPORT void* CSharp_Matrix4x4_preMult__SWIG_0(void* a, void* p) { double r[3]; point(a, D(p), 1, r); return v3new(r); }
EXPORT void* CSharp_Matrix4x4_preMult__SWIG_1(void* a, void* v) {
  void* r = rt_alloc("Vec4");
  for (int j = 0; j < 4; ++j)
    for (int i = 0; i < 4; ++i) D(r)[j] += D(v)[i] * D(a)[i * 4 + j];
  return r;
}
EXPORT void CSharp_Matrix4x4_preMult__SWIG_2(void* a, void* b) { M4(D(a)) = (M4(D(b)) * M4(D(a))).eval(); }
EXPORT void* CSharp_Matrix4x4_getRow(void* a, uint i) { return i < 4 ? CSharp_new_Vec4__SWIG_0(D(a)[i * 4], D(a)[i * 4 + 1], D(a)[i * 4 + 2], D(a)[i * 4 + 3]) : rt_alloc("Vec4"); }
EXPORT void* CSharp_Matrix4x4_getCol(void* a, uint j) { return j < 4 ? CSharp_new_Vec4__SWIG_0(D(a)[j], D(a)[4 + j], D(a)[8 + j], D(a)[12 + j]) : rt_alloc("Vec4"); }
EXPORT void CSharp_Matrix4x4_setRow(void* a, uint i, void* v) { if (i < 4) memcpy(D(a) + i * 4, v, 4 * sizeof(double)); }
EXPORT void CSharp_Matrix4x4_setCol(void* a, uint j, void* v) { for (int i = 0; i < 4 && j < 4; ++i) D(a)[i * 4 + j] = D(v)[i]; }
EXPORT void CSharp_Matrix4x4_get__SWIG_0(void* a, void* q) { qput(q, m2q(D(a), 4)); }
EXPORT void CSharp_Matrix4x4_get__SWIG_1(void* a, void* o) { for (int i = 0; i < 3; ++i) memcpy(D(o) + i * 3, D(a) + i * 4, 3 * sizeof(double)); }
EXPORT void CSharp_Matrix4x4_get__SWIG_2(void* a, void* e) { q2euler(m2q(D(a), 4), D(e)); }
EXPORT void* CSharp_Matrix4x4_addTranslate__SWIG_0(void* a, void* t) { return CSharp_Matrix4x4_postMultTranslate(a, t); }
EXPORT void* CSharp_Matrix4x4_addTranslate__SWIG_1(void* a, double x, double y, double z) { D(a)[12] += x, D(a)[13] += y, D(a)[14] += z; return a; }
EXPORT void* CSharp_Matrix4x4_transform3x3__SWIG_1(void* a, void* v) { return CSharp_AffineMatrix4x4_transformVector(a, v); }
EXPORT void* CSharp_Matrix4x4_transform3x3__SWIG_0(void* a, void* v, void* out) { point(a, D(v), 0, D(out)); return out; }
EXPORT void* CSharp_Matrix4x4_transform3x3Inv__SWIG_0(void* a, void* v, void* out) {
  double r[3];
  for (int i = 0; i < 3; ++i) r[i] = D(a)[i * 4] * D(v)[0] + D(a)[i * 4 + 1] * D(v)[1] + D(a)[i * 4 + 2] * D(v)[2];
  memcpy(out, r, sizeof r);
  return out;
}
EXPORT void* CSharp_Matrix4x4_transform3x3Inv__SWIG_1(void* a, void* v) { return CSharp_Matrix4x4_transform3x3Inv__SWIG_0(a, v, rt_alloc("Vec3")); }

// ---- 3x3 matrices ----------------------------------------------------------------------------
#define MAT3(C)                                                                                             \
  EXPORT void* CSharp_new_##C##__SWIG_0() { return rt_alloc(#C); }                                          \
  EXPORT double CSharp_##C##_at(void* a, uint i, uint j) { return i < 3 && j < 3 ? D(a)[i * 3 + j] : 0; }   \
  EXPORT void* CSharp_##C##_Assign(void* a, void* b) { memcpy(a, b, 9 * sizeof(double)); return a; }       \
  EXPORT int CSharp_##C##_EqualWith(void* a, void* b) { return memcmp(a, b, 9 * sizeof(double)) == 0; }     \
  EXPORT int CSharp_##C##_NotEqualWith(void* a, void* b) { return !CSharp_##C##_EqualWith(a, b); }          \
  EXPORT int CSharp_##C##_isValid(void* a) { return finite(a, 9); }                                         \
  EXPORT int CSharp_##C##_isNaN(void* a) { return !finite(a, 9); }                                          \
  EXPORT int CSharp_##C##_isIdentity(void* a) { return M3(D(a)).isIdentity(0); }                            \
  EXPORT double CSharp_##C##_determinant(void* a) { return M3(D(a)).determinant(); }                        \
  EXPORT void* CSharp_##C##_inverse(void* a) { void* r = rt_alloc(#C); M3(D(r)) = M3(D(a)).inverse(); return r; } \
  EXPORT void* CSharp_##C##_transpose(void* a) { void* r = rt_alloc(#C); M3(D(r)) = M3(D(a)).transpose(); return r; } \
  EXPORT void CSharp_##C##_makeIdentity(void* a) { M3(D(a)).setIdentity(); }                                \
  EXPORT void CSharp_##C##_setIdentity(void* a) { M3(D(a)).setIdentity(); }                                 \
  EXPORT void* CSharp_##C##_getDiagonal(void* a) { return v3new(D(a)[0], D(a)[4], D(a)[8]); }

MAT3(Matrix3x3)
MAT3(SPDMatrix3x3)
MAT3(OrthoMatrix3x3)
static void* m3vec(void* a, void* v) {
  Eigen::Vector3d r = M3(D(a)) * Eigen::Vector3d(D(v));
  return v3new(r.x(), r.y(), r.z());
}
static void* m3diag(const char* c, void* v) { void* r = rt_alloc(c); D(r)[0] = D(v)[0], D(r)[4] = D(v)[1], D(r)[8] = D(v)[2]; return r; }
static void* m3from(const char* c, const double* m, int stride) {
  void* r = rt_alloc(c);
  for (int i = 0; i < 3; ++i) memcpy(D(r) + i * 3, m + i * stride, 3 * sizeof(double));
  return r;
}
static void* m3q(const char* c, void* q) { void* r = rt_alloc(c); q2m(qget(q), D(r), 3); return r; }
EXPORT void* CSharp_new_Matrix3x3__SWIG_1(void* m) { return m3from("Matrix3x3", D(m), 3); }
EXPORT void* CSharp_new_Matrix3x3__SWIG_2(double* m) { return m3from("Matrix3x3", m, 3); }
EXPORT void* CSharp_new_Matrix3x3__SWIG_3(void* q) { return m3q("Matrix3x3", q); }
EXPORT void* CSharp_new_Matrix3x3__SWIG_4(void* m) { return m3from("Matrix3x3", D(m), 3); }
EXPORT void* CSharp_new_Matrix3x3__SWIG_5(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8) {
  double m[9] = {a0, a1, a2, a3, a4, a5, a6, a7, a8};
  return m3from("Matrix3x3", m, 3);
}
EXPORT void* CSharp_new_Matrix3x3__SWIG_6(void* v) { return m3diag("Matrix3x3", v); }
EXPORT void CSharp_Matrix3x3_set__SWIG_4(void* a, double v, uint i, uint j) { if (i < 3 && j < 3) D(a)[i * 3 + j] = v; }
EXPORT void CSharp_Matrix3x3_set__SWIG_2(void* a, double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8) {
  double m[9] = {a0, a1, a2, a3, a4, a5, a6, a7, a8};
  memcpy(a, m, sizeof m);
}
EXPORT void* CSharp_Matrix3x3_Multiply__SWIG_0(void* a, double s) { void* r = rt_alloc("Matrix3x3"); M3(D(r)) = M3(D(a)) * s; return r; }
EXPORT void* CSharp_Matrix3x3_Multiply__SWIG_1(void* a, void* v) { return m3vec(a, v); }
EXPORT void* CSharp_Matrix3x3_Multiply__SWIG_2(void* a, void* b) { void* r = rt_alloc("Matrix3x3"); M3(D(r)) = M3(D(a)) * M3(D(b)); return r; }
EXPORT void* CSharp_Matrix3x3_Plus(void* a, void* b) { void* r = rt_alloc("Matrix3x3"); M3(D(r)) = M3(D(a)) + M3(D(b)); return r; }
EXPORT void* CSharp_Matrix3x3_Minus(void* a, void* b) { void* r = rt_alloc("Matrix3x3"); M3(D(r)) = M3(D(a)) - M3(D(b)); return r; }
EXPORT void* CSharp_new_SPDMatrix3x3__SWIG_1(void* m) { return m3from("SPDMatrix3x3", D(m), 3); }
EXPORT void* CSharp_new_SPDMatrix3x3__SWIG_2(double a0, double a1, double a2, double a3, double a4, double a5, double a6, double a7, double a8) {
  double m[9] = {a0, a1, a2, a3, a4, a5, a6, a7, a8};
  return m3from("SPDMatrix3x3", m, 3);
}
EXPORT void* CSharp_new_SPDMatrix3x3__SWIG_3(void* v) { return m3diag("SPDMatrix3x3", v); }
EXPORT void* CSharp_new_SPDMatrix3x3__SWIG_4(void* m) { return m3from("SPDMatrix3x3", D(m), 3); }
EXPORT void* CSharp_new_SPDMatrix3x3__SWIG_5(void* m) { return m3from("SPDMatrix3x3", D(m), 4); }
EXPORT void* CSharp_SPDMatrix3x3_Multiply__SWIG_1(void* a, void* v) { return m3vec(a, v); }
EXPORT void CSharp_SPDMatrix3x3_set__SWIG_3(void* a, void* v) { M3(D(a)).setZero(); D(a)[0] = D(v)[0], D(a)[4] = D(v)[1], D(a)[8] = D(v)[2]; }
EXPORT void* CSharp_new_OrthoMatrix3x3__SWIG_1(void* m) { return m3from("OrthoMatrix3x3", D(m), 3); }
EXPORT void* CSharp_new_OrthoMatrix3x3__SWIG_2(double* m) { return m3from("OrthoMatrix3x3", m, 3); }
EXPORT void* CSharp_new_OrthoMatrix3x3__SWIG_3(void* q) { return m3q("OrthoMatrix3x3", q); }
EXPORT void* CSharp_new_OrthoMatrix3x3__SWIG_4(void* e) { void* r = rt_alloc("OrthoMatrix3x3"); q2m(euler_q(e), D(r), 3); return r; }
EXPORT void* CSharp_OrthoMatrix3x3_Multiply__SWIG_0(void* a, void* v) { return m3vec(a, v); }
EXPORT void* CSharp_OrthoMatrix3x3_Multiply__SWIG_1(void* a, void* b) { void* r = rt_alloc("OrthoMatrix3x3"); M3(D(r)) = M3(D(a)) * M3(D(b)); return r; }
EXPORT void* CSharp_OrthoMatrix3x3_getRow(void* a, uint i) { return i < 3 ? v3new(D(a) + i * 3) : rt_alloc("Vec3"); }
EXPORT void CSharp_OrthoMatrix3x3_get__SWIG_0(void* a, void* q) { qput(q, m2q(D(a), 3)); }
EXPORT void CSharp_OrthoMatrix3x3_setRotate__SWIG_3(void* a, void* q) { q2m(qget(q), D(a), 3); }
EXPORT void* CSharp_OrthoMatrix3x3_set__SWIG_3(void* a, void* q) { q2m(qget(q), D(a), 3); return a; }

void mat_set_rotate(double* m, const double* q) { q2m(Q{q[0], q[1], q[2], q[3]}, m, 4); }
void mat_get_rotate(const double* m, double* q) { Q r = m2q(m, 4); q[0] = r.x, q[1] = r.y, q[2] = r.z, q[3] = r.w; }
void mat_point(const double* m, const double* p, double w, double* out) { point((void*)m, p, w, out); }
void mat_inverse(const double* m, double* out) { Eigen::Matrix4d t = M4((double*)m).inverse(); M4 o(out); o = t; }
void euler_to_quat(const double* e, double* q) { Q r = euler2q(e[0], e[1], e[2]); q[0] = r.x, q[1] = r.y, q[2] = r.z, q[3] = r.w; }
void ortho_to_quat(const double* m3, double* q) { Q r = m2q(m3, 3); q[0] = r.x, q[1] = r.y, q[2] = r.z, q[3] = r.w; }

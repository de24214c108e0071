using System;
using System.Runtime.InteropServices;

namespace agx {

internal partial class agxSWIGPINVOKE : agx.SWIGPINVOKEBase {
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AffineMatrix4x4__SWIG_8")]
  public static extern IntPtr new_AffineMatrix4x4__SWIG_8(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11, double jarg12, double jarg13, double jarg14, double jarg15, double jarg16);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_inverse")]
  public static extern IntPtr AffineMatrix4x4_inverse(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_getInvTranslate")]
  public static extern IntPtr AffineMatrix4x4_getInvTranslate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_set__SWIG_0")]
  public static extern IntPtr AffineMatrix4x4_set__SWIG_0(HandleRef jarg1, ref double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_set__SWIG_1")]
  public static extern IntPtr AffineMatrix4x4_set__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11, double jarg12, double jarg13, double jarg14, double jarg15, double jarg16, double jarg17);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_set__SWIG_2")]
  public static extern IntPtr AffineMatrix4x4_set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_set__SWIG_3")]
  public static extern IntPtr AffineMatrix4x4_set__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_set__SWIG_4")]
  public static extern IntPtr AffineMatrix4x4_set__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_setRotate__SWIG_0")]
  public static extern IntPtr AffineMatrix4x4_setRotate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_setRotate__SWIG_1")]
  public static extern IntPtr AffineMatrix4x4_setRotate__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_setRotate__SWIG_2")]
  public static extern IntPtr AffineMatrix4x4_setRotate__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_SWIGUpcast")]
  public static extern IntPtr AffineMatrix4x4_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_setRotate__SWIG_3")]
  public static extern IntPtr AffineMatrix4x4_setRotate__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_setRotate__SWIG_4")]
  public static extern IntPtr AffineMatrix4x4_setRotate__SWIG_4(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_setRotate__SWIG_5")]
  public static extern IntPtr AffineMatrix4x4_setRotate__SWIG_5(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_setRotate__SWIG_6")]
  public static extern IntPtr AffineMatrix4x4_setRotate__SWIG_6(HandleRef jarg1, double jarg2, HandleRef jarg3, double jarg4, HandleRef jarg5, double jarg6, HandleRef jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_setTranslate__SWIG_0")]
  public static extern IntPtr AffineMatrix4x4_setTranslate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_setTranslate__SWIG_1")]
  public static extern IntPtr AffineMatrix4x4_setTranslate__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_setIdentity")]
  public static extern IntPtr AffineMatrix4x4_setIdentity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_crossMatrix")]
  public static extern IntPtr AffineMatrix4x4_crossMatrix(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_translate__SWIG_0")]
  public static extern IntPtr AffineMatrix4x4_translate__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_translate__SWIG_1")]
  public static extern IntPtr AffineMatrix4x4_translate__SWIG_1(double jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_rotate__SWIG_0")]
  public static extern IntPtr AffineMatrix4x4_rotate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_rotate__SWIG_1")]
  public static extern IntPtr AffineMatrix4x4_rotate__SWIG_1(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_rotate__SWIG_2")]
  public static extern IntPtr AffineMatrix4x4_rotate__SWIG_2(double jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_rotate__SWIG_3")]
  public static extern IntPtr AffineMatrix4x4_rotate__SWIG_3(double jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4, double jarg5, HandleRef jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_Multiply__SWIG_0")]
  public static extern IntPtr AffineMatrix4x4_Multiply__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_Multiply__SWIG_1")]
  public static extern IntPtr AffineMatrix4x4_Multiply__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_Assign")]
  public static extern IntPtr AffineMatrix4x4_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_Multiply__SWIG_2")]
  public static extern IntPtr AffineMatrix4x4_Multiply__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_Multiply__SWIG_3")]
  public static extern IntPtr AffineMatrix4x4_Multiply__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_MultiplyAssign")]
  public static extern void AffineMatrix4x4_MultiplyAssign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_EqualWith")]
  public static extern bool AffineMatrix4x4_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_NotEqualWith")]
  public static extern bool AffineMatrix4x4_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_transformPoint")]
  public static extern IntPtr AffineMatrix4x4_transformPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_transformVector")]
  public static extern IntPtr AffineMatrix4x4_transformVector(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_mult")]
  public static extern void AffineMatrix4x4_mult(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_multSSE")]
  public static extern void AffineMatrix4x4_multSSE(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_preMult__SWIG_1")]
  public static extern void AffineMatrix4x4_preMult__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_postMult__SWIG_1")]
  public static extern void AffineMatrix4x4_postMult__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_preMultTranslate")]
  public static extern IntPtr AffineMatrix4x4_preMultTranslate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_postMultTranslate")]
  public static extern IntPtr AffineMatrix4x4_postMultTranslate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_at")]
  public static extern double AffineMatrix4x4_at(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4_set__SWIG_5")]
  public static extern void AffineMatrix4x4_set__SWIG_5(HandleRef jarg1, double jarg2, uint jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_AffineMatrix4x4")]
  public static extern void delete_AffineMatrix4x4(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AffineMatrix4x4__SWIG_0")]
  public static extern IntPtr new_AffineMatrix4x4__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AffineMatrix4x4__SWIG_1")]
  public static extern IntPtr new_AffineMatrix4x4__SWIG_1(ref double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AffineMatrix4x4__SWIG_2")]
  public static extern IntPtr new_AffineMatrix4x4__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AffineMatrix4x4__SWIG_3")]
  public static extern IntPtr new_AffineMatrix4x4__SWIG_3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AffineMatrix4x4__SWIG_4")]
  public static extern IntPtr new_AffineMatrix4x4__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AffineMatrix4x4__SWIG_5")]
  public static extern IntPtr new_AffineMatrix4x4__SWIG_5(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AffineMatrix4x4__SWIG_6")]
  public static extern IntPtr new_AffineMatrix4x4__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AffineMatrix4x4__SWIG_7")]
  public static extern IntPtr new_AffineMatrix4x4__SWIG_7(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_getitemcopy")]
  public static extern IntPtr AffineMatrix4x4PtrVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_getitem")]
  public static extern IntPtr AffineMatrix4x4PtrVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_setitem")]
  public static extern void AffineMatrix4x4PtrVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_AddRange")]
  public static extern void AffineMatrix4x4PtrVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_GetRange")]
  public static extern IntPtr AffineMatrix4x4PtrVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_Insert")]
  public static extern void AffineMatrix4x4PtrVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_InsertRange")]
  public static extern void AffineMatrix4x4PtrVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_RemoveAt")]
  public static extern void AffineMatrix4x4PtrVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_RemoveRange")]
  public static extern void AffineMatrix4x4PtrVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_Repeat")]
  public static extern IntPtr AffineMatrix4x4PtrVector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_Reverse__SWIG_0")]
  public static extern void AffineMatrix4x4PtrVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_Reverse__SWIG_1")]
  public static extern void AffineMatrix4x4PtrVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_SetRange")]
  public static extern void AffineMatrix4x4PtrVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_Contains")]
  public static extern bool AffineMatrix4x4PtrVector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_IndexOf")]
  public static extern int AffineMatrix4x4PtrVector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_LastIndexOf")]
  public static extern int AffineMatrix4x4PtrVector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_Remove")]
  public static extern bool AffineMatrix4x4PtrVector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_AffineMatrix4x4PtrVector")]
  public static extern void delete_AffineMatrix4x4PtrVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_Clear")]
  public static extern void AffineMatrix4x4PtrVector_Clear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_Add")]
  public static extern void AffineMatrix4x4PtrVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_size")]
  public static extern uint AffineMatrix4x4PtrVector_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_capacity")]
  public static extern uint AffineMatrix4x4PtrVector_capacity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4PtrVector_reserve")]
  public static extern void AffineMatrix4x4PtrVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AffineMatrix4x4PtrVector__SWIG_0")]
  public static extern IntPtr new_AffineMatrix4x4PtrVector__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AffineMatrix4x4PtrVector__SWIG_1")]
  public static extern IntPtr new_AffineMatrix4x4PtrVector__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AffineMatrix4x4PtrVector__SWIG_2")]
  public static extern IntPtr new_AffineMatrix4x4PtrVector__SWIG_2(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_setitem")]
  public static extern void AffineMatrix4x4Vector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_AddRange")]
  public static extern void AffineMatrix4x4Vector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_GetRange")]
  public static extern IntPtr AffineMatrix4x4Vector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_Insert")]
  public static extern void AffineMatrix4x4Vector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_InsertRange")]
  public static extern void AffineMatrix4x4Vector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_RemoveAt")]
  public static extern void AffineMatrix4x4Vector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_RemoveRange")]
  public static extern void AffineMatrix4x4Vector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_Repeat")]
  public static extern IntPtr AffineMatrix4x4Vector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_Reverse__SWIG_0")]
  public static extern void AffineMatrix4x4Vector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_Reverse__SWIG_1")]
  public static extern void AffineMatrix4x4Vector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_SetRange")]
  public static extern void AffineMatrix4x4Vector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_AffineMatrix4x4Vector")]
  public static extern void delete_AffineMatrix4x4Vector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_Clear")]
  public static extern void AffineMatrix4x4Vector_Clear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_Add")]
  public static extern void AffineMatrix4x4Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_size")]
  public static extern uint AffineMatrix4x4Vector_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_capacity")]
  public static extern uint AffineMatrix4x4Vector_capacity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_reserve")]
  public static extern void AffineMatrix4x4Vector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AffineMatrix4x4Vector__SWIG_0")]
  public static extern IntPtr new_AffineMatrix4x4Vector__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AffineMatrix4x4Vector__SWIG_1")]
  public static extern IntPtr new_AffineMatrix4x4Vector__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AffineMatrix4x4Vector__SWIG_2")]
  public static extern IntPtr new_AffineMatrix4x4Vector__SWIG_2(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_getitemcopy")]
  public static extern IntPtr AffineMatrix4x4Vector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AffineMatrix4x4Vector_getitem")]
  public static extern IntPtr AffineMatrix4x4Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Angle_SWIGUpcast")]
  public static extern IntPtr Angle_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Angle")]
  public static extern void delete_Angle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Angle_transform")]
  public static extern void Angle_transform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Angle_getAxis")]
  public static extern int Angle_getAxis(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Angle_getType")]
  public static extern int Angle_getType(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Angle_getValue")]
  public static extern double Angle_getValue(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Angle_getDir")]
  public static extern IntPtr Angle_getDir(HandleRef jarg1, HandleRef jarg2, ulong jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Angle_storeLightData")]
  public static extern void Angle_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Angle_restoreLightData")]
  public static extern void Angle_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AngularLockJoint_SWIGUpcast")]
  public static extern IntPtr AngularLockJoint_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AngularLockJoint__SWIG_0")]
  public static extern IntPtr new_AngularLockJoint__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AngularLockJoint__SWIG_1")]
  public static extern IntPtr new_AngularLockJoint__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AngularLockJoint__SWIG_2")]
  public static extern IntPtr new_AngularLockJoint__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AngularLockJoint__SWIG_3")]
  public static extern IntPtr new_AngularLockJoint__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AngularLockJoint__SWIG_4")]
  public static extern IntPtr new_AngularLockJoint__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AngularLockJoint_getNumDOF")]
  public static extern int AngularLockJoint_getNumDOF(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AngularLockJoint_render")]
  public static extern void AngularLockJoint_render(HandleRef jarg1, HandleRef jarg2, float jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attachment_getDistance")]
  public static extern double Attachment_getDistance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attachment_getLinearDistance")]
  public static extern double Attachment_getLinearDistance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attachment_getLinearSpeed")]
  public static extern double Attachment_getLinearSpeed(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attachment_getAngularSpeed")]
  public static extern double Attachment_getAngularSpeed(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attachment_getLinearVelocity")]
  public static extern IntPtr Attachment_getLinearVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attachment_getAngularVelocity")]
  public static extern IntPtr Attachment_getAngularVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attachment_createAttachmentBase__SWIG_0")]
  public static extern void Attachment_createAttachmentBase__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attachment_createAttachmentBase__SWIG_1")]
  public static extern void Attachment_createAttachmentBase__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Attachment")]
  public static extern IntPtr new_Attachment(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attachment_transform")]
  public static extern void Attachment_transform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attachment_objectDeleted")]
  public static extern bool Attachment_objectDeleted(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attachment_valid")]
  public static extern bool Attachment_valid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attachment_get")]
  public static extern IntPtr Attachment_get(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attachment_getLocal")]
  public static extern IntPtr Attachment_getLocal(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attachment_SWIGUpcast")]
  public static extern IntPtr Attachment_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attachment_setFrame")]
  public static extern void Attachment_setFrame(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Attachment_getFrame")]
  public static extern IntPtr Attachment_getFrame(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AttachmentPair_get")]
  public static extern IntPtr AttachmentPair_get(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AttachmentPair_storeLightData")]
  public static extern void AttachmentPair_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AttachmentPair_restoreLightData")]
  public static extern void AttachmentPair_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AttachmentPair_CustomData_SWIGUpcast")]
  public static extern IntPtr AttachmentPair_CustomData_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AttachmentPair_CustomData_transform")]
  public static extern void AttachmentPair_CustomData_transform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_AttachmentPair")]
  public static extern void delete_AttachmentPair(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AttachmentPair")]
  public static extern IntPtr new_AttachmentPair();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AttachmentPair_set")]
  public static extern void AttachmentPair_set(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AttachmentPair_add")]
  public static extern void AttachmentPair_add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AttachmentPair_getAngle")]
  public static extern IntPtr AttachmentPair_getAngle(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AttachmentPair_getAngles")]
  public static extern IntPtr AttachmentPair_getAngles(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AttachmentPair_hasAngle")]
  public static extern bool AttachmentPair_hasAngle(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AttachmentPair_setCustomData")]
  public static extern void AttachmentPair_setCustomData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AttachmentPair_getCustomData")]
  public static extern IntPtr AttachmentPair_getCustomData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AttachmentPair_valid")]
  public static extern bool AttachmentPair_valid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AttachmentPair_transform")]
  public static extern void AttachmentPair_transform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AttachmentPair_rebind")]
  public static extern bool AttachmentPair_rebind(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_AutoInit")]
  public static extern void delete_AutoInit(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_AutoInit")]
  public static extern IntPtr new_AutoInit();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BallJoint_SWIGUpcast")]
  public static extern IntPtr BallJoint_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BallJoint__SWIG_0")]
  public static extern IntPtr new_BallJoint__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BallJoint__SWIG_1")]
  public static extern IntPtr new_BallJoint__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BallJoint__SWIG_2")]
  public static extern IntPtr new_BallJoint__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BallJoint__SWIG_3")]
  public static extern IntPtr new_BallJoint__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BallJoint__SWIG_4")]
  public static extern IntPtr new_BallJoint__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BallJoint__SWIG_5")]
  public static extern IntPtr new_BallJoint__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BallJoint__SWIG_6")]
  public static extern IntPtr new_BallJoint__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BallJoint__SWIG_7")]
  public static extern IntPtr new_BallJoint__SWIG_7(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BallJoint_getNumDOF")]
  public static extern int BallJoint_getNumDOF(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BallJointFrame_SWIGUpcast")]
  public static extern IntPtr BallJointFrame_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_BallJointFrame")]
  public static extern void delete_BallJointFrame(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BallJointFrame__SWIG_0")]
  public static extern IntPtr new_BallJointFrame__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BallJointFrame__SWIG_1")]
  public static extern IntPtr new_BallJointFrame__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BallJointFrame_setCenter")]
  public static extern void BallJointFrame_setCenter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BallJointFrame_getCenter")]
  public static extern IntPtr BallJointFrame_getCenter(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BasicControllerConstraint_SWIGUpcast")]
  public static extern IntPtr BasicControllerConstraint_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_BasicControllerConstraint")]
  public static extern void delete_BasicControllerConstraint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BasicControllerConstraint_getAngle")]
  public static extern double BasicControllerConstraint_getAngle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BasicControllerConstraint1ConstraintAngleBasedData_SWIGUpcast")]
  public static extern IntPtr BasicControllerConstraint1ConstraintAngleBasedData_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_BasicControllerConstraint1ConstraintAngleBasedData")]
  public static extern void delete_BasicControllerConstraint1ConstraintAngleBasedData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BasicControllerConstraint1ConstraintAngleBasedData_setAttachmentPair")]
  public static extern void BasicControllerConstraint1ConstraintAngleBasedData_setAttachmentPair(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_BlockStructure")]
  public static extern void delete_BlockStructure(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BlockStructure")]
  public static extern IntPtr new_BlockStructure();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BlockStructure_setNumBlocks")]
  public static extern void BlockStructure_setNumBlocks(HandleRef jarg1, ushort jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BlockStructure_setNumRows")]
  public static extern void BlockStructure_setNumRows(HandleRef jarg1, ushort jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BlockStructure_getNumBlocks")]
  public static extern ushort BlockStructure_getNumBlocks(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BlockStructure_getNumRows")]
  public static extern ushort BlockStructure_getNumRows(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BlockStructure_blocks__SWIG_0")]
  public static extern IntPtr BlockStructure_blocks__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BlockStructure_rows__SWIG_0")]
  public static extern IntPtr BlockStructure_rows__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BlockStructure_dynBlocks__SWIG_0")]
  public static extern IntPtr BlockStructure_dynBlocks__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BlockStructure_kinBlocks")]
  public static extern ushort BlockStructure_kinBlocks(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BlockStructure_reset")]
  public static extern void BlockStructure_reset(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound1_contains")]
  public static extern bool Bound1_contains(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound1_calculateOverlap")]
  public static extern IntPtr Bound1_calculateOverlap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound1_hasOverlap")]
  public static extern bool Bound1_hasOverlap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound1_translate")]
  public static extern IntPtr Bound1_translate(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound1_EqualWith")]
  public static extern bool Bound1_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound1_NotEqualWith")]
  public static extern bool Bound1_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound1_Assign")]
  public static extern IntPtr Bound1_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound1_isValid")]
  public static extern bool Bound1_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Bound1")]
  public static extern void delete_Bound1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Bound1__SWIG_0")]
  public static extern IntPtr new_Bound1__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Bound1__SWIG_1")]
  public static extern IntPtr new_Bound1__SWIG_1(double jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Bound1__SWIG_2")]
  public static extern IntPtr new_Bound1__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound1_min__SWIG_0")]
  public static extern double Bound1_min__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound1_max__SWIG_0")]
  public static extern double Bound1_max__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound1_size")]
  public static extern double Bound1_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound1_mid")]
  public static extern double Bound1_mid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound1_set")]
  public static extern void Bound1_set(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound2_calculateOverlap")]
  public static extern IntPtr Bound2_calculateOverlap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound2_hasOverlap")]
  public static extern bool Bound2_hasOverlap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound2_translate")]
  public static extern IntPtr Bound2_translate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound2_EqualWith")]
  public static extern bool Bound2_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound2_NotEqualWith")]
  public static extern bool Bound2_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound2_Assign")]
  public static extern IntPtr Bound2_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound2_isValid")]
  public static extern bool Bound2_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Bound2")]
  public static extern void delete_Bound2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Bound2__SWIG_0")]
  public static extern IntPtr new_Bound2__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Bound2__SWIG_1")]
  public static extern IntPtr new_Bound2__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Bound2__SWIG_2")]
  public static extern IntPtr new_Bound2__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound2_min__SWIG_0")]
  public static extern IntPtr Bound2_min__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound2_max__SWIG_0")]
  public static extern IntPtr Bound2_max__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound2_size")]
  public static extern IntPtr Bound2_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound2_mid")]
  public static extern IntPtr Bound2_mid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound2_set")]
  public static extern void Bound2_set(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound2_contains")]
  public static extern bool Bound2_contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound3_calculateOverlap")]
  public static extern IntPtr Bound3_calculateOverlap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound3_hasOverlap")]
  public static extern bool Bound3_hasOverlap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound3_translate")]
  public static extern IntPtr Bound3_translate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound3_EqualWith")]
  public static extern bool Bound3_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound3_NotEqualWith")]
  public static extern bool Bound3_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound3_Assign")]
  public static extern IntPtr Bound3_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound3_isValid")]
  public static extern bool Bound3_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Bound3")]
  public static extern void delete_Bound3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Bound3__SWIG_0")]
  public static extern IntPtr new_Bound3__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Bound3__SWIG_1")]
  public static extern IntPtr new_Bound3__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Bound3__SWIG_2")]
  public static extern IntPtr new_Bound3__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound3_min__SWIG_0")]
  public static extern IntPtr Bound3_min__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound3_max__SWIG_0")]
  public static extern IntPtr Bound3_max__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound3_size")]
  public static extern IntPtr Bound3_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound3_mid")]
  public static extern IntPtr Bound3_mid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound3_set")]
  public static extern void Bound3_set(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Bound3_contains")]
  public static extern bool Bound3_contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BoxFrictionModel_SWIGUpcast")]
  public static extern IntPtr BoxFrictionModel_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BoxFrictionModel__SWIG_0")]
  public static extern IntPtr new_BoxFrictionModel__SWIG_0(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BoxFrictionModel__SWIG_1")]
  public static extern IntPtr new_BoxFrictionModel__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BoxFrictionModel_calculateNormalForce")]
  public static extern double BoxFrictionModel_calculateNormalForce(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6, double jarg7, uint jarg8);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BulkMaterial_isDirty")]
  public static extern bool BulkMaterial_isDirty(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BulkMaterial_SWIGUpcast")]
  public static extern IntPtr BulkMaterial_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_BulkMaterial")]
  public static extern IntPtr new_BulkMaterial();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BulkMaterial_setDensity")]
  public static extern void BulkMaterial_setDensity(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BulkMaterial_getDensity")]
  public static extern double BulkMaterial_getDensity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BulkMaterial_setYoungsModulus")]
  public static extern void BulkMaterial_setYoungsModulus(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BulkMaterial_getYoungsModulus")]
  public static extern double BulkMaterial_getYoungsModulus(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BulkMaterial_setPoissonsRatio")]
  public static extern void BulkMaterial_setPoissonsRatio(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BulkMaterial_getPoissonsRatio")]
  public static extern double BulkMaterial_getPoissonsRatio(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BulkMaterial_getDamping")]
  public static extern double BulkMaterial_getDamping(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BulkMaterial_setDamping")]
  public static extern void BulkMaterial_setDamping(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BulkMaterial_copy")]
  public static extern void BulkMaterial_copy(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BulkMaterial_setViscosity")]
  public static extern void BulkMaterial_setViscosity(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BulkMaterial_getViscosity")]
  public static extern double BulkMaterial_getViscosity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_setContainer")]
  public static extern void ByteAllocator_setContainer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_standaloneAllocateBytes__SWIG_0")]
  public static extern IntPtr ByteAllocator_standaloneAllocateBytes__SWIG_0(uint jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_standaloneAllocateBytes__SWIG_1")]
  public static extern IntPtr ByteAllocator_standaloneAllocateBytes__SWIG_1(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_standaloneDeallocateTypes")]
  public static extern void ByteAllocator_standaloneDeallocateTypes(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_initMemoryFlag_set")]
  public static extern void ByteAllocator_initMemoryFlag_set(bool jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_initMemoryFlag_get")]
  public static extern bool ByteAllocator_initMemoryFlag_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_allocatedMemoryPattern_set")]
  public static extern void ByteAllocator_allocatedMemoryPattern_set(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_allocatedMemoryPattern_get")]
  public static extern uint ByteAllocator_allocatedMemoryPattern_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_deallocatedMemoryPattern_set")]
  public static extern void ByteAllocator_deallocatedMemoryPattern_set(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_deallocatedMemoryPattern_get")]
  public static extern uint ByteAllocator_deallocatedMemoryPattern_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_initMemory")]
  public static extern void ByteAllocator_initMemory(IntPtr jarg1, uint jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_swap")]
  public static extern void ByteAllocator_swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ByteAllocator")]
  public static extern void delete_ByteAllocator(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ByteAllocator__SWIG_0")]
  public static extern IntPtr new_ByteAllocator__SWIG_0(string jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ByteAllocator__SWIG_1")]
  public static extern IntPtr new_ByteAllocator__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ByteAllocator__SWIG_2")]
  public static extern IntPtr new_ByteAllocator__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_Assign")]
  public static extern IntPtr ByteAllocator_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_getName")]
  public static extern string ByteAllocator_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_allocateBytes__SWIG_0")]
  public static extern IntPtr ByteAllocator_allocateBytes__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_allocateBytes__SWIG_1")]
  public static extern IntPtr ByteAllocator_allocateBytes__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_deallocateBytes__SWIG_0")]
  public static extern void ByteAllocator_deallocateBytes__SWIG_0(HandleRef jarg1, IntPtr jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ByteAllocator_deallocateBytes__SWIG_1")]
  public static extern void ByteAllocator_deallocateBytes__SWIG_1(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_setForceRange__SWIG_0")]
  public static extern void Constraint_setForceRange__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_setForceRange__SWIG_1")]
  public static extern void Constraint_setForceRange__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_setForceRange__SWIG_2")]
  public static extern void Constraint_setForceRange__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getForceRange__SWIG_0")]
  public static extern IntPtr Constraint_getForceRange__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getForceRange__SWIG_1")]
  public static extern IntPtr Constraint_getForceRange__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getCurrentForce")]
  public static extern double Constraint_getCurrentForce(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getRegularizationParameters__SWIG_0")]
  public static extern IntPtr Constraint_getRegularizationParameters__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_SWIGUpcast")]
  public static extern IntPtr Constraint_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getValid")]
  public static extern bool Constraint_getValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_render")]
  public static extern void Constraint_render(HandleRef jarg1, HandleRef jarg2, float jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getRep__SWIG_0")]
  public static extern IntPtr Constraint_getRep__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getEntityId")]
  public static extern uint Constraint_getEntityId(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_setEnable")]
  public static extern void Constraint_setEnable(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getEnable")]
  public static extern bool Constraint_getEnable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_isEnabled")]
  public static extern bool Constraint_isEnabled(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getNumDOF")]
  public static extern int Constraint_getNumDOF(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_setSolveType")]
  public static extern void Constraint_setSolveType(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getSolveType")]
  public static extern int Constraint_getSolveType(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getAttachment__SWIG_0")]
  public static extern IntPtr Constraint_getAttachment__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getAttachment__SWIG_1")]
  public static extern IntPtr Constraint_getAttachment__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getAttachmentPair")]
  public static extern IntPtr Constraint_getAttachmentPair(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_setEnableDebugRendering")]
  public static extern void Constraint_setEnableDebugRendering(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getEnableDebugRendering")]
  public static extern bool Constraint_getEnableDebugRendering(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_setEnableComputeForces")]
  public static extern void Constraint_setEnableComputeForces(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getEnableComputeForces")]
  public static extern bool Constraint_getEnableComputeForces(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getLastForce__SWIG_0")]
  public static extern bool Constraint_getLastForce__SWIG_0(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getLastForce__SWIG_1")]
  public static extern bool Constraint_getLastForce__SWIG_1(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getLastForce__SWIG_2")]
  public static extern bool Constraint_getLastForce__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getLastForce__SWIG_3")]
  public static extern bool Constraint_getLastForce__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_addElementaryConstraint")]
  public static extern bool Constraint_addElementaryConstraint(HandleRef jarg1, byte[] jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_addSecondaryConstraint")]
  public static extern bool Constraint_addSecondaryConstraint(HandleRef jarg1, byte[] jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_removeElementaryConstraint__SWIG_0")]
  public static extern bool Constraint_removeElementaryConstraint__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_removeSecondaryConstraint__SWIG_0")]
  public static extern bool Constraint_removeSecondaryConstraint__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_removeElementaryConstraint__SWIG_1")]
  public static extern bool Constraint_removeElementaryConstraint__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_removeSecondaryConstraint__SWIG_1")]
  public static extern bool Constraint_removeSecondaryConstraint__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getElementaryConstraint")]
  public static extern IntPtr Constraint_getElementaryConstraint(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getElementaryConstraintGivenName")]
  public static extern IntPtr Constraint_getElementaryConstraintGivenName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getSecondaryConstraint")]
  public static extern IntPtr Constraint_getSecondaryConstraint(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getSecondaryConstraintGivenName")]
  public static extern IntPtr Constraint_getSecondaryConstraintGivenName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getNumElementaryConstraints")]
  public static extern uint Constraint_getNumElementaryConstraints(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getNumSecondaryConstraints")]
  public static extern uint Constraint_getNumSecondaryConstraints(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_calculateFramesFromWorld")]
  public static extern bool Constraint_calculateFramesFromWorld(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_calculateFramesFromBody")]
  public static extern bool Constraint_calculateFramesFromBody(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_storeLightData")]
  public static extern void Constraint_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_restoreLightData")]
  public static extern void Constraint_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_rebind")]
  public static extern bool Constraint_rebind(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getNumBodies")]
  public static extern uint Constraint_getNumBodies(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getBodyAt__SWIG_0")]
  public static extern IntPtr Constraint_getBodyAt__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_setCompliance__SWIG_0")]
  public static extern void Constraint_setCompliance__SWIG_0(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_setCompliance__SWIG_1")]
  public static extern void Constraint_setCompliance__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getCompliance")]
  public static extern double Constraint_getCompliance(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_setDamping__SWIG_0")]
  public static extern void Constraint_setDamping__SWIG_0(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_setDamping__SWIG_1")]
  public static extern void Constraint_setDamping__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint_getDamping")]
  public static extern double Constraint_getDamping(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintAngleBasedData_SWIGUpcast")]
  public static extern IntPtr ConstraintAngleBasedData_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ConstraintAngleBasedData")]
  public static extern void delete_ConstraintAngleBasedData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintAngleBasedData__SWIG_0")]
  public static extern IntPtr new_ConstraintAngleBasedData__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintAngleBasedData__SWIG_1")]
  public static extern IntPtr new_ConstraintAngleBasedData__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintAngleBasedData_getAngle")]
  public static extern IntPtr ConstraintAngleBasedData_getAngle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintAngleBasedData_getDir1")]
  public static extern IntPtr ConstraintAngleBasedData_getDir1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintAngleBasedData_getDir2")]
  public static extern IntPtr ConstraintAngleBasedData_getDir2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_body1Force_set")]
  public static extern void ConstraintForcesData_body1Force_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_body1Force_get")]
  public static extern IntPtr ConstraintForcesData_body1Force_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_body2Force_set")]
  public static extern void ConstraintForcesData_body2Force_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_body2Force_get")]
  public static extern IntPtr ConstraintForcesData_body2Force_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_body1Torque_set")]
  public static extern void ConstraintForcesData_body1Torque_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_body1Torque_get")]
  public static extern IntPtr ConstraintForcesData_body1Torque_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_body2Torque_set")]
  public static extern void ConstraintForcesData_body2Torque_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_body2Torque_get")]
  public static extern IntPtr ConstraintForcesData_body2Torque_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_motor1Force_set")]
  public static extern void ConstraintForcesData_motor1Force_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_motor1Force_get")]
  public static extern IntPtr ConstraintForcesData_motor1Force_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_motor2Force_set")]
  public static extern void ConstraintForcesData_motor2Force_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_motor2Force_get")]
  public static extern IntPtr ConstraintForcesData_motor2Force_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_SWIGUpcast")]
  public static extern IntPtr ConstraintForcesData_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_lock1Force_set")]
  public static extern void ConstraintForcesData_lock1Force_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_lock1Force_get")]
  public static extern IntPtr ConstraintForcesData_lock1Force_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_lock2Force_set")]
  public static extern void ConstraintForcesData_lock2Force_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_lock2Force_get")]
  public static extern IntPtr ConstraintForcesData_lock2Force_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_range1Force_set")]
  public static extern void ConstraintForcesData_range1Force_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_range1Force_get")]
  public static extern IntPtr ConstraintForcesData_range1Force_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_range2Force_set")]
  public static extern void ConstraintForcesData_range2Force_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_range2Force_get")]
  public static extern IntPtr ConstraintForcesData_range2Force_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_angle1_set")]
  public static extern void ConstraintForcesData_angle1_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_angle1_get")]
  public static extern IntPtr ConstraintForcesData_angle1_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_angle2_set")]
  public static extern void ConstraintForcesData_angle2_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_angle2_get")]
  public static extern IntPtr ConstraintForcesData_angle2_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_currentSpeed1_set")]
  public static extern void ConstraintForcesData_currentSpeed1_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_currentSpeed1_get")]
  public static extern IntPtr ConstraintForcesData_currentSpeed1_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_currentSpeed2_set")]
  public static extern void ConstraintForcesData_currentSpeed2_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_currentSpeed2_get")]
  public static extern IntPtr ConstraintForcesData_currentSpeed2_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_violation_set")]
  public static extern void ConstraintForcesData_violation_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_violation_get")]
  public static extern IntPtr ConstraintForcesData_violation_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintForcesData")]
  public static extern IntPtr new_ConstraintForcesData();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_instance_set")]
  public static extern void ConstraintForcesData_instance_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_instance_get")]
  public static extern IntPtr ConstraintForcesData_instance_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_name_set")]
  public static extern void ConstraintForcesData_name_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_name_get")]
  public static extern IntPtr ConstraintForcesData_name_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_type_set")]
  public static extern void ConstraintForcesData_type_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesData_type_get")]
  public static extern IntPtr ConstraintForcesData_type_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_body1Torque__SWIG_0")]
  public static extern IntPtr ConstraintForcesInstance_body1Torque__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_body2Torque__SWIG_0")]
  public static extern IntPtr ConstraintForcesInstance_body2Torque__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_motor1Force__SWIG_0")]
  public static extern IntPtr ConstraintForcesInstance_motor1Force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_motor2Force__SWIG_0")]
  public static extern IntPtr ConstraintForcesInstance_motor2Force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_lock1Force__SWIG_0")]
  public static extern IntPtr ConstraintForcesInstance_lock1Force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_lock2Force__SWIG_0")]
  public static extern IntPtr ConstraintForcesInstance_lock2Force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_range1Force__SWIG_0")]
  public static extern IntPtr ConstraintForcesInstance_range1Force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_range2Force__SWIG_0")]
  public static extern IntPtr ConstraintForcesInstance_range2Force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_angle1__SWIG_0")]
  public static extern IntPtr ConstraintForcesInstance_angle1__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_angle2__SWIG_0")]
  public static extern IntPtr ConstraintForcesInstance_angle2__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_currentSpeed1__SWIG_0")]
  public static extern IntPtr ConstraintForcesInstance_currentSpeed1__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_SWIGUpcast")]
  public static extern IntPtr ConstraintForcesInstance_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_currentSpeed2__SWIG_0")]
  public static extern IntPtr ConstraintForcesInstance_currentSpeed2__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_violation__SWIG_0")]
  public static extern IntPtr ConstraintForcesInstance_violation__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ConstraintForcesInstance")]
  public static extern void delete_ConstraintForcesInstance(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintForcesInstance__SWIG_0")]
  public static extern IntPtr new_ConstraintForcesInstance__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintForcesInstance__SWIG_1")]
  public static extern IntPtr new_ConstraintForcesInstance__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintForcesInstance__SWIG_2")]
  public static extern IntPtr new_ConstraintForcesInstance__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintForcesInstance__SWIG_3")]
  public static extern IntPtr new_ConstraintForcesInstance__SWIG_3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_name__SWIG_0")]
  public static extern IntPtr ConstraintForcesInstance_name__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_type__SWIG_0")]
  public static extern IntPtr ConstraintForcesInstance_type__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_body1Force__SWIG_0")]
  public static extern IntPtr ConstraintForcesInstance_body1Force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesInstance_body2Force__SWIG_0")]
  public static extern IntPtr ConstraintForcesInstance_body2Force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_typeAttribute_set")]
  public static extern void ConstraintForcesModel_typeAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_typeAttribute_get")]
  public static extern IntPtr ConstraintForcesModel_typeAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_body1ForceAttribute_set")]
  public static extern void ConstraintForcesModel_body1ForceAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_body1ForceAttribute_get")]
  public static extern IntPtr ConstraintForcesModel_body1ForceAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_body2ForceAttribute_set")]
  public static extern void ConstraintForcesModel_body2ForceAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_body2ForceAttribute_get")]
  public static extern IntPtr ConstraintForcesModel_body2ForceAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_body1TorqueAttribute_set")]
  public static extern void ConstraintForcesModel_body1TorqueAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_body1TorqueAttribute_get")]
  public static extern IntPtr ConstraintForcesModel_body1TorqueAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_body2TorqueAttribute_set")]
  public static extern void ConstraintForcesModel_body2TorqueAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_body2TorqueAttribute_get")]
  public static extern IntPtr ConstraintForcesModel_body2TorqueAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_motor1ForceAttribute_set")]
  public static extern void ConstraintForcesModel_motor1ForceAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_motor1ForceAttribute_get")]
  public static extern IntPtr ConstraintForcesModel_motor1ForceAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_motor2ForceAttribute_set")]
  public static extern void ConstraintForcesModel_motor2ForceAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_motor2ForceAttribute_get")]
  public static extern IntPtr ConstraintForcesModel_motor2ForceAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_lock1ForceAttribute_set")]
  public static extern void ConstraintForcesModel_lock1ForceAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_lock1ForceAttribute_get")]
  public static extern IntPtr ConstraintForcesModel_lock1ForceAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_lock2ForceAttribute_set")]
  public static extern void ConstraintForcesModel_lock2ForceAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_lock2ForceAttribute_get")]
  public static extern IntPtr ConstraintForcesModel_lock2ForceAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_range1ForceAttribute_set")]
  public static extern void ConstraintForcesModel_range1ForceAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_range1ForceAttribute_get")]
  public static extern IntPtr ConstraintForcesModel_range1ForceAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_range2ForceAttribute_set")]
  public static extern void ConstraintForcesModel_range2ForceAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_range2ForceAttribute_get")]
  public static extern IntPtr ConstraintForcesModel_range2ForceAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_angle1Attribute_set")]
  public static extern void ConstraintForcesModel_angle1Attribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_angle1Attribute_get")]
  public static extern IntPtr ConstraintForcesModel_angle1Attribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_angle2Attribute_set")]
  public static extern void ConstraintForcesModel_angle2Attribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_angle2Attribute_get")]
  public static extern IntPtr ConstraintForcesModel_angle2Attribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_currentSpeed1Attribute_set")]
  public static extern void ConstraintForcesModel_currentSpeed1Attribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_currentSpeed1Attribute_get")]
  public static extern IntPtr ConstraintForcesModel_currentSpeed1Attribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_currentSpeed2Attribute_set")]
  public static extern void ConstraintForcesModel_currentSpeed2Attribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_currentSpeed2Attribute_get")]
  public static extern IntPtr ConstraintForcesModel_currentSpeed2Attribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_violationAttribute_set")]
  public static extern void ConstraintForcesModel_violationAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_violationAttribute_get")]
  public static extern IntPtr ConstraintForcesModel_violationAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintForcesModel__SWIG_0")]
  public static extern IntPtr new_ConstraintForcesModel__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintForcesModel__SWIG_1")]
  public static extern IntPtr new_ConstraintForcesModel__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_instance")]
  public static extern IntPtr ConstraintForcesModel_instance();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_createInstance")]
  public static extern IntPtr ConstraintForcesModel_createInstance();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_nameAttribute_set")]
  public static extern void ConstraintForcesModel_nameAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesModel_nameAttribute_get")]
  public static extern IntPtr ConstraintForcesModel_nameAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_instance__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_instance__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr___deref____SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr___deref____SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_name__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_name__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_type__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_type__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_body1Force__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_body1Force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_body2Force__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_body2Force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_body1Torque__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_body1Torque__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_body2Torque__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_body2Torque__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_motor1Force__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_motor1Force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_motor2Force__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_motor2Force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_lock1Force__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_lock1Force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_SWIGUpcast")]
  public static extern IntPtr ConstraintForcesPtr_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_lock2Force__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_lock2Force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_range1Force__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_range1Force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_range2Force__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_range2Force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_angle1__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_angle1__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_angle2__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_angle2__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_currentSpeed1__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_currentSpeed1__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_currentSpeed2__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_currentSpeed2__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_violation__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_violation__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_getName")]
  public static extern IntPtr ConstraintForcesPtr_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_getType")]
  public static extern IntPtr ConstraintForcesPtr_getType(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_getBody1Force")]
  public static extern IntPtr ConstraintForcesPtr_getBody1Force(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_getBody2Force")]
  public static extern IntPtr ConstraintForcesPtr_getBody2Force(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_getBody1Torque")]
  public static extern IntPtr ConstraintForcesPtr_getBody1Torque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_getBody2Torque")]
  public static extern IntPtr ConstraintForcesPtr_getBody2Torque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_getMotor1Force")]
  public static extern double ConstraintForcesPtr_getMotor1Force(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_getMotor2Force")]
  public static extern double ConstraintForcesPtr_getMotor2Force(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_getLock1Force")]
  public static extern double ConstraintForcesPtr_getLock1Force(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_getLock2Force")]
  public static extern double ConstraintForcesPtr_getLock2Force(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_getRange1Force")]
  public static extern double ConstraintForcesPtr_getRange1Force(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_getRange2Force")]
  public static extern double ConstraintForcesPtr_getRange2Force(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_getAngle1")]
  public static extern double ConstraintForcesPtr_getAngle1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_getAngle2")]
  public static extern double ConstraintForcesPtr_getAngle2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_getCurrentSpeed1")]
  public static extern double ConstraintForcesPtr_getCurrentSpeed1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_getCurrentSpeed2")]
  public static extern double ConstraintForcesPtr_getCurrentSpeed2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_getViolation")]
  public static extern double ConstraintForcesPtr_getViolation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_setName")]
  public static extern void ConstraintForcesPtr_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_setType")]
  public static extern void ConstraintForcesPtr_setType(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_setBody1Force")]
  public static extern void ConstraintForcesPtr_setBody1Force(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_setBody2Force")]
  public static extern void ConstraintForcesPtr_setBody2Force(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_setBody1Torque")]
  public static extern void ConstraintForcesPtr_setBody1Torque(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_setBody2Torque")]
  public static extern void ConstraintForcesPtr_setBody2Torque(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_setMotor1Force")]
  public static extern void ConstraintForcesPtr_setMotor1Force(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_setMotor2Force")]
  public static extern void ConstraintForcesPtr_setMotor2Force(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_setLock1Force")]
  public static extern void ConstraintForcesPtr_setLock1Force(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_setLock2Force")]
  public static extern void ConstraintForcesPtr_setLock2Force(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_setRange1Force")]
  public static extern void ConstraintForcesPtr_setRange1Force(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_setRange2Force")]
  public static extern void ConstraintForcesPtr_setRange2Force(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_setAngle1")]
  public static extern void ConstraintForcesPtr_setAngle1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_setAngle2")]
  public static extern void ConstraintForcesPtr_setAngle2(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_setCurrentSpeed1")]
  public static extern void ConstraintForcesPtr_setCurrentSpeed1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_setCurrentSpeed2")]
  public static extern void ConstraintForcesPtr_setCurrentSpeed2(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_setViolation")]
  public static extern void ConstraintForcesPtr_setViolation(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ConstraintForcesPtr")]
  public static extern void delete_ConstraintForcesPtr(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintForcesPtr__SWIG_0")]
  public static extern IntPtr new_ConstraintForcesPtr__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintForcesPtr__SWIG_1")]
  public static extern IntPtr new_ConstraintForcesPtr__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintForcesPtr__SWIG_2")]
  public static extern IntPtr new_ConstraintForcesPtr__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_Assign__SWIG_0")]
  public static extern IntPtr ConstraintForcesPtr_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesPtr_Assign__SWIG_1")]
  public static extern IntPtr ConstraintForcesPtr_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_getBody2Torque")]
  public static extern IntPtr ConstraintForcesSemantics_getBody2Torque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_getMotor1Force")]
  public static extern double ConstraintForcesSemantics_getMotor1Force(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_getMotor2Force")]
  public static extern double ConstraintForcesSemantics_getMotor2Force(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_getLock1Force")]
  public static extern double ConstraintForcesSemantics_getLock1Force(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_getLock2Force")]
  public static extern double ConstraintForcesSemantics_getLock2Force(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_getRange1Force")]
  public static extern double ConstraintForcesSemantics_getRange1Force(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_getRange2Force")]
  public static extern double ConstraintForcesSemantics_getRange2Force(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_getAngle1")]
  public static extern double ConstraintForcesSemantics_getAngle1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_getAngle2")]
  public static extern double ConstraintForcesSemantics_getAngle2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_getCurrentSpeed1")]
  public static extern double ConstraintForcesSemantics_getCurrentSpeed1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_getCurrentSpeed2")]
  public static extern double ConstraintForcesSemantics_getCurrentSpeed2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_getViolation")]
  public static extern double ConstraintForcesSemantics_getViolation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_setName")]
  public static extern void ConstraintForcesSemantics_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_setType")]
  public static extern void ConstraintForcesSemantics_setType(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_setBody1Force")]
  public static extern void ConstraintForcesSemantics_setBody1Force(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_setBody2Force")]
  public static extern void ConstraintForcesSemantics_setBody2Force(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_setBody1Torque")]
  public static extern void ConstraintForcesSemantics_setBody1Torque(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_setBody2Torque")]
  public static extern void ConstraintForcesSemantics_setBody2Torque(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_setMotor1Force")]
  public static extern void ConstraintForcesSemantics_setMotor1Force(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_setMotor2Force")]
  public static extern void ConstraintForcesSemantics_setMotor2Force(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_setLock1Force")]
  public static extern void ConstraintForcesSemantics_setLock1Force(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_setLock2Force")]
  public static extern void ConstraintForcesSemantics_setLock2Force(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_setRange1Force")]
  public static extern void ConstraintForcesSemantics_setRange1Force(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_setRange2Force")]
  public static extern void ConstraintForcesSemantics_setRange2Force(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_setAngle1")]
  public static extern void ConstraintForcesSemantics_setAngle1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_setAngle2")]
  public static extern void ConstraintForcesSemantics_setAngle2(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_setCurrentSpeed1")]
  public static extern void ConstraintForcesSemantics_setCurrentSpeed1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_setCurrentSpeed2")]
  public static extern void ConstraintForcesSemantics_setCurrentSpeed2(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_setViolation")]
  public static extern void ConstraintForcesSemantics_setViolation(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ConstraintForcesSemantics")]
  public static extern void delete_ConstraintForcesSemantics(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_getName")]
  public static extern IntPtr ConstraintForcesSemantics_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_getType")]
  public static extern IntPtr ConstraintForcesSemantics_getType(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_getBody1Force")]
  public static extern IntPtr ConstraintForcesSemantics_getBody1Force(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_getBody2Force")]
  public static extern IntPtr ConstraintForcesSemantics_getBody2Force(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintForcesSemantics_getBody1Torque")]
  public static extern IntPtr ConstraintForcesSemantics_getBody1Torque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ConstraintFrame")]
  public static extern void delete_ConstraintFrame(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintFrame")]
  public static extern IntPtr new_ConstraintFrame();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintFrame_setTranslate")]
  public static extern void ConstraintFrame_setTranslate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintFrame_getTranslate")]
  public static extern IntPtr ConstraintFrame_getTranslate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ConstraintImplementation_ConstrainedBodiesState")]
  public static extern void delete_ConstraintImplementation_ConstrainedBodiesState(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintImplementation_ConstrainedBodiesState")]
  public static extern IntPtr new_ConstraintImplementation_ConstrainedBodiesState();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_ConstrainedBodiesState_reset")]
  public static extern void ConstraintImplementation_ConstrainedBodiesState_reset(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_ConstrainedBodiesState_increment")]
  public static extern bool ConstraintImplementation_ConstrainedBodiesState_increment(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_ConstrainedBodiesState_finalize")]
  public static extern bool ConstraintImplementation_ConstrainedBodiesState_finalize(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_ConstrainedBodiesState_getOriginalInfo")]
  public static extern IntPtr ConstraintImplementation_ConstrainedBodiesState_getOriginalInfo(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_ConstrainedBodiesState_getSolverInfo")]
  public static extern IntPtr ConstraintImplementation_ConstrainedBodiesState_getSolverInfo(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_ConstrainedBodiesState_getPermutation__SWIG_0")]
  public static extern IntPtr ConstraintImplementation_ConstrainedBodiesState_getPermutation__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_ConstrainedBodiesState_getBodyIndices__SWIG_0")]
  public static extern IntPtr ConstraintImplementation_ConstrainedBodiesState_getBodyIndices__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_ConstrainedBodiesState_getSolverBodies")]
  public static extern IntPtr ConstraintImplementation_ConstrainedBodiesState_getSolverBodies(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_ConstrainedBodiesState_getNumRecurrentMergedBodies")]
  public static extern uint ConstraintImplementation_ConstrainedBodiesState_getNumRecurrentMergedBodies(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ConstraintImplementation_ConstrainedBodiesState_BodiesInfo")]
  public static extern void delete_ConstraintImplementation_ConstrainedBodiesState_BodiesInfo(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintImplementation_ConstrainedBodiesState_BodiesInfo")]
  public static extern IntPtr new_ConstraintImplementation_ConstrainedBodiesState_BodiesInfo();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_ConstrainedBodiesState_BodiesInfo_numDynamicBodies__SWIG_0")]
  public static extern IntPtr ConstraintImplementation_ConstrainedBodiesState_BodiesInfo_numDynamicBodies__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_ConstrainedBodiesState_BodiesInfo_numNonStaticBodies__SWIG_0")]
  public static extern IntPtr ConstraintImplementation_ConstrainedBodiesState_BodiesInfo_numNonStaticBodies__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ConstraintImplementation_BodyView")]
  public static extern void delete_ConstraintImplementation_BodyView(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintImplementation_BodyView__SWIG_0")]
  public static extern IntPtr new_ConstraintImplementation_BodyView__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintImplementation_BodyView__SWIG_1")]
  public static extern IntPtr new_ConstraintImplementation_BodyView__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_BodyView_getNumDynamicBodies")]
  public static extern uint ConstraintImplementation_BodyView_getNumDynamicBodies(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_BodyView_getNumNonStaticBodies")]
  public static extern uint ConstraintImplementation_BodyView_getNumNonStaticBodies(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_BodyView_getNumBodies")]
  public static extern uint ConstraintImplementation_BodyView_getNumBodies(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_BodyView_getBodyAt__SWIG_0")]
  public static extern IntPtr ConstraintImplementation_BodyView_getBodyAt__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_SolverBodyView_SWIGUpcast")]
  public static extern IntPtr ConstraintImplementation_SolverBodyView_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ConstraintImplementation_SolverBodyView")]
  public static extern void delete_ConstraintImplementation_SolverBodyView(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintImplementation_SolverBodyView__SWIG_0")]
  public static extern IntPtr new_ConstraintImplementation_SolverBodyView__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintImplementation_SolverBodyView__SWIG_1")]
  public static extern IntPtr new_ConstraintImplementation_SolverBodyView__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_SolverBodyView_getState__SWIG_0")]
  public static extern IntPtr ConstraintImplementation_SolverBodyView_getState__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_SolverBodyView_getPermutedBodyAt__SWIG_0")]
  public static extern IntPtr ConstraintImplementation_SolverBodyView_getPermutedBodyAt__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getUserView")]
  public static extern IntPtr ConstraintImplementation_getUserView(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getSolverView")]
  public static extern IntPtr ConstraintImplementation_getSolverView(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_updateValid")]
  public static extern bool ConstraintImplementation_updateValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_prepare")]
  public static extern void ConstraintImplementation_prepare(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getViolation")]
  public static extern int ConstraintImplementation_getViolation(HandleRef jarg1, ref double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_calculateViolationVectorAverageSize")]
  public static extern double ConstraintImplementation_calculateViolationVectorAverageSize(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getEpsilon")]
  public static extern void ConstraintImplementation_getEpsilon(HandleRef jarg1, ref double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getParameters__SWIG_0")]
  public static extern void ConstraintImplementation_getParameters__SWIG_0(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4, HandleRef jarg5, ref double jarg6, HandleRef jarg7, double jarg8, double jarg9);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getParameters__SWIG_1")]
  public static extern void ConstraintImplementation_getParameters__SWIG_1(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4, HandleRef jarg5, ref double jarg6, HandleRef jarg7, double jarg8);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getConstraintVelocity")]
  public static extern int ConstraintImplementation_getConstraintVelocity(HandleRef jarg1, ref double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getBounds")]
  public static extern void ConstraintImplementation_getBounds(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_preSystemCallback")]
  public static extern void ConstraintImplementation_preSystemCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_postSystemCallback")]
  public static extern void ConstraintImplementation_postSystemCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_sort")]
  public static extern void ConstraintImplementation_sort(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getNlCallback")]
  public static extern IntPtr ConstraintImplementation_getNlCallback(HandleRef jarg1, uint jarg2, uint jarg3, HandleRef jarg4, ref double jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getJacobianRowUsage")]
  public static extern uint ConstraintImplementation_getJacobianRowUsage(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getBlockStructure")]
  public static extern IntPtr ConstraintImplementation_getBlockStructure(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_setBlockRowIndex")]
  public static extern void ConstraintImplementation_setBlockRowIndex(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getBlockRowIndex")]
  public static extern uint ConstraintImplementation_getBlockRowIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getSolveIterative")]
  public static extern bool ConstraintImplementation_getSolveIterative(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getSolveBoth")]
  public static extern bool ConstraintImplementation_getSolveBoth(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_setSolveType")]
  public static extern void ConstraintImplementation_setSolveType(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getSolveType")]
  public static extern int ConstraintImplementation_getSolveType(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_isImpacting")]
  public static extern bool ConstraintImplementation_isImpacting(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_incrementConstraintCount")]
  public static extern void ConstraintImplementation_incrementConstraintCount(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getTag")]
  public static extern int ConstraintImplementation_getTag(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_addNotification")]
  public static extern void ConstraintImplementation_addNotification(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_removeNotification")]
  public static extern void ConstraintImplementation_removeNotification(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getElementaryConstraints__SWIG_0")]
  public static extern IntPtr ConstraintImplementation_getElementaryConstraints__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getSecondaryConstraints__SWIG_0")]
  public static extern IntPtr ConstraintImplementation_getSecondaryConstraints__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getSubConstraints__SWIG_0")]
  public static extern IntPtr ConstraintImplementation_getSubConstraints__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_rebind")]
  public static extern bool ConstraintImplementation_rebind(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getEnable")]
  public static extern bool ConstraintImplementation_getEnable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_setEnable")]
  public static extern void ConstraintImplementation_setEnable(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getActive")]
  public static extern bool ConstraintImplementation_getActive(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_isValid")]
  public static extern bool ConstraintImplementation_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_setEnableComputeForces")]
  public static extern void ConstraintImplementation_setEnableComputeForces(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getEnableComputeForces")]
  public static extern bool ConstraintImplementation_getEnableComputeForces(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getLastForce__SWIG_0")]
  public static extern bool ConstraintImplementation_getLastForce__SWIG_0(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ConstraintImplementation")]
  public static extern void delete_ConstraintImplementation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getLastForce__SWIG_1")]
  public static extern bool ConstraintImplementation_getLastForce__SWIG_1(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getLastForce__SWIG_2")]
  public static extern bool ConstraintImplementation_getLastForce__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getLastForce__SWIG_3")]
  public static extern bool ConstraintImplementation_getLastForce__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_userAPIgetAttachment__SWIG_0")]
  public static extern IntPtr ConstraintImplementation_userAPIgetAttachment__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_userAPIgetAttachment__SWIG_1")]
  public static extern IntPtr ConstraintImplementation_userAPIgetAttachment__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getAttachmentPair")]
  public static extern IntPtr ConstraintImplementation_getAttachmentPair(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_addElementaryConstraint")]
  public static extern bool ConstraintImplementation_addElementaryConstraint(HandleRef jarg1, byte[] jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_addSecondaryConstraint")]
  public static extern bool ConstraintImplementation_addSecondaryConstraint(HandleRef jarg1, byte[] jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_removeElementaryConstraint__SWIG_0")]
  public static extern bool ConstraintImplementation_removeElementaryConstraint__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_removeSecondaryConstraint__SWIG_0")]
  public static extern bool ConstraintImplementation_removeSecondaryConstraint__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_removeElementaryConstraint__SWIG_1")]
  public static extern bool ConstraintImplementation_removeElementaryConstraint__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_removeSecondaryConstraint__SWIG_1")]
  public static extern bool ConstraintImplementation_removeSecondaryConstraint__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getElementaryConstraint__SWIG_0")]
  public static extern IntPtr ConstraintImplementation_getElementaryConstraint__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getElementaryConstraint__SWIG_1")]
  public static extern IntPtr ConstraintImplementation_getElementaryConstraint__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getSecondaryConstraint__SWIG_0")]
  public static extern IntPtr ConstraintImplementation_getSecondaryConstraint__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getSecondaryConstraint__SWIG_1")]
  public static extern IntPtr ConstraintImplementation_getSecondaryConstraint__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintImplementation")]
  public static extern IntPtr new_ConstraintImplementation();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getMotor1D__SWIG_0")]
  public static extern IntPtr ConstraintImplementation_getMotor1D__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getMotor1D__SWIG_1")]
  public static extern IntPtr ConstraintImplementation_getMotor1D__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getLock1D__SWIG_0")]
  public static extern IntPtr ConstraintImplementation_getLock1D__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getLock1D__SWIG_1")]
  public static extern IntPtr ConstraintImplementation_getLock1D__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getRange1D__SWIG_0")]
  public static extern IntPtr ConstraintImplementation_getRange1D__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getRange1D__SWIG_1")]
  public static extern IntPtr ConstraintImplementation_getRange1D__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getAngle__SWIG_0")]
  public static extern double ConstraintImplementation_getAngle__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getAngle__SWIG_1")]
  public static extern double ConstraintImplementation_getAngle__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getCurrentSpeed__SWIG_0")]
  public static extern double ConstraintImplementation_getCurrentSpeed__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getCurrentSpeed__SWIG_1")]
  public static extern double ConstraintImplementation_getCurrentSpeed__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_userAPIgetRegularizationParameters__SWIG_0")]
  public static extern IntPtr ConstraintImplementation_userAPIgetRegularizationParameters__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_userAPIgetCompliance")]
  public static extern double ConstraintImplementation_userAPIgetCompliance(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_userAPIsetCompliance")]
  public static extern void ConstraintImplementation_userAPIsetCompliance(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_userAPIgetDamping")]
  public static extern double ConstraintImplementation_userAPIgetDamping(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_userAPIsetDamping")]
  public static extern void ConstraintImplementation_userAPIsetDamping(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_userAPIsetForceRange")]
  public static extern void ConstraintImplementation_userAPIsetForceRange(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_userAPIgetForceRange")]
  public static extern IntPtr ConstraintImplementation_userAPIgetForceRange(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_userAPIgetCurrentForce")]
  public static extern double ConstraintImplementation_userAPIgetCurrentForce(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getCompliance")]
  public static extern IntPtr ConstraintImplementation_getCompliance(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_getForceData")]
  public static extern IntPtr ConstraintImplementation_getForceData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_setForceData")]
  public static extern void ConstraintImplementation_setForceData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_storeLightData")]
  public static extern void ConstraintImplementation_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintImplementation_restoreLightData")]
  public static extern void ConstraintImplementation_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_LessThan")]
  public static extern bool ConstraintRef_LessThan(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef___ref__")]
  public static extern IntPtr ConstraintRef___ref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef___deref__")]
  public static extern IntPtr ConstraintRef___deref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_get")]
  public static extern IntPtr ConstraintRef_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_Not")]
  public static extern bool ConstraintRef_Not(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_isValid")]
  public static extern bool ConstraintRef_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_release")]
  public static extern IntPtr ConstraintRef_release(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_forceClear")]
  public static extern void ConstraintRef_forceClear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_swap")]
  public static extern void ConstraintRef_swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_rebind")]
  public static extern bool ConstraintRef_rebind(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getNumBodies")]
  public static extern uint ConstraintRef_getNumBodies(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getBodyAt__SWIG_0")]
  public static extern IntPtr ConstraintRef_getBodyAt__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_setCompliance__SWIG_0")]
  public static extern void ConstraintRef_setCompliance__SWIG_0(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_setCompliance__SWIG_1")]
  public static extern void ConstraintRef_setCompliance__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getCompliance")]
  public static extern double ConstraintRef_getCompliance(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_setDamping__SWIG_0")]
  public static extern void ConstraintRef_setDamping__SWIG_0(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_setDamping__SWIG_1")]
  public static extern void ConstraintRef_setDamping__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getDamping")]
  public static extern double ConstraintRef_getDamping(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_setForceRange__SWIG_0")]
  public static extern void ConstraintRef_setForceRange__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_setForceRange__SWIG_1")]
  public static extern void ConstraintRef_setForceRange__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_setForceRange__SWIG_2")]
  public static extern void ConstraintRef_setForceRange__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getForceRange__SWIG_0")]
  public static extern IntPtr ConstraintRef_getForceRange__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getForceRange__SWIG_1")]
  public static extern IntPtr ConstraintRef_getForceRange__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getCurrentForce")]
  public static extern double ConstraintRef_getCurrentForce(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getRegularizationParameters__SWIG_0")]
  public static extern IntPtr ConstraintRef_getRegularizationParameters__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getValid")]
  public static extern bool ConstraintRef_getValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_render")]
  public static extern void ConstraintRef_render(HandleRef jarg1, HandleRef jarg2, float jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getRep__SWIG_0")]
  public static extern IntPtr ConstraintRef_getRep__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getEntityId")]
  public static extern uint ConstraintRef_getEntityId(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_setEnable")]
  public static extern void ConstraintRef_setEnable(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getEnable")]
  public static extern bool ConstraintRef_getEnable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_isEnabled")]
  public static extern bool ConstraintRef_isEnabled(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getNumDOF")]
  public static extern int ConstraintRef_getNumDOF(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_setSolveType")]
  public static extern void ConstraintRef_setSolveType(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getSolveType")]
  public static extern int ConstraintRef_getSolveType(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getAttachment__SWIG_0")]
  public static extern IntPtr ConstraintRef_getAttachment__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getAttachment__SWIG_1")]
  public static extern IntPtr ConstraintRef_getAttachment__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getAttachmentPair")]
  public static extern IntPtr ConstraintRef_getAttachmentPair(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_setEnableDebugRendering")]
  public static extern void ConstraintRef_setEnableDebugRendering(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getEnableDebugRendering")]
  public static extern bool ConstraintRef_getEnableDebugRendering(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_setEnableComputeForces")]
  public static extern void ConstraintRef_setEnableComputeForces(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getEnableComputeForces")]
  public static extern bool ConstraintRef_getEnableComputeForces(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getLastForce__SWIG_0")]
  public static extern bool ConstraintRef_getLastForce__SWIG_0(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getLastForce__SWIG_1")]
  public static extern bool ConstraintRef_getLastForce__SWIG_1(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getLastForce__SWIG_2")]
  public static extern bool ConstraintRef_getLastForce__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getLastForce__SWIG_3")]
  public static extern bool ConstraintRef_getLastForce__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_addElementaryConstraint")]
  public static extern bool ConstraintRef_addElementaryConstraint(HandleRef jarg1, byte[] jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_addSecondaryConstraint")]
  public static extern bool ConstraintRef_addSecondaryConstraint(HandleRef jarg1, byte[] jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_removeElementaryConstraint__SWIG_0")]
  public static extern bool ConstraintRef_removeElementaryConstraint__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_removeElementaryConstraint__SWIG_1")]
  public static extern bool ConstraintRef_removeElementaryConstraint__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_removeSecondaryConstraint__SWIG_0")]
  public static extern bool ConstraintRef_removeSecondaryConstraint__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_removeSecondaryConstraint__SWIG_1")]
  public static extern bool ConstraintRef_removeSecondaryConstraint__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getElementaryConstraint")]
  public static extern IntPtr ConstraintRef_getElementaryConstraint(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getElementaryConstraintGivenName")]
  public static extern IntPtr ConstraintRef_getElementaryConstraintGivenName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getSecondaryConstraint")]
  public static extern IntPtr ConstraintRef_getSecondaryConstraint(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getSecondaryConstraintGivenName")]
  public static extern IntPtr ConstraintRef_getSecondaryConstraintGivenName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getNumElementaryConstraints")]
  public static extern uint ConstraintRef_getNumElementaryConstraints(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getNumSecondaryConstraints")]
  public static extern uint ConstraintRef_getNumSecondaryConstraints(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_calculateFramesFromWorld")]
  public static extern bool ConstraintRef_calculateFramesFromWorld(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_calculateFramesFromBody")]
  public static extern bool ConstraintRef_calculateFramesFromBody(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_storeLightData")]
  public static extern void ConstraintRef_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_restoreLightData")]
  public static extern void ConstraintRef_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_setName")]
  public static extern void ConstraintRef_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getName")]
  public static extern IntPtr ConstraintRef_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_setPropertyContainer")]
  public static extern void ConstraintRef_setPropertyContainer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getPropertyContainer__SWIG_0")]
  public static extern IntPtr ConstraintRef_getPropertyContainer__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_hasPropertyContainer")]
  public static extern bool ConstraintRef_hasPropertyContainer(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_updateForce")]
  public static extern void ConstraintRef_updateForce(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getUuid")]
  public static extern IntPtr ConstraintRef_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getIndex")]
  public static extern uint ConstraintRef_getIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getClassName")]
  public static extern string ConstraintRef_getClassName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_setEnableSerialization")]
  public static extern void ConstraintRef_setEnableSerialization(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ConstraintRef")]
  public static extern void delete_ConstraintRef(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_setUuid")]
  public static extern void ConstraintRef_setUuid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getEnableSerialization")]
  public static extern bool ConstraintRef_getEnableSerialization(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_reference__SWIG_0")]
  public static extern void ConstraintRef_reference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_reference__SWIG_1")]
  public static extern void ConstraintRef_reference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_unreference__SWIG_0")]
  public static extern void ConstraintRef_unreference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_unreference__SWIG_1")]
  public static extern void ConstraintRef_unreference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getReferenceCount")]
  public static extern int ConstraintRef_getReferenceCount(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_setFinished")]
  public static extern void ConstraintRef_setFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_isFinished")]
  public static extern bool ConstraintRef_isFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_setEnableUuidGeneration")]
  public static extern void ConstraintRef_setEnableUuidGeneration(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_getEnableUuidGeneration")]
  public static extern bool ConstraintRef_getEnableUuidGeneration(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintRef__SWIG_0")]
  public static extern IntPtr new_ConstraintRef__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintRef__SWIG_1")]
  public static extern IntPtr new_ConstraintRef__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ConstraintRef__SWIG_2")]
  public static extern IntPtr new_ConstraintRef__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_Assign__SWIG_0")]
  public static extern IntPtr ConstraintRef_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConstraintRef_Assign__SWIG_1")]
  public static extern IntPtr ConstraintRef_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ConstraintRefSetVector")]
  public static extern void delete_ConstraintRefSetVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getAdhesiveOverlap")]
  public static extern double ContactMaterial_getAdhesiveOverlap(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getRestitution")]
  public static extern double ContactMaterial_getRestitution(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getFrictionCoefficient__SWIG_0")]
  public static extern double ContactMaterial_getFrictionCoefficient__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getFrictionCoefficient__SWIG_1")]
  public static extern double ContactMaterial_getFrictionCoefficient__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getSurfaceViscosity__SWIG_0")]
  public static extern double ContactMaterial_getSurfaceViscosity__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getSurfaceViscosity__SWIG_1")]
  public static extern double ContactMaterial_getSurfaceViscosity__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getWireFrictionCoefficient")]
  public static extern double ContactMaterial_getWireFrictionCoefficient(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setWireFrictionCoefficient")]
  public static extern void ContactMaterial_setWireFrictionCoefficient(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_SWIGUpcast")]
  public static extern IntPtr ContactMaterial_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getKinematicContactNodeVelocityScale")]
  public static extern double ContactMaterial_getKinematicContactNodeVelocityScale(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setKinematicContactNodeVelocityScale")]
  public static extern void ContactMaterial_setKinematicContactNodeVelocityScale(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getSurfaceFrictionEnabled")]
  public static extern bool ContactMaterial_getSurfaceFrictionEnabled(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setEnableSurfaceFriction")]
  public static extern void ContactMaterial_setEnableSurfaceFriction(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setYoungsModulus")]
  public static extern void ContactMaterial_setYoungsModulus(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getYoungsModulus")]
  public static extern double ContactMaterial_getYoungsModulus(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setDamping")]
  public static extern void ContactMaterial_setDamping(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getDamping")]
  public static extern double ContactMaterial_getDamping(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getFrictionModel__SWIG_0")]
  public static extern IntPtr ContactMaterial_getFrictionModel__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setFrictionModel")]
  public static extern void ContactMaterial_setFrictionModel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getMaterial1")]
  public static extern IntPtr ContactMaterial_getMaterial1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getMaterial2")]
  public static extern IntPtr ContactMaterial_getMaterial2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_isExplicit")]
  public static extern bool ContactMaterial_isExplicit(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setContactReductionMode")]
  public static extern void ContactMaterial_setContactReductionMode(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getContactReductionMode")]
  public static extern int ContactMaterial_getContactReductionMode(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setContactReductionBinResolution")]
  public static extern void ContactMaterial_setContactReductionBinResolution(HandleRef jarg1, byte jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getContactReductionBinResolution")]
  public static extern byte ContactMaterial_getContactReductionBinResolution(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setUseContactAreaApproach")]
  public static extern void ContactMaterial_setUseContactAreaApproach(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getUseContactAreaApproach")]
  public static extern bool ContactMaterial_getUseContactAreaApproach(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setRollingResistanceCoefficient")]
  public static extern void ContactMaterial_setRollingResistanceCoefficient(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setTwistingResistanceCoefficient")]
  public static extern void ContactMaterial_setTwistingResistanceCoefficient(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getRollingResistanceCoefficient")]
  public static extern double ContactMaterial_getRollingResistanceCoefficient(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getTwistingResistanceCoefficient")]
  public static extern double ContactMaterial_getTwistingResistanceCoefficient(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setRollingResistanceCompliance")]
  public static extern void ContactMaterial_setRollingResistanceCompliance(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setTwistingResistanceCompliance")]
  public static extern void ContactMaterial_setTwistingResistanceCompliance(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getRollingResistanceCompliance")]
  public static extern double ContactMaterial_getRollingResistanceCompliance(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getTwistingResistanceCompliance")]
  public static extern double ContactMaterial_getTwistingResistanceCompliance(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setImpactCompliance")]
  public static extern void ContactMaterial_setImpactCompliance(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getImpactCompliance")]
  public static extern double ContactMaterial_getImpactCompliance(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getUuid")]
  public static extern IntPtr ContactMaterial_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ContactMaterial")]
  public static extern void delete_ContactMaterial(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactMaterial__SWIG_0")]
  public static extern IntPtr new_ContactMaterial__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactMaterial__SWIG_1")]
  public static extern IntPtr new_ContactMaterial__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactMaterial__SWIG_2")]
  public static extern IntPtr new_ContactMaterial__SWIG_2(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setRestitution")]
  public static extern void ContactMaterial_setRestitution(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setFrictionCoefficient__SWIG_0")]
  public static extern void ContactMaterial_setFrictionCoefficient__SWIG_0(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setFrictionCoefficient__SWIG_1")]
  public static extern void ContactMaterial_setFrictionCoefficient__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setSurfaceViscosity__SWIG_0")]
  public static extern void ContactMaterial_setSurfaceViscosity__SWIG_0(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setSurfaceViscosity__SWIG_1")]
  public static extern void ContactMaterial_setSurfaceViscosity__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_setAdhesion")]
  public static extern void ContactMaterial_setAdhesion(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactMaterial_getAdhesion")]
  public static extern double ContactMaterial_getAdhesion(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointInstance_depth__SWIG_0")]
  public static extern IntPtr ContactPointInstance_depth__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointInstance_velocity__SWIG_0")]
  public static extern IntPtr ContactPointInstance_velocity__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointInstance_localForce__SWIG_0")]
  public static extern IntPtr ContactPointInstance_localForce__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointInstance_enabled__SWIG_0")]
  public static extern IntPtr ContactPointInstance_enabled__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointInstance_faceIndex1__SWIG_0")]
  public static extern IntPtr ContactPointInstance_faceIndex1__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointInstance_faceIndex2__SWIG_0")]
  public static extern IntPtr ContactPointInstance_faceIndex2__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointInstance_faceFeature1__SWIG_0")]
  public static extern IntPtr ContactPointInstance_faceFeature1__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointInstance_faceFeature2__SWIG_0")]
  public static extern IntPtr ContactPointInstance_faceFeature2__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointInstance_area__SWIG_0")]
  public static extern IntPtr ContactPointInstance_area__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointInstance_SWIGUpcast")]
  public static extern IntPtr ContactPointInstance_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactPointModel__SWIG_0")]
  public static extern IntPtr new_ContactPointModel__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactPointModel__SWIG_1")]
  public static extern IntPtr new_ContactPointModel__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_instance")]
  public static extern IntPtr ContactPointModel_instance();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_pointAttribute_set")]
  public static extern void ContactPointModel_pointAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_pointAttribute_get")]
  public static extern IntPtr ContactPointModel_pointAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_normalAttribute_set")]
  public static extern void ContactPointModel_normalAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_normalAttribute_get")]
  public static extern IntPtr ContactPointModel_normalAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_tangentUAttribute_set")]
  public static extern void ContactPointModel_tangentUAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_tangentUAttribute_get")]
  public static extern IntPtr ContactPointModel_tangentUAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_tangentVAttribute_set")]
  public static extern void ContactPointModel_tangentVAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_tangentVAttribute_get")]
  public static extern IntPtr ContactPointModel_tangentVAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_depthAttribute_set")]
  public static extern void ContactPointModel_depthAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_depthAttribute_get")]
  public static extern IntPtr ContactPointModel_depthAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_velocityAttribute_set")]
  public static extern void ContactPointModel_velocityAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_velocityAttribute_get")]
  public static extern IntPtr ContactPointModel_velocityAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_localForceAttribute_set")]
  public static extern void ContactPointModel_localForceAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_localForceAttribute_get")]
  public static extern IntPtr ContactPointModel_localForceAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_enabledAttribute_set")]
  public static extern void ContactPointModel_enabledAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_enabledAttribute_get")]
  public static extern IntPtr ContactPointModel_enabledAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_faceIndex1Attribute_set")]
  public static extern void ContactPointModel_faceIndex1Attribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_faceIndex1Attribute_get")]
  public static extern IntPtr ContactPointModel_faceIndex1Attribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_faceIndex2Attribute_set")]
  public static extern void ContactPointModel_faceIndex2Attribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_faceIndex2Attribute_get")]
  public static extern IntPtr ContactPointModel_faceIndex2Attribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_faceFeature1Attribute_set")]
  public static extern void ContactPointModel_faceFeature1Attribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_faceFeature1Attribute_get")]
  public static extern IntPtr ContactPointModel_faceFeature1Attribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_faceFeature2Attribute_set")]
  public static extern void ContactPointModel_faceFeature2Attribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_faceFeature2Attribute_get")]
  public static extern IntPtr ContactPointModel_faceFeature2Attribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_areaAttribute_set")]
  public static extern void ContactPointModel_areaAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointModel_areaAttribute_get")]
  public static extern IntPtr ContactPointModel_areaAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_SWIGUpcast")]
  public static extern IntPtr ContactPointPtr_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ContactPointPtr")]
  public static extern void delete_ContactPointPtr(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactPointPtr__SWIG_0")]
  public static extern IntPtr new_ContactPointPtr__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactPointPtr__SWIG_1")]
  public static extern IntPtr new_ContactPointPtr__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactPointPtr__SWIG_2")]
  public static extern IntPtr new_ContactPointPtr__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_Assign__SWIG_0")]
  public static extern IntPtr ContactPointPtr_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_Assign__SWIG_1")]
  public static extern IntPtr ContactPointPtr_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_instance__SWIG_0")]
  public static extern IntPtr ContactPointPtr_instance__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr___deref____SWIG_0")]
  public static extern IntPtr ContactPointPtr___deref____SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_localForce_get")]
  public static extern IntPtr ContactPointPtr_localForce_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_point_get")]
  public static extern IntPtr ContactPointPtr_point_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_normal_get")]
  public static extern IntPtr ContactPointPtr_normal_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_tangentU_get")]
  public static extern IntPtr ContactPointPtr_tangentU_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_tangentV_get")]
  public static extern IntPtr ContactPointPtr_tangentV_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_depth_set")]
  public static extern void ContactPointPtr_depth_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_depth_get")]
  public static extern double ContactPointPtr_depth_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ContactPointInstance")]
  public static extern void delete_ContactPointInstance(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_velocity_get")]
  public static extern IntPtr ContactPointPtr_velocity_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_enabled_set")]
  public static extern void ContactPointPtr_enabled_set(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_enabled_get")]
  public static extern bool ContactPointPtr_enabled_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_faceIndex1_set")]
  public static extern void ContactPointPtr_faceIndex1_set(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_faceIndex1_get")]
  public static extern uint ContactPointPtr_faceIndex1_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_faceIndex2_set")]
  public static extern void ContactPointPtr_faceIndex2_set(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_faceIndex2_get")]
  public static extern uint ContactPointPtr_faceIndex2_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_faceFeature1_set")]
  public static extern void ContactPointPtr_faceFeature1_set(HandleRef jarg1, byte jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_faceFeature1_get")]
  public static extern byte ContactPointPtr_faceFeature1_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_faceFeature2_set")]
  public static extern void ContactPointPtr_faceFeature2_set(HandleRef jarg1, byte jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_faceFeature2_get")]
  public static extern byte ContactPointPtr_faceFeature2_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_area_set")]
  public static extern void ContactPointPtr_area_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_area_get")]
  public static extern double ContactPointPtr_area_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_getPoint")]
  public static extern IntPtr ContactPointPtr_getPoint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_getNormal")]
  public static extern IntPtr ContactPointPtr_getNormal(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_getTangentU")]
  public static extern IntPtr ContactPointPtr_getTangentU(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_getTangentV")]
  public static extern IntPtr ContactPointPtr_getTangentV(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_getDepth")]
  public static extern double ContactPointPtr_getDepth(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_getVelocity")]
  public static extern IntPtr ContactPointPtr_getVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactPointInstance__SWIG_0")]
  public static extern IntPtr new_ContactPointInstance__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_getLocalForce")]
  public static extern IntPtr ContactPointPtr_getLocalForce(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_getEnabled")]
  public static extern bool ContactPointPtr_getEnabled(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_getFaceIndex1")]
  public static extern uint ContactPointPtr_getFaceIndex1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_getFaceIndex2")]
  public static extern uint ContactPointPtr_getFaceIndex2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_getFaceFeature1")]
  public static extern byte ContactPointPtr_getFaceFeature1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_getFaceFeature2")]
  public static extern byte ContactPointPtr_getFaceFeature2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_getArea")]
  public static extern double ContactPointPtr_getArea(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_setPoint")]
  public static extern void ContactPointPtr_setPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_setNormal")]
  public static extern void ContactPointPtr_setNormal(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_setTangentU")]
  public static extern void ContactPointPtr_setTangentU(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_setTangentV")]
  public static extern void ContactPointPtr_setTangentV(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_setDepth")]
  public static extern void ContactPointPtr_setDepth(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_setVelocity")]
  public static extern void ContactPointPtr_setVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactPointInstance__SWIG_1")]
  public static extern IntPtr new_ContactPointInstance__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_setLocalForce")]
  public static extern void ContactPointPtr_setLocalForce(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_setEnabled")]
  public static extern void ContactPointPtr_setEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_setFaceIndex1")]
  public static extern void ContactPointPtr_setFaceIndex1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_setFaceIndex2")]
  public static extern void ContactPointPtr_setFaceIndex2(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_setFaceFeature1")]
  public static extern void ContactPointPtr_setFaceFeature1(HandleRef jarg1, byte jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_setFaceFeature2")]
  public static extern void ContactPointPtr_setFaceFeature2(HandleRef jarg1, byte jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointPtr_setArea")]
  public static extern void ContactPointPtr_setArea(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ContactPointInstance__SWIG_2")]
  public static extern IntPtr new_ContactPointInstance__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointInstance_point__SWIG_0")]
  public static extern IntPtr ContactPointInstance_point__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointInstance_normal__SWIG_0")]
  public static extern IntPtr ContactPointInstance_normal__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointInstance_tangentU__SWIG_0")]
  public static extern IntPtr ContactPointInstance_tangentU__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointInstance_tangentV__SWIG_0")]
  public static extern IntPtr ContactPointInstance_tangentV__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_getEnabled")]
  public static extern bool ContactPointSemantics_getEnabled(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_getFaceIndex1")]
  public static extern uint ContactPointSemantics_getFaceIndex1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_getFaceIndex2")]
  public static extern uint ContactPointSemantics_getFaceIndex2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_getFaceFeature1")]
  public static extern byte ContactPointSemantics_getFaceFeature1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_getFaceFeature2")]
  public static extern byte ContactPointSemantics_getFaceFeature2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_getArea")]
  public static extern double ContactPointSemantics_getArea(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_setPoint")]
  public static extern void ContactPointSemantics_setPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_setNormal")]
  public static extern void ContactPointSemantics_setNormal(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_setTangentU")]
  public static extern void ContactPointSemantics_setTangentU(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_setTangentV")]
  public static extern void ContactPointSemantics_setTangentV(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_setDepth")]
  public static extern void ContactPointSemantics_setDepth(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_setVelocity")]
  public static extern void ContactPointSemantics_setVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_setLocalForce")]
  public static extern void ContactPointSemantics_setLocalForce(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_setEnabled")]
  public static extern void ContactPointSemantics_setEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_setFaceIndex1")]
  public static extern void ContactPointSemantics_setFaceIndex1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_setFaceIndex2")]
  public static extern void ContactPointSemantics_setFaceIndex2(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_setFaceFeature1")]
  public static extern void ContactPointSemantics_setFaceFeature1(HandleRef jarg1, byte jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_setFaceFeature2")]
  public static extern void ContactPointSemantics_setFaceFeature2(HandleRef jarg1, byte jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_setArea")]
  public static extern void ContactPointSemantics_setArea(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ContactPointSemantics")]
  public static extern void delete_ContactPointSemantics(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_getPoint")]
  public static extern IntPtr ContactPointSemantics_getPoint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_getNormal")]
  public static extern IntPtr ContactPointSemantics_getNormal(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_getTangentU")]
  public static extern IntPtr ContactPointSemantics_getTangentU(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_getTangentV")]
  public static extern IntPtr ContactPointSemantics_getTangentV(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_getDepth")]
  public static extern double ContactPointSemantics_getDepth(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_getVelocity")]
  public static extern IntPtr ContactPointSemantics_getVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ContactPointSemantics_getLocalForce")]
  public static extern IntPtr ContactPointSemantics_getLocalForce(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Container_size")]
  public static extern uint Container_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Container_capacity")]
  public static extern uint Container_capacity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Container_empty")]
  public static extern bool Container_empty(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Container__setBuffer")]
  public static extern void Container__setBuffer(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Container__setCapacity")]
  public static extern void Container__setCapacity(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Container__setSize")]
  public static extern void Container__setSize(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CubicFunction2D_SWIGUpcast")]
  public static extern IntPtr CubicFunction2D_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_CubicFunction2D")]
  public static extern void delete_CubicFunction2D(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CubicFunction2D")]
  public static extern IntPtr new_CubicFunction2D();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CubicFunction2D_add")]
  public static extern void CubicFunction2D_add(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CubicFunction2D_evaluate")]
  public static extern double CubicFunction2D_evaluate(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CubicFunction2D_evaluateDerivative")]
  public static extern double CubicFunction2D_evaluateDerivative(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CubicFunction2D_clear")]
  public static extern void CubicFunction2D_clear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CubicFunction2D_getPoints")]
  public static extern IntPtr CubicFunction2D_getPoints(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CubicSplineLookupTable_SWIGUpcast")]
  public static extern IntPtr CubicSplineLookupTable_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CubicSplineLookupTable")]
  public static extern IntPtr new_CubicSplineLookupTable();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CubicSplineLookupTable_lookup")]
  public static extern double CubicSplineLookupTable_lookup(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CubicSplineLookupTable_lookupDerivative")]
  public static extern double CubicSplineLookupTable_lookupDerivative(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CubicSplineLookupTable_insertValue")]
  public static extern void CubicSplineLookupTable_insertValue(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CubicSplineLookupTable_clear")]
  public static extern void CubicSplineLookupTable_clear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CubicSplineLookupTable_store")]
  public static extern bool CubicSplineLookupTable_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CubicSplineLookupTable_restore")]
  public static extern bool CubicSplineLookupTable_restore(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CylindricalJoint_SWIGUpcast")]
  public static extern IntPtr CylindricalJoint_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CylindricalJoint__SWIG_0")]
  public static extern IntPtr new_CylindricalJoint__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CylindricalJoint__SWIG_1")]
  public static extern IntPtr new_CylindricalJoint__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CylindricalJoint__SWIG_2")]
  public static extern IntPtr new_CylindricalJoint__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CylindricalJoint__SWIG_3")]
  public static extern IntPtr new_CylindricalJoint__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CylindricalJoint__SWIG_4")]
  public static extern IntPtr new_CylindricalJoint__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CylindricalJoint_getNumDOF")]
  public static extern int CylindricalJoint_getNumDOF(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CylindricalJointFrame_SWIGUpcast")]
  public static extern IntPtr CylindricalJointFrame_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_CylindricalJointFrame")]
  public static extern void delete_CylindricalJointFrame(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CylindricalJointFrame__SWIG_0")]
  public static extern IntPtr new_CylindricalJointFrame__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CylindricalJointFrame__SWIG_1")]
  public static extern IntPtr new_CylindricalJointFrame__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CylindricalJointFrame_setAxis")]
  public static extern void CylindricalJointFrame_setAxis(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CylindricalJointFrame_setPoint")]
  public static extern void CylindricalJointFrame_setPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CylindricalJointFrame_set")]
  public static extern void CylindricalJointFrame_set(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CylindricalJointFrame_getAxis")]
  public static extern IntPtr CylindricalJointFrame_getAxis(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_DeleteHandler")]
  public static extern void delete_DeleteHandler(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DeleteHandler_doDelete")]
  public static extern void DeleteHandler_doDelete(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DeleteHandler_requestDelete")]
  public static extern void DeleteHandler_requestDelete(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_DeleteHandler")]
  public static extern IntPtr new_DeleteHandler();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DistanceJoint_setDamping__SWIG_1")]
  public static extern void DistanceJoint_setDamping__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DistanceJoint_getDamping")]
  public static extern double DistanceJoint_getDamping(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DistanceJoint_getNumDOF")]
  public static extern int DistanceJoint_getNumDOF(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DistanceJoint_SWIGUpcast")]
  public static extern IntPtr DistanceJoint_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_DistanceJoint__SWIG_0")]
  public static extern IntPtr new_DistanceJoint__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_DistanceJoint__SWIG_1")]
  public static extern IntPtr new_DistanceJoint__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_DistanceJoint__SWIG_2")]
  public static extern IntPtr new_DistanceJoint__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_DistanceJoint__SWIG_3")]
  public static extern IntPtr new_DistanceJoint__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DistanceJoint_getRegularizationParameters__SWIG_0")]
  public static extern IntPtr DistanceJoint_getRegularizationParameters__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DistanceJoint_setCompliance__SWIG_0")]
  public static extern void DistanceJoint_setCompliance__SWIG_0(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DistanceJoint_setCompliance__SWIG_1")]
  public static extern void DistanceJoint_setCompliance__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DistanceJoint_getCompliance")]
  public static extern double DistanceJoint_getCompliance(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DistanceJoint_setDamping__SWIG_0")]
  public static extern void DistanceJoint_setDamping__SWIG_0(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Dot1_SWIGUpcast")]
  public static extern IntPtr Dot1_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Dot1")]
  public static extern IntPtr new_Dot1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Dot11Dot1Data_SWIGUpcast")]
  public static extern IntPtr Dot11Dot1Data_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Dot11Dot1Data")]
  public static extern void delete_Dot11Dot1Data(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Dot11Dot1Data_setAttachmentPair")]
  public static extern void Dot11Dot1Data_setAttachmentPair(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Dot1Data_SWIGUpcast")]
  public static extern IntPtr Dot1Data_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Dot1Data")]
  public static extern void delete_Dot1Data(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Dot1Data__SWIG_0")]
  public static extern IntPtr new_Dot1Data__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Dot1Data__SWIG_1")]
  public static extern IntPtr new_Dot1Data__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Dot1Data_getDir1")]
  public static extern IntPtr Dot1Data_getDir1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Dot1Data_getDir2")]
  public static extern IntPtr Dot1Data_getDir2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Dot2_SWIGUpcast")]
  public static extern IntPtr Dot2_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Dot2")]
  public static extern IntPtr new_Dot2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Dot21Dot2Data_SWIGUpcast")]
  public static extern IntPtr Dot21Dot2Data_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Dot21Dot2Data")]
  public static extern void delete_Dot21Dot2Data(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Dot21Dot2Data_setAttachmentPair")]
  public static extern void Dot21Dot2Data_setAttachmentPair(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Dot2Data_SWIGUpcast")]
  public static extern IntPtr Dot2Data_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Dot2Data")]
  public static extern void delete_Dot2Data(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Dot2Data__SWIG_0")]
  public static extern IntPtr new_Dot2Data__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Dot2Data__SWIG_1")]
  public static extern IntPtr new_Dot2Data__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Dot2Data_getDir")]
  public static extern IntPtr Dot2Data_getDir(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getConstraint__SWIG_0")]
  public static extern IntPtr DynamicsSystem_getConstraint__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getObserverFrame__SWIG_0")]
  public static extern IntPtr DynamicsSystem_getObserverFrame__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getRigidBody__SWIG_2")]
  public static extern IntPtr DynamicsSystem_getRigidBody__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_SWIGUpcast")]
  public static extern IntPtr DynamicsSystem_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getConstraint__SWIG_2")]
  public static extern IntPtr DynamicsSystem_getConstraint__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getObserverFrame__SWIG_2")]
  public static extern IntPtr DynamicsSystem_getObserverFrame__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_setTimeGovernor")]
  public static extern void DynamicsSystem_setTimeGovernor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getTimeGovernor__SWIG_0")]
  public static extern IntPtr DynamicsSystem_getTimeGovernor__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_setGeometryContacts")]
  public static extern void DynamicsSystem_setGeometryContacts(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getGeometryContacts")]
  public static extern IntPtr DynamicsSystem_getGeometryContacts(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_stepForward")]
  public static extern void DynamicsSystem_stepForward(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getLinearMomentum")]
  public static extern IntPtr DynamicsSystem_getLinearMomentum(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getAngularMomentum")]
  public static extern IntPtr DynamicsSystem_getAngularMomentum(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getPotentialEnergy")]
  public static extern double DynamicsSystem_getPotentialEnergy(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getTranslationalEnergy")]
  public static extern double DynamicsSystem_getTranslationalEnergy(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getRotationalEnergy")]
  public static extern double DynamicsSystem_getRotationalEnergy(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getTotalEnergy")]
  public static extern double DynamicsSystem_getTotalEnergy(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getRigidBodies__SWIG_0")]
  public static extern IntPtr DynamicsSystem_getRigidBodies__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getConstraints__SWIG_0")]
  public static extern IntPtr DynamicsSystem_getConstraints__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getObserverFrames__SWIG_0")]
  public static extern IntPtr DynamicsSystem_getObserverFrames__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getEnabledRigidBodies__SWIG_0")]
  public static extern IntPtr DynamicsSystem_getEnabledRigidBodies__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getSleepingRigidBodies__SWIG_0")]
  public static extern IntPtr DynamicsSystem_getSleepingRigidBodies__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getInteractions")]
  public static extern IntPtr DynamicsSystem_getInteractions(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getStrongInteractions")]
  public static extern IntPtr DynamicsSystem_getStrongInteractions(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getSolver__SWIG_0")]
  public static extern IntPtr DynamicsSystem_getSolver__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem__setGravityTask")]
  public static extern void DynamicsSystem__setGravityTask(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getUpdateTask")]
  public static extern IntPtr DynamicsSystem_getUpdateTask(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getInstanceId")]
  public static extern uint DynamicsSystem_getInstanceId(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_DynamicsSystem")]
  public static extern IntPtr new_DynamicsSystem();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_add__SWIG_0")]
  public static extern bool DynamicsSystem_add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_remove__SWIG_0")]
  public static extern bool DynamicsSystem_remove__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_add__SWIG_1")]
  public static extern bool DynamicsSystem_add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_remove__SWIG_1")]
  public static extern bool DynamicsSystem_remove__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_add__SWIG_2")]
  public static extern bool DynamicsSystem_add__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_remove__SWIG_2")]
  public static extern bool DynamicsSystem_remove__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_add__SWIG_3")]
  public static extern bool DynamicsSystem_add__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_remove__SWIG_3")]
  public static extern bool DynamicsSystem_remove__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DynamicsSystem_getRigidBody__SWIG_0")]
  public static extern IntPtr DynamicsSystem_getRigidBody__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElectricMotorController_SWIGUpcast")]
  public static extern IntPtr ElectricMotorController_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ElectricMotorController")]
  public static extern IntPtr new_ElectricMotorController(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElectricMotorController_setVoltage")]
  public static extern void ElectricMotorController_setVoltage(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElectricMotorController_getVoltage")]
  public static extern double ElectricMotorController_getVoltage(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElectricMotorController_setArmatureResistance")]
  public static extern void ElectricMotorController_setArmatureResistance(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElectricMotorController_getArmatureResistance")]
  public static extern double ElectricMotorController_getArmatureResistance(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElectricMotorController_setTorqueConstant")]
  public static extern void ElectricMotorController_setTorqueConstant(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElectricMotorController_getTorqueConstant")]
  public static extern double ElectricMotorController_getTorqueConstant(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElectricMotorController_safeCast")]
  public static extern IntPtr ElectricMotorController_safeCast(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElectricMotorController_storeLightData")]
  public static extern void ElectricMotorController_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElectricMotorController_restoreLightData")]
  public static extern void ElectricMotorController_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_setForceRange__SWIG_0")]
  public static extern void ElementaryConstraint_setForceRange__SWIG_0(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_setForceRange__SWIG_1")]
  public static extern void ElementaryConstraint_setForceRange__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_setForceRange__SWIG_2")]
  public static extern void ElementaryConstraint_setForceRange__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_setForceRange__SWIG_3")]
  public static extern void ElementaryConstraint_setForceRange__SWIG_3(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_getForceRange__SWIG_0")]
  public static extern IntPtr ElementaryConstraint_getForceRange__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_SWIGUpcast")]
  public static extern IntPtr ElementaryConstraint_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_getForceRange__SWIG_1")]
  public static extern IntPtr ElementaryConstraint_getForceRange__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_setName")]
  public static extern void ElementaryConstraint_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_getName")]
  public static extern IntPtr ElementaryConstraint_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_getCurrentForce__SWIG_0")]
  public static extern double ElementaryConstraint_getCurrentForce__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_getCurrentForce__SWIG_1")]
  public static extern double ElementaryConstraint_getCurrentForce__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_setEnable")]
  public static extern void ElementaryConstraint_setEnable(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_getEnable")]
  public static extern bool ElementaryConstraint_getEnable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_isActive")]
  public static extern bool ElementaryConstraint_isActive(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_prepare")]
  public static extern void ElementaryConstraint_prepare(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_isImpacting")]
  public static extern bool ElementaryConstraint_isImpacting(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_getViolation")]
  public static extern uint ElementaryConstraint_getViolation(HandleRef jarg1, ref double jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_getVelocity")]
  public static extern uint ElementaryConstraint_getVelocity(HandleRef jarg1, ref double jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_getBounds")]
  public static extern uint ElementaryConstraint_getBounds(HandleRef jarg1, HandleRef jarg2, uint jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_postSolveCallback")]
  public static extern uint ElementaryConstraint_postSolveCallback(HandleRef jarg1, ref double jarg2, uint jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_setAttachmentPair")]
  public static extern void ElementaryConstraint_setAttachmentPair(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_storeLightData")]
  public static extern void ElementaryConstraint_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_restoreLightData")]
  public static extern void ElementaryConstraint_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_getRegularizationParameters__SWIG_0")]
  public static extern IntPtr ElementaryConstraint_getRegularizationParameters__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_getRegularizationParameters__SWIG_1")]
  public static extern IntPtr ElementaryConstraint_getRegularizationParameters__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_setCompliance__SWIG_0")]
  public static extern void ElementaryConstraint_setCompliance__SWIG_0(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_setCompliance__SWIG_1")]
  public static extern void ElementaryConstraint_setCompliance__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_getCompliance__SWIG_0")]
  public static extern double ElementaryConstraint_getCompliance__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_getCompliance__SWIG_1")]
  public static extern double ElementaryConstraint_getCompliance__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_setDamping__SWIG_0")]
  public static extern void ElementaryConstraint_setDamping__SWIG_0(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_setDamping__SWIG_1")]
  public static extern void ElementaryConstraint_setDamping__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_getDamping__SWIG_0")]
  public static extern double ElementaryConstraint_getDamping__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_getDamping__SWIG_1")]
  public static extern double ElementaryConstraint_getDamping__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint_getNumRows")]
  public static extern uint ElementaryConstraint_getNumRows(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint1_SWIGUpcast")]
  public static extern IntPtr ElementaryConstraint1_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ElementaryConstraint1")]
  public static extern void delete_ElementaryConstraint1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint3_SWIGUpcast")]
  public static extern IntPtr ElementaryConstraint3_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ElementaryConstraint3")]
  public static extern void delete_ElementaryConstraint3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint3ElementaryConstraintData_SWIGUpcast")]
  public static extern IntPtr ElementaryConstraint3ElementaryConstraintData_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ElementaryConstraint3ElementaryConstraintData")]
  public static extern void delete_ElementaryConstraint3ElementaryConstraintData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraint3ElementaryConstraintData_setAttachmentPair")]
  public static extern void ElementaryConstraint3ElementaryConstraintData_setAttachmentPair(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EulerAngles__SWIG_3")]
  public static extern IntPtr new_EulerAngles__SWIG_3(double jarg1, double jarg2, double jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EulerAngles__SWIG_4")]
  public static extern IntPtr new_EulerAngles__SWIG_4(double jarg1, double jarg2, double jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EulerAngles__SWIG_5")]
  public static extern IntPtr new_EulerAngles__SWIG_5(double jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EulerAngles__SWIG_6")]
  public static extern IntPtr new_EulerAngles__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EulerAngles__SWIG_7")]
  public static extern IntPtr new_EulerAngles__SWIG_7(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_Assign")]
  public static extern IntPtr EulerAngles_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EulerAngles__SWIG_8")]
  public static extern IntPtr new_EulerAngles__SWIG_8(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EulerAngles__SWIG_9")]
  public static extern IntPtr new_EulerAngles__SWIG_9(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EulerAngles__SWIG_10")]
  public static extern IntPtr new_EulerAngles__SWIG_10(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EulerAngles__SWIG_11")]
  public static extern IntPtr new_EulerAngles__SWIG_11(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EulerAngles__SWIG_12")]
  public static extern IntPtr new_EulerAngles__SWIG_12(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EulerAngles__SWIG_13")]
  public static extern IntPtr new_EulerAngles__SWIG_13(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_random__SWIG_0")]
  public static extern IntPtr EulerAngles_random__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_random__SWIG_1")]
  public static extern IntPtr EulerAngles_random__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_random__SWIG_2")]
  public static extern IntPtr EulerAngles_random__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_random__SWIG_3")]
  public static extern IntPtr EulerAngles_random__SWIG_3();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_set__SWIG_2")]
  public static extern IntPtr EulerAngles_set__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_set__SWIG_3")]
  public static extern IntPtr EulerAngles_set__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_set__SWIG_4")]
  public static extern IntPtr EulerAngles_set__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_set__SWIG_5")]
  public static extern IntPtr EulerAngles_set__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_set__SWIG_6")]
  public static extern IntPtr EulerAngles_set__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_set__SWIG_7")]
  public static extern IntPtr EulerAngles_set__SWIG_7(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_set__SWIG_8")]
  public static extern IntPtr EulerAngles_set__SWIG_8(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_set__SWIG_9")]
  public static extern IntPtr EulerAngles_set__SWIG_9(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_get__SWIG_0")]
  public static extern bool EulerAngles_get__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_get__SWIG_1")]
  public static extern bool EulerAngles_get__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_get__SWIG_2")]
  public static extern bool EulerAngles_get__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_get__SWIG_3")]
  public static extern bool EulerAngles_get__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_x_set")]
  public static extern void EulerAngles_x_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_x_get")]
  public static extern double EulerAngles_x_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_y_set")]
  public static extern void EulerAngles_y_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_y_get")]
  public static extern double EulerAngles_y_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_z_set")]
  public static extern void EulerAngles_z_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_z_get")]
  public static extern double EulerAngles_z_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_EulerAngles")]
  public static extern void delete_EulerAngles(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_set__SWIG_0")]
  public static extern void EulerAngles_set__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EulerAngles_set__SWIG_1")]
  public static extern void EulerAngles_set__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EulerAngles__SWIG_0")]
  public static extern IntPtr new_EulerAngles__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EulerAngles__SWIG_1")]
  public static extern IntPtr new_EulerAngles__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_EulerAngles__SWIG_2")]
  public static extern IntPtr new_EulerAngles__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FmiSolver_SWIGUpcast")]
  public static extern IntPtr FmiSolver_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_FmiSolver")]
  public static extern IntPtr new_FmiSolver(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FmiSolver_getMasterSolver")]
  public static extern IntPtr FmiSolver_getMasterSolver(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FmiSolver_isReferenceSolver")]
  public static extern bool FmiSolver_isReferenceSolver(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FmiSolver_addKernelCopy")]
  public static extern void FmiSolver_addKernelCopy(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FmiSolver_removeKernelCopy")]
  public static extern void FmiSolver_removeKernelCopy(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FmiSolver_getFmiKernel")]
  public static extern IntPtr FmiSolver_getFmiKernel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FmiSolver_prepare")]
  public static extern void FmiSolver_prepare(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FmiSolver_verify")]
  public static extern void FmiSolver_verify(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_getMatrix")]
  public static extern IntPtr Frame_getMatrix(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_isFinite")]
  public static extern bool Frame_isFinite(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_setLocalMatrix")]
  public static extern void Frame_setLocalMatrix(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_getLocalMatrix")]
  public static extern IntPtr Frame_getLocalMatrix(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_getTranslate")]
  public static extern IntPtr Frame_getTranslate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_setTranslate__SWIG_0")]
  public static extern void Frame_setTranslate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_setTranslate__SWIG_1")]
  public static extern void Frame_setTranslate__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_getLocalTranslate")]
  public static extern IntPtr Frame_getLocalTranslate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_setLocalTranslate__SWIG_0")]
  public static extern void Frame_setLocalTranslate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_SWIGUpcast")]
  public static extern IntPtr Frame_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_setLocalTranslate__SWIG_1")]
  public static extern void Frame_setLocalTranslate__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_getRotate")]
  public static extern IntPtr Frame_getRotate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_setRotate__SWIG_0")]
  public static extern void Frame_setRotate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_setRotate__SWIG_1")]
  public static extern void Frame_setRotate__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_setRotate__SWIG_2")]
  public static extern void Frame_setRotate__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_getLocalRotate")]
  public static extern IntPtr Frame_getLocalRotate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_setLocalRotate__SWIG_0")]
  public static extern void Frame_setLocalRotate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_setLocalRotate__SWIG_1")]
  public static extern void Frame_setLocalRotate__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_transformVectorToWorld__SWIG_0")]
  public static extern IntPtr Frame_transformVectorToWorld__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_transformVectorToWorld__SWIG_1")]
  public static extern IntPtr Frame_transformVectorToWorld__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_transformVectorToWorld__SWIG_2")]
  public static extern IntPtr Frame_transformVectorToWorld__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_transformPointToWorld__SWIG_0")]
  public static extern IntPtr Frame_transformPointToWorld__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_transformPointToWorld__SWIG_1")]
  public static extern IntPtr Frame_transformPointToWorld__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_transformPointToWorld__SWIG_2")]
  public static extern IntPtr Frame_transformPointToWorld__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_transformVectorToLocal__SWIG_0")]
  public static extern IntPtr Frame_transformVectorToLocal__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_transformVectorToLocal__SWIG_1")]
  public static extern IntPtr Frame_transformVectorToLocal__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_transformVectorToLocal__SWIG_2")]
  public static extern IntPtr Frame_transformVectorToLocal__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_transformPointToLocal__SWIG_0")]
  public static extern IntPtr Frame_transformPointToLocal__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_transformPointToLocal__SWIG_1")]
  public static extern IntPtr Frame_transformPointToLocal__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_transformPointToLocal__SWIG_2")]
  public static extern IntPtr Frame_transformPointToLocal__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_transferDataIntoLeaves__SWIG_0")]
  public static extern void Frame_transferDataIntoLeaves__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_transferDataIntoLeaves__SWIG_1")]
  public static extern void Frame_transferDataIntoLeaves__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_transferDataIntoLeaves__SWIG_2")]
  public static extern void Frame_transferDataIntoLeaves__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_setAllowTransferIntoChildren")]
  public static extern void Frame_setAllowTransferIntoChildren(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_allowTransferDataIntoChildren")]
  public static extern bool Frame_allowTransferDataIntoChildren(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_transferChildren")]
  public static extern void Frame_transferChildren(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_hasChildren")]
  public static extern bool Frame_hasChildren(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_removeChild")]
  public static extern bool Frame_removeChild(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_removeAllChildren")]
  public static extern void Frame_removeAllChildren(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_getRigidBody__SWIG_0")]
  public static extern IntPtr Frame_getRigidBody__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_updateLocalMatrix")]
  public static extern void Frame_updateLocalMatrix(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_updateLocalMatrixSSE")]
  public static extern void Frame_updateLocalMatrixSSE(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Frame__SWIG_0")]
  public static extern IntPtr new_Frame__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Frame__SWIG_1")]
  public static extern IntPtr new_Frame__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Frame__SWIG_2")]
  public static extern IntPtr new_Frame__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_Assign")]
  public static extern IntPtr Frame_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_setParent")]
  public static extern bool Frame_setParent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_getParent__SWIG_0")]
  public static extern IntPtr Frame_getParent__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_hasParent")]
  public static extern bool Frame_hasParent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Frame_setMatrix")]
  public static extern void Frame_setMatrix(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FrictionModel_SWIGUpcast")]
  public static extern IntPtr FrictionModel_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FrictionModel_setSolveType")]
  public static extern void FrictionModel_setSolveType(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FrictionModel_getSolveType")]
  public static extern int FrictionModel_getSolveType(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FrictionModel_getCallbackMask")]
  public static extern int FrictionModel_getCallbackMask(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FrictionModel_calculateTangentPlane")]
  public static extern void FrictionModel_calculateTangentPlane(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6, HandleRef jarg7, HandleRef jarg8);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FrictionModel_needsNlmcpCallbacks")]
  public static extern bool FrictionModel_needsNlmcpCallbacks(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyData_inertia_set")]
  public static extern void GranularBodyData_inertia_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyData_inertia_get")]
  public static extern IntPtr GranularBodyData_inertia_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyData_invInertia_set")]
  public static extern void GranularBodyData_invInertia_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyData_invInertia_get")]
  public static extern IntPtr GranularBodyData_invInertia_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodyData")]
  public static extern IntPtr new_GranularBodyData();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyData_angularVelocity_set")]
  public static extern void GranularBodyData_angularVelocity_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyData_angularVelocity_get")]
  public static extern IntPtr GranularBodyData_angularVelocity_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyData_oldAngularVelocity_set")]
  public static extern void GranularBodyData_oldAngularVelocity_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyData_oldAngularVelocity_get")]
  public static extern IntPtr GranularBodyData_oldAngularVelocity_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyData_rotation_set")]
  public static extern void GranularBodyData_rotation_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyData_rotation_get")]
  public static extern IntPtr GranularBodyData_rotation_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyData_torque_set")]
  public static extern void GranularBodyData_torque_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyData_torque_get")]
  public static extern IntPtr GranularBodyData_torque_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyInstance_inertia__SWIG_0")]
  public static extern IntPtr GranularBodyInstance_inertia__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyInstance_invInertia__SWIG_0")]
  public static extern IntPtr GranularBodyInstance_invInertia__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyInstance_SWIGUpcast")]
  public static extern IntPtr GranularBodyInstance_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GranularBodyInstance")]
  public static extern void delete_GranularBodyInstance(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodyInstance__SWIG_0")]
  public static extern IntPtr new_GranularBodyInstance__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodyInstance__SWIG_1")]
  public static extern IntPtr new_GranularBodyInstance__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodyInstance__SWIG_2")]
  public static extern IntPtr new_GranularBodyInstance__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodyInstance__SWIG_3")]
  public static extern IntPtr new_GranularBodyInstance__SWIG_3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyInstance_angularVelocity__SWIG_0")]
  public static extern IntPtr GranularBodyInstance_angularVelocity__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyInstance_oldAngularVelocity__SWIG_0")]
  public static extern IntPtr GranularBodyInstance_oldAngularVelocity__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyInstance_rotation__SWIG_0")]
  public static extern IntPtr GranularBodyInstance_rotation__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyInstance_torque__SWIG_0")]
  public static extern IntPtr GranularBodyInstance_torque__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyModel_oldAngularVelocityAttribute_get")]
  public static extern IntPtr GranularBodyModel_oldAngularVelocityAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyModel_rotationAttribute_set")]
  public static extern void GranularBodyModel_rotationAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyModel_rotationAttribute_get")]
  public static extern IntPtr GranularBodyModel_rotationAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyModel_torqueAttribute_set")]
  public static extern void GranularBodyModel_torqueAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyModel_torqueAttribute_get")]
  public static extern IntPtr GranularBodyModel_torqueAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyModel_inertiaAttribute_set")]
  public static extern void GranularBodyModel_inertiaAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyModel_inertiaAttribute_get")]
  public static extern IntPtr GranularBodyModel_inertiaAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyModel_invInertiaAttribute_set")]
  public static extern void GranularBodyModel_invInertiaAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyModel_invInertiaAttribute_get")]
  public static extern IntPtr GranularBodyModel_invInertiaAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodyModel__SWIG_0")]
  public static extern IntPtr new_GranularBodyModel__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodyModel__SWIG_1")]
  public static extern IntPtr new_GranularBodyModel__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyModel_instance")]
  public static extern IntPtr GranularBodyModel_instance();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyModel_createInstance")]
  public static extern IntPtr GranularBodyModel_createInstance();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyModel_angularVelocityAttribute_set")]
  public static extern void GranularBodyModel_angularVelocityAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyModel_angularVelocityAttribute_get")]
  public static extern IntPtr GranularBodyModel_angularVelocityAttribute_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyModel_oldAngularVelocityAttribute_set")]
  public static extern void GranularBodyModel_oldAngularVelocityAttribute_set(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr___deref____SWIG_0")]
  public static extern IntPtr GranularBodyPtr___deref____SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_angularVelocity__SWIG_0")]
  public static extern IntPtr GranularBodyPtr_angularVelocity__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_oldAngularVelocity__SWIG_0")]
  public static extern IntPtr GranularBodyPtr_oldAngularVelocity__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_rotation__SWIG_0")]
  public static extern IntPtr GranularBodyPtr_rotation__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_torque__SWIG_0")]
  public static extern IntPtr GranularBodyPtr_torque__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_inertia__SWIG_0")]
  public static extern IntPtr GranularBodyPtr_inertia__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_invInertia__SWIG_0")]
  public static extern IntPtr GranularBodyPtr_invInertia__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getAngularVelocity")]
  public static extern IntPtr GranularBodyPtr_getAngularVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getOldAngularVelocity")]
  public static extern IntPtr GranularBodyPtr_getOldAngularVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getRotation")]
  public static extern IntPtr GranularBodyPtr_getRotation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getTorque")]
  public static extern IntPtr GranularBodyPtr_getTorque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getInertia")]
  public static extern double GranularBodyPtr_getInertia(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getInvInertia")]
  public static extern double GranularBodyPtr_getInvInertia(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_integratePosition")]
  public static extern void GranularBodyPtr_integratePosition(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_integrateVelocity")]
  public static extern void GranularBodyPtr_integrateVelocity(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setAngularVelocity")]
  public static extern void GranularBodyPtr_setAngularVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setMass")]
  public static extern void GranularBodyPtr_setMass(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setRadius")]
  public static extern void GranularBodyPtr_setRadius(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setOldAngularVelocity")]
  public static extern void GranularBodyPtr_setOldAngularVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setRotation")]
  public static extern void GranularBodyPtr_setRotation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setTorque")]
  public static extern void GranularBodyPtr_setTorque(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setInertia")]
  public static extern void GranularBodyPtr_setInertia(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setInvInertia")]
  public static extern void GranularBodyPtr_setInvInertia(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_SWIGUpcast")]
  public static extern IntPtr GranularBodyPtr_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getPosition")]
  public static extern IntPtr GranularBodyPtr_getPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getVelocity")]
  public static extern IntPtr GranularBodyPtr_getVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getOldVelocity")]
  public static extern IntPtr GranularBodyPtr_getOldVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getForce")]
  public static extern IntPtr GranularBodyPtr_getForce(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getLife")]
  public static extern double GranularBodyPtr_getLife(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getRadius")]
  public static extern double GranularBodyPtr_getRadius(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getMass")]
  public static extern double GranularBodyPtr_getMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getInvMass")]
  public static extern double GranularBodyPtr_getInvMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getCollisionGroupSet")]
  public static extern IntPtr GranularBodyPtr_getCollisionGroupSet(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getTier")]
  public static extern byte GranularBodyPtr_getTier(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getCellIndex")]
  public static extern uint GranularBodyPtr_getCellIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getCellSlot")]
  public static extern ushort GranularBodyPtr_getCellSlot(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getOldCell")]
  public static extern uint GranularBodyPtr_getOldCell(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getContactList")]
  public static extern IntPtr GranularBodyPtr_getContactList(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getGeometryContactList")]
  public static extern uint GranularBodyPtr_getGeometryContactList(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getSolveBodyIndex")]
  public static extern uint GranularBodyPtr_getSolveBodyIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getGraphNode")]
  public static extern IntPtr GranularBodyPtr_getGraphNode(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getColor")]
  public static extern IntPtr GranularBodyPtr_getColor(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_getGeometryContactVector")]
  public static extern IntPtr GranularBodyPtr_getGeometryContactVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_integrate")]
  public static extern void GranularBodyPtr_integrate(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setColor")]
  public static extern void GranularBodyPtr_setColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setPosition")]
  public static extern void GranularBodyPtr_setPosition(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setVelocity")]
  public static extern void GranularBodyPtr_setVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setOldVelocity")]
  public static extern void GranularBodyPtr_setOldVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setForce")]
  public static extern void GranularBodyPtr_setForce(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setLife")]
  public static extern void GranularBodyPtr_setLife(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setInvMass")]
  public static extern void GranularBodyPtr_setInvMass(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setCollisionGroupSet")]
  public static extern void GranularBodyPtr_setCollisionGroupSet(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setTier")]
  public static extern void GranularBodyPtr_setTier(HandleRef jarg1, byte jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setCellIndex")]
  public static extern void GranularBodyPtr_setCellIndex(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setCellSlot")]
  public static extern void GranularBodyPtr_setCellSlot(HandleRef jarg1, ushort jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setOldCell")]
  public static extern void GranularBodyPtr_setOldCell(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setContactList")]
  public static extern void GranularBodyPtr_setContactList(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setGeometryContactList")]
  public static extern void GranularBodyPtr_setGeometryContactList(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setSolveBodyIndex")]
  public static extern void GranularBodyPtr_setSolveBodyIndex(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setGraphNode")]
  public static extern void GranularBodyPtr_setGraphNode(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_setGeometryContactVector")]
  public static extern void GranularBodyPtr_setGeometryContactVector(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GranularBodyPtr")]
  public static extern void delete_GranularBodyPtr(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodyPtr__SWIG_0")]
  public static extern IntPtr new_GranularBodyPtr__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodyPtr__SWIG_1")]
  public static extern IntPtr new_GranularBodyPtr__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodyPtr__SWIG_2")]
  public static extern IntPtr new_GranularBodyPtr__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_Assign__SWIG_0")]
  public static extern IntPtr GranularBodyPtr_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_Assign__SWIG_1")]
  public static extern IntPtr GranularBodyPtr_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtr_instance__SWIG_0")]
  public static extern IntPtr GranularBodyPtr_instance__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrArray_commitResult__SWIG_0")]
  public static extern uint GranularBodyPtrArray_commitResult__SWIG_0(HandleRef jarg1, uint jarg2, IntPtr jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrArray_commitResult__SWIG_1")]
  public static extern uint GranularBodyPtrArray_commitResult__SWIG_1(HandleRef jarg1, uint jarg2, IntPtr jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrArray_IsScalar_get")]
  public static extern bool GranularBodyPtrArray_IsScalar_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrArray_SWIGUpcast")]
  public static extern IntPtr GranularBodyPtrArray_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GranularBodyPtrArray")]
  public static extern void delete_GranularBodyPtrArray(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrArray_raw__SWIG_0")]
  public static extern IntPtr GranularBodyPtrArray_raw__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodyPtrArray__SWIG_0")]
  public static extern IntPtr new_GranularBodyPtrArray__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodyPtrArray__SWIG_1")]
  public static extern IntPtr new_GranularBodyPtrArray__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodyPtrArray__SWIG_2")]
  public static extern IntPtr new_GranularBodyPtrArray__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodyPtrArray__SWIG_3")]
  public static extern IntPtr new_GranularBodyPtrArray__SWIG_3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrArray_back__SWIG_0")]
  public static extern IntPtr GranularBodyPtrArray_back__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrArray_front__SWIG_0")]
  public static extern IntPtr GranularBodyPtrArray_front__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrArray_at__SWIG_0")]
  public static extern IntPtr GranularBodyPtrArray_at__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrArray_begin")]
  public static extern IntPtr GranularBodyPtrArray_begin(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrArray_end")]
  public static extern IntPtr GranularBodyPtrArray_end(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_Clear")]
  public static extern void GranularBodyPtrVector_Clear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_Add")]
  public static extern void GranularBodyPtrVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_size")]
  public static extern uint GranularBodyPtrVector_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_capacity")]
  public static extern uint GranularBodyPtrVector_capacity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_reserve")]
  public static extern void GranularBodyPtrVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodyPtrVector__SWIG_0")]
  public static extern IntPtr new_GranularBodyPtrVector__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodyPtrVector__SWIG_1")]
  public static extern IntPtr new_GranularBodyPtrVector__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodyPtrVector__SWIG_2")]
  public static extern IntPtr new_GranularBodyPtrVector__SWIG_2(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_getitemcopy")]
  public static extern IntPtr GranularBodyPtrVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_getitem")]
  public static extern IntPtr GranularBodyPtrVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_setitem")]
  public static extern void GranularBodyPtrVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_AddRange")]
  public static extern void GranularBodyPtrVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_GetRange")]
  public static extern IntPtr GranularBodyPtrVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_Insert")]
  public static extern void GranularBodyPtrVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_InsertRange")]
  public static extern void GranularBodyPtrVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_RemoveAt")]
  public static extern void GranularBodyPtrVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_RemoveRange")]
  public static extern void GranularBodyPtrVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_Repeat")]
  public static extern IntPtr GranularBodyPtrVector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_Reverse__SWIG_0")]
  public static extern void GranularBodyPtrVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_Reverse__SWIG_1")]
  public static extern void GranularBodyPtrVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodyPtrVector_SetRange")]
  public static extern void GranularBodyPtrVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GranularBodyPtrVector")]
  public static extern void delete_GranularBodyPtrVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySemantics_setRadius")]
  public static extern void GranularBodySemantics_setRadius(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySemantics_setOldAngularVelocity")]
  public static extern void GranularBodySemantics_setOldAngularVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySemantics_setRotation")]
  public static extern void GranularBodySemantics_setRotation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySemantics_setTorque")]
  public static extern void GranularBodySemantics_setTorque(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySemantics_setInertia")]
  public static extern void GranularBodySemantics_setInertia(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySemantics_setInvInertia")]
  public static extern void GranularBodySemantics_setInvInertia(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySemantics_SWIGUpcast")]
  public static extern IntPtr GranularBodySemantics_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GranularBodySemantics")]
  public static extern void delete_GranularBodySemantics(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySemantics_getAngularVelocity")]
  public static extern IntPtr GranularBodySemantics_getAngularVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySemantics_getOldAngularVelocity")]
  public static extern IntPtr GranularBodySemantics_getOldAngularVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySemantics_getRotation")]
  public static extern IntPtr GranularBodySemantics_getRotation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySemantics_getTorque")]
  public static extern IntPtr GranularBodySemantics_getTorque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySemantics_getInertia")]
  public static extern double GranularBodySemantics_getInertia(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySemantics_getInvInertia")]
  public static extern double GranularBodySemantics_getInvInertia(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySemantics_integratePosition")]
  public static extern void GranularBodySemantics_integratePosition(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySemantics_integrateVelocity")]
  public static extern void GranularBodySemantics_integrateVelocity(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySemantics_setAngularVelocity")]
  public static extern void GranularBodySemantics_setAngularVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySemantics_setMass")]
  public static extern void GranularBodySemantics_setMass(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySystem_SWIGUpcast")]
  public static extern IntPtr GranularBodySystem_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GranularBodySystem")]
  public static extern IntPtr new_GranularBodySystem();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySystem_createParticle")]
  public static extern IntPtr GranularBodySystem_createParticle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySystem_getParticles__SWIG_0")]
  public static extern IntPtr GranularBodySystem_getParticles__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySystem_setSingleParticleRadius")]
  public static extern void GranularBodySystem_setSingleParticleRadius(HandleRef jarg1, uint jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySystem_setSingleParticleAngularVelocity")]
  public static extern void GranularBodySystem_setSingleParticleAngularVelocity(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GranularBodySystem_getSingleParticleAngularVelocity")]
  public static extern IntPtr GranularBodySystem_getSingleParticleAngularVelocity(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GravityField_SWIGUpcast")]
  public static extern IntPtr GravityField_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GravityField_calculateGravity")]
  public static extern IntPtr GravityField_calculateGravity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GravityField_createRigidBodyTask")]
  public static extern IntPtr GravityField_createRigidBodyTask(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GravityField_createParticleSystemTask")]
  public static extern IntPtr GravityField_createParticleSystemTask(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_getHdf5Session")]
  public static extern IntPtr Hdf5Journal_getHdf5Session(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_removeSession")]
  public static extern bool Hdf5Journal_removeSession(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_renameSession")]
  public static extern bool Hdf5Journal_renameSession(HandleRef jarg1, HandleRef jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_getCustomFilesPath__SWIG_0")]
  public static extern IntPtr Hdf5Journal_getCustomFilesPath__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_getCustomFilesPath__SWIG_1")]
  public static extern IntPtr Hdf5Journal_getCustomFilesPath__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_getCustomFilesPath__SWIG_2")]
  public static extern IntPtr Hdf5Journal_getCustomFilesPath__SWIG_2(HandleRef jarg1, byte[] jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_getCustomFilesPath__SWIG_3")]
  public static extern IntPtr Hdf5Journal_getCustomFilesPath__SWIG_3(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_getHdf5ArchivePath")]
  public static extern IntPtr Hdf5Journal_getHdf5ArchivePath(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_createFrameReader")]
  public static extern IntPtr Hdf5Journal_createFrameReader(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_createFrameWriter")]
  public static extern IntPtr Hdf5Journal_createFrameWriter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_getPath")]
  public static extern IntPtr Hdf5Journal_Session_getPath(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_getScenePath__SWIG_0")]
  public static extern IntPtr Hdf5Journal_Session_getScenePath__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_getScenePath__SWIG_1")]
  public static extern IntPtr Hdf5Journal_Session_getScenePath__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_unpackSceneFile")]
  public static extern bool Hdf5Journal_Session_unpackSceneFile(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_packSceneData")]
  public static extern bool Hdf5Journal_Session_packSceneData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_unpackSceneData")]
  public static extern bool Hdf5Journal_Session_unpackSceneData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_getCustomFilesPath__SWIG_0")]
  public static extern IntPtr Hdf5Journal_Session_getCustomFilesPath__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_getCustomFilesPath__SWIG_1")]
  public static extern IntPtr Hdf5Journal_Session_getCustomFilesPath__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_truncate")]
  public static extern bool Hdf5Journal_Session_truncate(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_getFrameHeader")]
  public static extern IntPtr Hdf5Journal_Session_getFrameHeader(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_getHdf5Journal__SWIG_0")]
  public static extern IntPtr Hdf5Journal_Session_getHdf5Journal__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_recordExtraData")]
  public static extern bool Hdf5Journal_Session_recordExtraData(HandleRef jarg1, byte[] jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_retrieveExtraData")]
  public static extern bool Hdf5Journal_Session_retrieveExtraData(HandleRef jarg1, byte[] jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_savePlot")]
  public static extern void Hdf5Journal_Session_savePlot(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_removePlot")]
  public static extern void Hdf5Journal_Session_removePlot(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_getPlot")]
  public static extern IntPtr Hdf5Journal_Session_getPlot(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_getAllPlots")]
  public static extern void Hdf5Journal_Session_getAllPlots(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_getPlotList")]
  public static extern void Hdf5Journal_Session_getPlotList(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_getNextFrameIndex")]
  public static extern uint Hdf5Journal_Session_getNextFrameIndex(HandleRef jarg1, uint jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_writeHeader")]
  public static extern void Hdf5Journal_Session_writeHeader(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_finalizeHeader")]
  public static extern void Hdf5Journal_Session_finalizeHeader(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_create")]
  public static extern IntPtr Hdf5Journal_Session_create(byte[] jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_Session_load")]
  public static extern IntPtr Hdf5Journal_Session_load(byte[] jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_isHdf5Journal")]
  public static extern bool Hdf5Journal_isHdf5Journal(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Hdf5Journal")]
  public static extern IntPtr new_Hdf5Journal(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_createNewSession")]
  public static extern IntPtr Hdf5Journal_createNewSession(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hdf5Journal_createNewHdf5Session")]
  public static extern IntPtr Hdf5Journal_createNewHdf5Session(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_getLastForce__SWIG_2")]
  public static extern bool HighLevelConstraintImplementation_getLastForce__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_getLastForce__SWIG_3")]
  public static extern bool HighLevelConstraintImplementation_getLastForce__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_construct__SWIG_0")]
  public static extern bool HighLevelConstraintImplementation_construct__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_construct__SWIG_1")]
  public static extern bool HighLevelConstraintImplementation_construct__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_setupOneOrTwoBodySystem")]
  public static extern bool HighLevelConstraintImplementation_setupOneOrTwoBodySystem(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_validateRigidBodiesAndAttachments")]
  public static extern bool HighLevelConstraintImplementation_validateRigidBodiesAndAttachments(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_initSC")]
  public static extern void HighLevelConstraintImplementation_initSC(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_userAPIgetAttachment__SWIG_0")]
  public static extern IntPtr HighLevelConstraintImplementation_userAPIgetAttachment__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_userAPIgetAttachment__SWIG_1")]
  public static extern IntPtr HighLevelConstraintImplementation_userAPIgetAttachment__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_SWIGUpcast")]
  public static extern IntPtr HighLevelConstraintImplementation_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_getAttachmentPair")]
  public static extern IntPtr HighLevelConstraintImplementation_getAttachmentPair(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_getAngle__SWIG_0")]
  public static extern double HighLevelConstraintImplementation_getAngle__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_getAngle__SWIG_1")]
  public static extern double HighLevelConstraintImplementation_getAngle__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_bodiesValid")]
  public static extern bool HighLevelConstraintImplementation_bodiesValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_storeLightData")]
  public static extern void HighLevelConstraintImplementation_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_restoreLightData")]
  public static extern void HighLevelConstraintImplementation_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_HighLevelConstraintImplementation")]
  public static extern void delete_HighLevelConstraintImplementation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_HighLevelConstraintImplementation")]
  public static extern IntPtr new_HighLevelConstraintImplementation();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_updateValid")]
  public static extern bool HighLevelConstraintImplementation_updateValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_prepare")]
  public static extern void HighLevelConstraintImplementation_prepare(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_rebind")]
  public static extern bool HighLevelConstraintImplementation_rebind(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_setEnableComputeForces")]
  public static extern void HighLevelConstraintImplementation_setEnableComputeForces(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_getEnableComputeForces")]
  public static extern bool HighLevelConstraintImplementation_getEnableComputeForces(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_getLastForce__SWIG_0")]
  public static extern bool HighLevelConstraintImplementation_getLastForce__SWIG_0(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HighLevelConstraintImplementation_getLastForce__SWIG_1")]
  public static extern bool HighLevelConstraintImplementation_getLastForce__SWIG_1(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hinge_SWIGUpcast")]
  public static extern IntPtr Hinge_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Hinge__SWIG_0")]
  public static extern IntPtr new_Hinge__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Hinge__SWIG_1")]
  public static extern IntPtr new_Hinge__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Hinge__SWIG_2")]
  public static extern IntPtr new_Hinge__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Hinge__SWIG_3")]
  public static extern IntPtr new_Hinge__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Hinge__SWIG_4")]
  public static extern IntPtr new_Hinge__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Hinge__SWIG_5")]
  public static extern IntPtr new_Hinge__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hinge_addRigidBody")]
  public static extern bool Hinge_addRigidBody(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Hinge_getNumDOF")]
  public static extern int Hinge_getNumDOF(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HingeFrame_SWIGUpcast")]
  public static extern IntPtr HingeFrame_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_HingeFrame")]
  public static extern void delete_HingeFrame(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_HingeFrame__SWIG_0")]
  public static extern IntPtr new_HingeFrame__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_HingeFrame__SWIG_1")]
  public static extern IntPtr new_HingeFrame__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HingeFrame_setAxis")]
  public static extern void HingeFrame_setAxis(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HingeFrame_setCenter")]
  public static extern void HingeFrame_setCenter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HingeFrame_setHinge")]
  public static extern void HingeFrame_setHinge(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_HingeFrame_getAxis")]
  public static extern IntPtr HingeFrame_getAxis(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_IntVector")]
  public static extern void delete_IntVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_IntVector_size")]
  public static extern uint IntVector_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_IntVector_getitem")]
  public static extern int IntVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Interaction_setUuid")]
  public static extern void Interaction_setUuid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Interaction_getEnableSerialization")]
  public static extern bool Interaction_getEnableSerialization(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Interaction_SWIGUpcast")]
  public static extern IntPtr Interaction_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Interaction")]
  public static extern void delete_Interaction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Interaction")]
  public static extern IntPtr new_Interaction();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Interaction_getPropertyContainer__SWIG_0")]
  public static extern IntPtr Interaction_getPropertyContainer__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Interaction_hasPropertyContainer")]
  public static extern bool Interaction_hasPropertyContainer(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Interaction_setPropertyContainer")]
  public static extern void Interaction_setPropertyContainer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Interaction_updateForce")]
  public static extern void Interaction_updateForce(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Interaction_getName")]
  public static extern IntPtr Interaction_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Interaction_setName")]
  public static extern void Interaction_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Interaction_getUuid")]
  public static extern IntPtr Interaction_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Interaction_getIndex")]
  public static extern uint Interaction_getIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Interaction_getClassName")]
  public static extern string Interaction_getClassName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Interaction_setEnableSerialization")]
  public static extern void Interaction_setEnableSerialization(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_InvalidIndexStruct")]
  public static extern void delete_InvalidIndexStruct(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ItOp_MMOp")]
  public static extern void delete_ItOp_MMOp(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ItOp_MMOp")]
  public static extern IntPtr new_ItOp_MMOp();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ItOp")]
  public static extern void delete_ItOp(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ItOp")]
  public static extern IntPtr new_ItOp(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ItOp_PPOp")]
  public static extern void delete_ItOp_PPOp(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ItOp_PPOp")]
  public static extern IntPtr new_ItOp_PPOp();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_IterativeProjectedConeFriction_SWIGUpcast")]
  public static extern IntPtr IterativeProjectedConeFriction_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_IterativeProjectedConeFriction")]
  public static extern void delete_IterativeProjectedConeFriction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_IterativeProjectedConeFriction__SWIG_0")]
  public static extern IntPtr new_IterativeProjectedConeFriction__SWIG_0(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_IterativeProjectedConeFriction__SWIG_1")]
  public static extern IntPtr new_IterativeProjectedConeFriction__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_convert__SWIG_1")]
  public static extern void Journal_convert__SWIG_1(byte[] jarg1, byte[] jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_getArchiveFormat")]
  public static extern int Journal_getArchiveFormat(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_jumpToFrame")]
  public static extern bool Journal_jumpToFrame(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_jumpToTime")]
  public static extern bool Journal_jumpToTime(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_SWIGUpcast")]
  public static extern IntPtr Journal_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_sanityCheck")]
  public static extern bool Journal_sanityCheck(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_attach__SWIG_0")]
  public static extern void Journal_attach__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_attach__SWIG_1")]
  public static extern void Journal_attach__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_attach__SWIG_2")]
  public static extern void Journal_attach__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_detach")]
  public static extern void Journal_detach(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_getSimulation__SWIG_0")]
  public static extern IntPtr Journal_getSimulation__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_setMode")]
  public static extern void Journal_setMode(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_getMode")]
  public static extern int Journal_getMode(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_loadConfiguration")]
  public static extern bool Journal_loadConfiguration(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_addDataBinding__SWIG_0")]
  public static extern void Journal_addDataBinding__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_addDataBinding__SWIG_1")]
  public static extern void Journal_addDataBinding__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_removeDataBinding")]
  public static extern bool Journal_removeDataBinding(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_clearDataBindings")]
  public static extern void Journal_clearDataBindings(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_startRecordingAtTime")]
  public static extern void Journal_startRecordingAtTime(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Journal__SWIG_0")]
  public static extern IntPtr new_Journal__SWIG_0(byte[] jarg1, int jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_flush__SWIG_0")]
  public static extern void Journal_flush__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_flush__SWIG_1")]
  public static extern void Journal_flush__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_setExceptionHandler")]
  public static extern void Journal_setExceptionHandler(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_getExceptionHandler")]
  public static extern IntPtr Journal_getExceptionHandler(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_getFileJournal")]
  public static extern IntPtr Journal_getFileJournal(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_getSessions")]
  public static extern IntPtr Journal_getSessions(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_loadNewestSession")]
  public static extern IntPtr Journal_loadNewestSession(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_getSession")]
  public static extern IntPtr Journal_getSession(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_createNewSession__SWIG_0")]
  public static extern IntPtr Journal_createNewSession__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_createNewSession__SWIG_1")]
  public static extern IntPtr Journal_createNewSession__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Journal__SWIG_1")]
  public static extern IntPtr new_Journal__SWIG_1(byte[] jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_setCurrentSession__SWIG_0")]
  public static extern IntPtr Journal_setCurrentSession__SWIG_0(HandleRef jarg1, byte[] jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_setCurrentSession__SWIG_1")]
  public static extern IntPtr Journal_setCurrentSession__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_setCurrentSession__SWIG_2")]
  public static extern void Journal_setCurrentSession__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_setCurrentSession__SWIG_3")]
  public static extern void Journal_setCurrentSession__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_getCurrentSession")]
  public static extern IntPtr Journal_getCurrentSession(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_renameCurrentSession")]
  public static extern bool Journal_renameCurrentSession(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Journal__SWIG_2")]
  public static extern IntPtr new_Journal__SWIG_2(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_removeSession")]
  public static extern bool Journal_removeSession(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_readFrameWithIndex")]
  public static extern IntPtr Journal_readFrameWithIndex(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_readFrameAtTime")]
  public static extern IntPtr Journal_readFrameAtTime(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_getTrack__SWIG_0")]
  public static extern IntPtr Journal_getTrack__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_getSimulationReader__SWIG_0")]
  public static extern IntPtr Journal_getSimulationReader__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_getSimulationWriter__SWIG_0")]
  public static extern IntPtr Journal_getSimulationWriter__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_getFileReader__SWIG_0")]
  public static extern IntPtr Journal_getFileReader__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_getFileWriter__SWIG_0")]
  public static extern IntPtr Journal_getFileWriter__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_setSceneLoader")]
  public static extern void Journal_setSceneLoader(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_findNewestSession")]
  public static extern bool Journal_findNewestSession(byte[] jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_attachStandalone")]
  public static extern void Journal_attachStandalone(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_saveScene")]
  public static extern void Journal_saveScene(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_setSaveSceneToDisk")]
  public static extern void Journal_setSaveSceneToDisk(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_getSaveSceneToDisk")]
  public static extern bool Journal_getSaveSceneToDisk(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Journal__SWIG_3")]
  public static extern IntPtr new_Journal__SWIG_3();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Journal_Converter")]
  public static extern IntPtr new_Journal_Converter();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Journal_Converter")]
  public static extern void delete_Journal_Converter(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_execute")]
  public static extern void Journal_Converter_execute(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_progressEvent_get")]
  public static extern IntPtr Journal_Converter_progressEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_progressEvent_set")]
  public static extern void Journal_Converter_progressEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_sessionStartEvent_set")]
  public static extern void Journal_Converter_sessionStartEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_sessionStartEvent_get")]
  public static extern IntPtr Journal_Converter_sessionStartEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_sessionEndEvent_set")]
  public static extern void Journal_Converter_sessionEndEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_sessionEndEvent_get")]
  public static extern IntPtr Journal_Converter_sessionEndEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_setSourcePath")]
  public static extern void Journal_Converter_setSourcePath(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_setTargetPath")]
  public static extern void Journal_Converter_setTargetPath(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_setTargetFormat")]
  public static extern void Journal_Converter_setTargetFormat(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_setExpand")]
  public static extern void Journal_Converter_setExpand(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_setStartTime")]
  public static extern void Journal_Converter_setStartTime(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_setEndTime")]
  public static extern void Journal_Converter_setEndTime(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_setFrameStride")]
  public static extern void Journal_Converter_setFrameStride(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_extractScene")]
  public static extern void Journal_Converter_extractScene(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_getSourcePath")]
  public static extern IntPtr Journal_Converter_getSourcePath(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_getTargetPath")]
  public static extern IntPtr Journal_Converter_getTargetPath(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_getTargetFormat")]
  public static extern int Journal_Converter_getTargetFormat(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_getExpand")]
  public static extern bool Journal_Converter_getExpand(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_getStartTime")]
  public static extern double Journal_Converter_getStartTime(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_getEndTime")]
  public static extern double Journal_Converter_getEndTime(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_getFrameStride")]
  public static extern uint Journal_Converter_getFrameStride(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Journal_Converter_SessionHeader")]
  public static extern IntPtr new_Journal_Converter_SessionHeader();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Journal_Converter_SessionHeader")]
  public static extern void delete_Journal_Converter_SessionHeader(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_SessionHeader_name_set")]
  public static extern void Journal_Converter_SessionHeader_name_set(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_SessionHeader_name_get")]
  public static extern IntPtr Journal_Converter_SessionHeader_name_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_SessionHeader_startFrame_set")]
  public static extern void Journal_Converter_SessionHeader_startFrame_set(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_SessionHeader_startFrame_get")]
  public static extern uint Journal_Converter_SessionHeader_startFrame_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_SessionHeader_endFrame_set")]
  public static extern void Journal_Converter_SessionHeader_endFrame_set(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_SessionHeader_endFrame_get")]
  public static extern uint Journal_Converter_SessionHeader_endFrame_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_SessionHeader_startTime_set")]
  public static extern void Journal_Converter_SessionHeader_startTime_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_SessionHeader_startTime_get")]
  public static extern double Journal_Converter_SessionHeader_startTime_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_SessionHeader_endTime_set")]
  public static extern void Journal_Converter_SessionHeader_endTime_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_SessionHeader_endTime_get")]
  public static extern double Journal_Converter_SessionHeader_endTime_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_SessionHeader_stride_set")]
  public static extern void Journal_Converter_SessionHeader_stride_set(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_SessionHeader_stride_get")]
  public static extern uint Journal_Converter_SessionHeader_stride_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_SessionHeader_versionName_set")]
  public static extern void Journal_Converter_SessionHeader_versionName_set(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_SessionHeader_versionName_get")]
  public static extern IntPtr Journal_Converter_SessionHeader_versionName_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_SessionHeader_version_set")]
  public static extern void Journal_Converter_SessionHeader_version_set(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_Converter_SessionHeader_version_get")]
  public static extern uint Journal_Converter_SessionHeader_version_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_getName")]
  public static extern IntPtr Journal_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_getDiskPath")]
  public static extern IntPtr Journal_getDiskPath(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Journal_convert__SWIG_0")]
  public static extern void Journal_convert__SWIG_0(byte[] jarg1, byte[] jarg2, int jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LockJoint_SWIGUpcast")]
  public static extern IntPtr LockJoint_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LockJoint__SWIG_0")]
  public static extern IntPtr new_LockJoint__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LockJoint__SWIG_1")]
  public static extern IntPtr new_LockJoint__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LockJoint__SWIG_2")]
  public static extern IntPtr new_LockJoint__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LockJoint__SWIG_3")]
  public static extern IntPtr new_LockJoint__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LockJoint__SWIG_4")]
  public static extern IntPtr new_LockJoint__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LockJoint__SWIG_5")]
  public static extern IntPtr new_LockJoint__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LockJoint__SWIG_6")]
  public static extern IntPtr new_LockJoint__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LockJoint_getNumDOF")]
  public static extern int LockJoint_getNumDOF(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Logger_getLogFilename")]
  public static extern IntPtr Logger_getLogFilename(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Logger_SWIGUpcast")]
  public static extern IntPtr Logger_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Logger_instance")]
  public static extern IntPtr Logger_instance();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Logger_debug")]
  public static extern void Logger_debug(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Logger_info")]
  public static extern void Logger_info(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Logger_warning")]
  public static extern void Logger_warning(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Logger_error")]
  public static extern void Logger_error(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Logger_getNotify__SWIG_0")]
  public static extern IntPtr Logger_getNotify__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Logger_openLogfile")]
  public static extern bool Logger_openLogfile(HandleRef jarg1, byte[] jarg2, bool jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Logger_setLogNotifyLevel")]
  public static extern void Logger_setLogNotifyLevel(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_getInvMassVector")]
  public static extern IntPtr MassProperties_getInvMassVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_getInvMassMatrix")]
  public static extern IntPtr MassProperties_getInvMassMatrix(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_getInertiaTensor")]
  public static extern IntPtr MassProperties_getInertiaTensor(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_SWIGUpcast")]
  public static extern IntPtr MassProperties_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_setAutoGenerateMask")]
  public static extern void MassProperties_setAutoGenerateMask(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_getAutoGenerateMask")]
  public static extern uint MassProperties_getAutoGenerateMask(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_getPrincipalInertiae")]
  public static extern IntPtr MassProperties_getPrincipalInertiae(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_setMassCoefficients")]
  public static extern bool MassProperties_setMassCoefficients(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_getMassCoefficients")]
  public static extern IntPtr MassProperties_getMassCoefficients(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_getEffectiveMass")]
  public static extern IntPtr MassProperties_getEffectiveMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_setInertiaTensorCoefficients")]
  public static extern bool MassProperties_setInertiaTensorCoefficients(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_getInertiaTensorCoefficients")]
  public static extern IntPtr MassProperties_getInertiaTensorCoefficients(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_getEffectiveInertiaTensor")]
  public static extern IntPtr MassProperties_getEffectiveInertiaTensor(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_getEffectiveInvMassVector")]
  public static extern IntPtr MassProperties_getEffectiveInvMassVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_getEffectiveInvMassMatrix")]
  public static extern IntPtr MassProperties_getEffectiveInvMassMatrix(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_setEffectiveMassTransformDiagonal")]
  public static extern void MassProperties_setEffectiveMassTransformDiagonal(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_getEffectiveMassTransformDiagonal")]
  public static extern IntPtr MassProperties_getEffectiveMassTransformDiagonal(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_Assign")]
  public static extern IntPtr MassProperties_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_calculateOffsetTensor")]
  public static extern IntPtr MassProperties_calculateOffsetTensor(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_setDefaultValues")]
  public static extern void MassProperties_setDefaultValues(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_MassProperties")]
  public static extern void delete_MassProperties(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_setMass__SWIG_0")]
  public static extern bool MassProperties_setMass__SWIG_0(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_setMass__SWIG_1")]
  public static extern bool MassProperties_setMass__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_getMass")]
  public static extern double MassProperties_getMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_getInvMass")]
  public static extern double MassProperties_getInvMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_setInertiaTensor__SWIG_0")]
  public static extern bool MassProperties_setInertiaTensor__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_setInertiaTensor__SWIG_1")]
  public static extern bool MassProperties_setInertiaTensor__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_setInertiaTensor__SWIG_2")]
  public static extern bool MassProperties_setInertiaTensor__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MassProperties_setInertiaTensor__SWIG_3")]
  public static extern bool MassProperties_setInertiaTensor__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Material_setName")]
  public static extern void Material_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Material_setFrictionType")]
  public static extern void Material_setFrictionType(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Material_getFrictionType")]
  public static extern int Material_getFrictionType(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Material_getDefaultMaterial")]
  public static extern IntPtr Material_getDefaultMaterial();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Material_SWIGUpcast")]
  public static extern IntPtr Material_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Material_removeDefaultMaterial")]
  public static extern void Material_removeDefaultMaterial();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Material_isDirty")]
  public static extern bool Material_isDirty(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Material__SWIG_0")]
  public static extern IntPtr new_Material__SWIG_0(byte[] jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Material__SWIG_1")]
  public static extern IntPtr new_Material__SWIG_1(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Material__SWIG_2")]
  public static extern IntPtr new_Material__SWIG_2(byte[] jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Material__SWIG_3")]
  public static extern IntPtr new_Material__SWIG_3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Material_getSurfaceMaterial__SWIG_0")]
  public static extern IntPtr Material_getSurfaceMaterial__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Material_getBulkMaterial__SWIG_0")]
  public static extern IntPtr Material_getBulkMaterial__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Material_getWireMaterial__SWIG_0")]
  public static extern IntPtr Material_getWireMaterial__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Material_getName")]
  public static extern IntPtr Material_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_EqualWith")]
  public static extern bool Matrix3x3_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_NotEqualWith")]
  public static extern bool Matrix3x3_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_isValid")]
  public static extern bool Matrix3x3_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_isNaN")]
  public static extern bool Matrix3x3_isNaN(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_isIdentity")]
  public static extern bool Matrix3x3_isIdentity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_makeIdentity")]
  public static extern void Matrix3x3_makeIdentity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_Assign")]
  public static extern IntPtr Matrix3x3_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_set__SWIG_0")]
  public static extern void Matrix3x3_set__SWIG_0(HandleRef jarg1, ref double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_set__SWIG_1")]
  public static extern void Matrix3x3_set__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_set__SWIG_2")]
  public static extern void Matrix3x3_set__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9, double jarg10);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_set__SWIG_3")]
  public static extern void Matrix3x3_set__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_getDiagonal")]
  public static extern IntPtr Matrix3x3_getDiagonal(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_crossMatrix")]
  public static extern IntPtr Matrix3x3_crossMatrix(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_inverse")]
  public static extern IntPtr Matrix3x3_inverse(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_transpose")]
  public static extern IntPtr Matrix3x3_transpose(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_determinant")]
  public static extern double Matrix3x3_determinant(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_isDiagonal")]
  public static extern bool Matrix3x3_isDiagonal(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_mult__SWIG_0")]
  public static extern void Matrix3x3_mult__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_add")]
  public static extern void Matrix3x3_add(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_sub")]
  public static extern void Matrix3x3_sub(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_MultiplyAssign")]
  public static extern void Matrix3x3_MultiplyAssign(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_DivideAssign")]
  public static extern void Matrix3x3_DivideAssign(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_PlusAssign")]
  public static extern void Matrix3x3_PlusAssign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_MinusAssign")]
  public static extern void Matrix3x3_MinusAssign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_Multiply__SWIG_0")]
  public static extern IntPtr Matrix3x3_Multiply__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_Divide")]
  public static extern IntPtr Matrix3x3_Divide(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_Plus")]
  public static extern IntPtr Matrix3x3_Plus(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_Minus")]
  public static extern IntPtr Matrix3x3_Minus(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_preMult__SWIG_0")]
  public static extern IntPtr Matrix3x3_preMult__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_postMult__SWIG_0")]
  public static extern IntPtr Matrix3x3_postMult__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_preMult__SWIG_1")]
  public static extern void Matrix3x3_preMult__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_postMult__SWIG_1")]
  public static extern void Matrix3x3_postMult__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_mult__SWIG_1")]
  public static extern void Matrix3x3_mult__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_dotColumn")]
  public static extern double Matrix3x3_dotColumn(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_Multiply__SWIG_1")]
  public static extern IntPtr Matrix3x3_Multiply__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_Multiply__SWIG_2")]
  public static extern IntPtr Matrix3x3_Multiply__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_at")]
  public static extern double Matrix3x3_at(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix3x3_set__SWIG_4")]
  public static extern void Matrix3x3_set__SWIG_4(HandleRef jarg1, double jarg2, uint jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Matrix3x3")]
  public static extern void delete_Matrix3x3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix3x3__SWIG_0")]
  public static extern IntPtr new_Matrix3x3__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix3x3__SWIG_1")]
  public static extern IntPtr new_Matrix3x3__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix3x3__SWIG_2")]
  public static extern IntPtr new_Matrix3x3__SWIG_2(ref double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix3x3__SWIG_3")]
  public static extern IntPtr new_Matrix3x3__SWIG_3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix3x3__SWIG_4")]
  public static extern IntPtr new_Matrix3x3__SWIG_4(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix3x3__SWIG_5")]
  public static extern IntPtr new_Matrix3x3__SWIG_5(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix3x3__SWIG_6")]
  public static extern IntPtr new_Matrix3x3__SWIG_6(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4__SWIG_6")]
  public static extern IntPtr new_Matrix4x4__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4__SWIG_7")]
  public static extern IntPtr new_Matrix4x4__SWIG_7(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4__SWIG_8")]
  public static extern IntPtr new_Matrix4x4__SWIG_8(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11, double jarg12, double jarg13, double jarg14, double jarg15, double jarg16);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_valid")]
  public static extern bool Matrix4x4_valid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_isNaN")]
  public static extern bool Matrix4x4_isNaN(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_isFinite")]
  public static extern bool Matrix4x4_isFinite(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_isIdentity")]
  public static extern bool Matrix4x4_isIdentity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_isRigidTransformation")]
  public static extern bool Matrix4x4_isRigidTransformation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_inverse")]
  public static extern IntPtr Matrix4x4_inverse(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_transpose")]
  public static extern IntPtr Matrix4x4_transpose(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_set__SWIG_0")]
  public static extern IntPtr Matrix4x4_set__SWIG_0(HandleRef jarg1, ref double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_set__SWIG_1")]
  public static extern IntPtr Matrix4x4_set__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11, double jarg12, double jarg13, double jarg14, double jarg15, double jarg16, double jarg17);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_set__SWIG_2")]
  public static extern IntPtr Matrix4x4_set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_set__SWIG_3")]
  public static extern IntPtr Matrix4x4_set__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_set__SWIG_4")]
  public static extern IntPtr Matrix4x4_set__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_setRow")]
  public static extern void Matrix4x4_setRow(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_setCol")]
  public static extern void Matrix4x4_setCol(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_getRow")]
  public static extern IntPtr Matrix4x4_getRow(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_getCol")]
  public static extern IntPtr Matrix4x4_getCol(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_setRotate__SWIG_0")]
  public static extern IntPtr Matrix4x4_setRotate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_setRotate__SWIG_1")]
  public static extern IntPtr Matrix4x4_setRotate__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_setRotate__SWIG_2")]
  public static extern IntPtr Matrix4x4_setRotate__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_setRotate__SWIG_3")]
  public static extern IntPtr Matrix4x4_setRotate__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_setRotate__SWIG_4")]
  public static extern IntPtr Matrix4x4_setRotate__SWIG_4(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_setRotate__SWIG_5")]
  public static extern IntPtr Matrix4x4_setRotate__SWIG_5(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_setRotate__SWIG_6")]
  public static extern IntPtr Matrix4x4_setRotate__SWIG_6(HandleRef jarg1, double jarg2, HandleRef jarg3, double jarg4, HandleRef jarg5, double jarg6, HandleRef jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_setTranslate__SWIG_0")]
  public static extern IntPtr Matrix4x4_setTranslate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_setTranslate__SWIG_1")]
  public static extern IntPtr Matrix4x4_setTranslate__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_addTranslate__SWIG_0")]
  public static extern IntPtr Matrix4x4_addTranslate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_addTranslate__SWIG_1")]
  public static extern IntPtr Matrix4x4_addTranslate__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_setIdentity")]
  public static extern IntPtr Matrix4x4_setIdentity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_getTranslate")]
  public static extern IntPtr Matrix4x4_getTranslate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_getRotate")]
  public static extern IntPtr Matrix4x4_getRotate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_get__SWIG_0")]
  public static extern void Matrix4x4_get__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_get__SWIG_1")]
  public static extern void Matrix4x4_get__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_get__SWIG_2")]
  public static extern void Matrix4x4_get__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_crossMatrix")]
  public static extern IntPtr Matrix4x4_crossMatrix(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_translate__SWIG_0")]
  public static extern IntPtr Matrix4x4_translate__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_translate__SWIG_1")]
  public static extern IntPtr Matrix4x4_translate__SWIG_1(double jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_rotate__SWIG_0")]
  public static extern IntPtr Matrix4x4_rotate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_rotate__SWIG_1")]
  public static extern IntPtr Matrix4x4_rotate__SWIG_1(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_rotate__SWIG_2")]
  public static extern IntPtr Matrix4x4_rotate__SWIG_2(double jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_rotate__SWIG_3")]
  public static extern IntPtr Matrix4x4_rotate__SWIG_3(double jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4, double jarg5, HandleRef jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_Multiply__SWIG_0")]
  public static extern IntPtr Matrix4x4_Multiply__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_Multiply__SWIG_1")]
  public static extern IntPtr Matrix4x4_Multiply__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_MultiplyAssign")]
  public static extern void Matrix4x4_MultiplyAssign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_Multiply__SWIG_2")]
  public static extern IntPtr Matrix4x4_Multiply__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_EqualWith")]
  public static extern bool Matrix4x4_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_NotEqualWith")]
  public static extern bool Matrix4x4_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_Assign")]
  public static extern IntPtr Matrix4x4_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_transform3x3__SWIG_0")]
  public static extern IntPtr Matrix4x4_transform3x3__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_transform3x3Inv__SWIG_0")]
  public static extern IntPtr Matrix4x4_transform3x3Inv__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_transform3x3__SWIG_1")]
  public static extern IntPtr Matrix4x4_transform3x3__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_transform3x3Inv__SWIG_1")]
  public static extern IntPtr Matrix4x4_transform3x3Inv__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_preMult__SWIG_0")]
  public static extern IntPtr Matrix4x4_preMult__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_postMult__SWIG_0")]
  public static extern IntPtr Matrix4x4_postMult__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_preMult__SWIG_1")]
  public static extern IntPtr Matrix4x4_preMult__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_postMult__SWIG_1")]
  public static extern IntPtr Matrix4x4_postMult__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_mult")]
  public static extern void Matrix4x4_mult(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_multSSE")]
  public static extern void Matrix4x4_multSSE(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_preMult__SWIG_2")]
  public static extern void Matrix4x4_preMult__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_postMult__SWIG_2")]
  public static extern void Matrix4x4_postMult__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_preMultTranslate")]
  public static extern IntPtr Matrix4x4_preMultTranslate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4_postMultTranslate")]
  public static extern IntPtr Matrix4x4_postMultTranslate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Matrix4x4")]
  public static extern void delete_Matrix4x4(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4__SWIG_0")]
  public static extern IntPtr new_Matrix4x4__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4__SWIG_1")]
  public static extern IntPtr new_Matrix4x4__SWIG_1(ref double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4__SWIG_2")]
  public static extern IntPtr new_Matrix4x4__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4__SWIG_3")]
  public static extern IntPtr new_Matrix4x4__SWIG_3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4__SWIG_4")]
  public static extern IntPtr new_Matrix4x4__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4__SWIG_5")]
  public static extern IntPtr new_Matrix4x4__SWIG_5(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4f__SWIG_5")]
  public static extern IntPtr new_Matrix4x4f__SWIG_5(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4f__SWIG_6")]
  public static extern IntPtr new_Matrix4x4f__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4f__SWIG_7")]
  public static extern IntPtr new_Matrix4x4f__SWIG_7(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4f__SWIG_8")]
  public static extern IntPtr new_Matrix4x4f__SWIG_8(float jarg1, float jarg2, float jarg3, float jarg4, float jarg5, float jarg6, float jarg7, float jarg8, float jarg9, float jarg10, float jarg11, float jarg12, float jarg13, float jarg14, float jarg15, float jarg16);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_valid")]
  public static extern bool Matrix4x4f_valid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_isNaN")]
  public static extern bool Matrix4x4f_isNaN(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_isFinite")]
  public static extern bool Matrix4x4f_isFinite(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_isIdentity")]
  public static extern bool Matrix4x4f_isIdentity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_isRigidTransformation")]
  public static extern bool Matrix4x4f_isRigidTransformation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_inverse")]
  public static extern IntPtr Matrix4x4f_inverse(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_transpose")]
  public static extern IntPtr Matrix4x4f_transpose(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_set__SWIG_0")]
  public static extern IntPtr Matrix4x4f_set__SWIG_0(HandleRef jarg1, ref float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_set__SWIG_1")]
  public static extern IntPtr Matrix4x4f_set__SWIG_1(HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5, float jarg6, float jarg7, float jarg8, float jarg9, float jarg10, float jarg11, float jarg12, float jarg13, float jarg14, float jarg15, float jarg16, float jarg17);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_set__SWIG_2")]
  public static extern IntPtr Matrix4x4f_set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_set__SWIG_3")]
  public static extern IntPtr Matrix4x4f_set__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_set__SWIG_4")]
  public static extern IntPtr Matrix4x4f_set__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_setRow")]
  public static extern void Matrix4x4f_setRow(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_setCol")]
  public static extern void Matrix4x4f_setCol(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_getRow")]
  public static extern IntPtr Matrix4x4f_getRow(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_getCol")]
  public static extern IntPtr Matrix4x4f_getCol(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_setRotate__SWIG_0")]
  public static extern IntPtr Matrix4x4f_setRotate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_setRotate__SWIG_1")]
  public static extern IntPtr Matrix4x4f_setRotate__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_setRotate__SWIG_2")]
  public static extern IntPtr Matrix4x4f_setRotate__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_setRotate__SWIG_3")]
  public static extern IntPtr Matrix4x4f_setRotate__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_setRotate__SWIG_4")]
  public static extern IntPtr Matrix4x4f_setRotate__SWIG_4(HandleRef jarg1, float jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_setRotate__SWIG_5")]
  public static extern IntPtr Matrix4x4f_setRotate__SWIG_5(HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_setRotate__SWIG_6")]
  public static extern IntPtr Matrix4x4f_setRotate__SWIG_6(HandleRef jarg1, float jarg2, HandleRef jarg3, float jarg4, HandleRef jarg5, float jarg6, HandleRef jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_setTranslate__SWIG_0")]
  public static extern IntPtr Matrix4x4f_setTranslate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_setTranslate__SWIG_1")]
  public static extern IntPtr Matrix4x4f_setTranslate__SWIG_1(HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_addTranslate__SWIG_0")]
  public static extern IntPtr Matrix4x4f_addTranslate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_addTranslate__SWIG_1")]
  public static extern IntPtr Matrix4x4f_addTranslate__SWIG_1(HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_setIdentity")]
  public static extern IntPtr Matrix4x4f_setIdentity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_getTranslate")]
  public static extern IntPtr Matrix4x4f_getTranslate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_getRotate")]
  public static extern IntPtr Matrix4x4f_getRotate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_get__SWIG_0")]
  public static extern void Matrix4x4f_get__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_get__SWIG_1")]
  public static extern void Matrix4x4f_get__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_get__SWIG_2")]
  public static extern void Matrix4x4f_get__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_crossMatrix")]
  public static extern IntPtr Matrix4x4f_crossMatrix(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_translate__SWIG_0")]
  public static extern IntPtr Matrix4x4f_translate__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_translate__SWIG_1")]
  public static extern IntPtr Matrix4x4f_translate__SWIG_1(float jarg1, float jarg2, float jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_rotate__SWIG_0")]
  public static extern IntPtr Matrix4x4f_rotate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_rotate__SWIG_1")]
  public static extern IntPtr Matrix4x4f_rotate__SWIG_1(float jarg1, float jarg2, float jarg3, float jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_rotate__SWIG_2")]
  public static extern IntPtr Matrix4x4f_rotate__SWIG_2(float jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_rotate__SWIG_3")]
  public static extern IntPtr Matrix4x4f_rotate__SWIG_3(float jarg1, HandleRef jarg2, float jarg3, HandleRef jarg4, float jarg5, HandleRef jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_Multiply__SWIG_0")]
  public static extern IntPtr Matrix4x4f_Multiply__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_Multiply__SWIG_1")]
  public static extern IntPtr Matrix4x4f_Multiply__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_MultiplyAssign")]
  public static extern void Matrix4x4f_MultiplyAssign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_Multiply__SWIG_2")]
  public static extern IntPtr Matrix4x4f_Multiply__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_EqualWith")]
  public static extern bool Matrix4x4f_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_NotEqualWith")]
  public static extern bool Matrix4x4f_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_Assign")]
  public static extern IntPtr Matrix4x4f_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_transform3x3__SWIG_0")]
  public static extern IntPtr Matrix4x4f_transform3x3__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_transform3x3Inv__SWIG_0")]
  public static extern IntPtr Matrix4x4f_transform3x3Inv__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_transform3x3__SWIG_1")]
  public static extern IntPtr Matrix4x4f_transform3x3__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_transform3x3Inv__SWIG_1")]
  public static extern IntPtr Matrix4x4f_transform3x3Inv__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_preMult__SWIG_0")]
  public static extern IntPtr Matrix4x4f_preMult__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_postMult__SWIG_0")]
  public static extern IntPtr Matrix4x4f_postMult__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_preMult__SWIG_1")]
  public static extern IntPtr Matrix4x4f_preMult__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_postMult__SWIG_1")]
  public static extern IntPtr Matrix4x4f_postMult__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_mult")]
  public static extern void Matrix4x4f_mult(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_multSSE")]
  public static extern void Matrix4x4f_multSSE(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_preMult__SWIG_2")]
  public static extern void Matrix4x4f_preMult__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_postMult__SWIG_2")]
  public static extern void Matrix4x4f_postMult__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_preMultTranslate")]
  public static extern IntPtr Matrix4x4f_preMultTranslate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Matrix4x4f_postMultTranslate")]
  public static extern IntPtr Matrix4x4f_postMultTranslate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Matrix4x4f")]
  public static extern void delete_Matrix4x4f(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4f__SWIG_0")]
  public static extern IntPtr new_Matrix4x4f__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4f__SWIG_1")]
  public static extern IntPtr new_Matrix4x4f__SWIG_1(ref float jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4f__SWIG_2")]
  public static extern IntPtr new_Matrix4x4f__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4f__SWIG_3")]
  public static extern IntPtr new_Matrix4x4f__SWIG_3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Matrix4x4f__SWIG_4")]
  public static extern IntPtr new_Matrix4x4f__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setPositiveDefinite__SWIG_1")]
  public static extern IntPtr MatrixType_setPositiveDefinite__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setGeneric__SWIG_0")]
  public static extern IntPtr MatrixType_setGeneric__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setGeneric__SWIG_1")]
  public static extern IntPtr MatrixType_setGeneric__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setDense__SWIG_0")]
  public static extern IntPtr MatrixType_setDense__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setDense__SWIG_1")]
  public static extern IntPtr MatrixType_setDense__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setSparse__SWIG_0")]
  public static extern IntPtr MatrixType_setSparse__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setSparse__SWIG_1")]
  public static extern IntPtr MatrixType_setSparse__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setUpperTriangle__SWIG_0")]
  public static extern IntPtr MatrixType_setUpperTriangle__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setUpperTriangle__SWIG_1")]
  public static extern IntPtr MatrixType_setUpperTriangle__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setLowerTriangle__SWIG_0")]
  public static extern IntPtr MatrixType_setLowerTriangle__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setLowerTriangle__SWIG_1")]
  public static extern IntPtr MatrixType_setLowerTriangle__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_isGeneric")]
  public static extern bool MatrixType_isGeneric(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_isPositiveDefinite")]
  public static extern bool MatrixType_isPositiveDefinite(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_isSaddlePoint")]
  public static extern bool MatrixType_isSaddlePoint(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_isSymmetric")]
  public static extern bool MatrixType_isSymmetric(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_isDense")]
  public static extern bool MatrixType_isDense(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_isSparse")]
  public static extern bool MatrixType_isSparse(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_isUpperTriangle")]
  public static extern bool MatrixType_isUpperTriangle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_isLowerTriangle")]
  public static extern bool MatrixType_isLowerTriangle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_isSquare")]
  public static extern bool MatrixType_isSquare(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_MatrixType")]
  public static extern void delete_MatrixType(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MatrixType__SWIG_0")]
  public static extern IntPtr new_MatrixType__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MatrixType__SWIG_1")]
  public static extern IntPtr new_MatrixType__SWIG_1(int jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setSymmetric__SWIG_0")]
  public static extern IntPtr MatrixType_setSymmetric__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setSymmetric__SWIG_1")]
  public static extern IntPtr MatrixType_setSymmetric__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setSquare__SWIG_0")]
  public static extern IntPtr MatrixType_setSquare__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setSquare__SWIG_1")]
  public static extern IntPtr MatrixType_setSquare__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setSaddlePoint__SWIG_0")]
  public static extern IntPtr MatrixType_setSaddlePoint__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setSaddlePoint__SWIG_1")]
  public static extern IntPtr MatrixType_setSaddlePoint__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MatrixType_setPositiveDefinite__SWIG_0")]
  public static extern IntPtr MatrixType_setPositiveDefinite__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_filter")]
  public static extern IntPtr MergedBody_filter(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_split")]
  public static extern bool MergedBody_split(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_MergedBody_MergedBodyIndex")]
  public static extern void delete_MergedBody_MergedBodyIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MergedBody_MergedBodyIndex")]
  public static extern IntPtr new_MergedBody_MergedBodyIndex();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_MergedBodyIndex_index_set")]
  public static extern void MergedBody_MergedBodyIndex_index_set(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_MergedBodyIndex_index_get")]
  public static extern uint MergedBody_MergedBodyIndex_index_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_MergedBodyIndex_originalIndex_set")]
  public static extern void MergedBody_MergedBodyIndex_originalIndex_set(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_MergedBodyIndex_originalIndex_get")]
  public static extern uint MergedBody_MergedBodyIndex_originalIndex_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_MergedBodyIndex_isMerged")]
  public static extern bool MergedBody_MergedBodyIndex_isMerged(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MergedBody")]
  public static extern IntPtr new_MergedBody();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_clone")]
  public static extern IntPtr MergedBody_clone(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_getRigidBody")]
  public static extern IntPtr MergedBody_getRigidBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_Listener_SWIGUpcast")]
  public static extern IntPtr MergedBody_Listener_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_SWIGUpcast")]
  public static extern IntPtr MergedBody_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_Listener_clone")]
  public static extern IntPtr MergedBody_Listener_clone(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_Listener_onAdd")]
  public static extern void MergedBody_Listener_onAdd(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_Listener_onRemove")]
  public static extern void MergedBody_Listener_onRemove(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_EdgeInteraction_SWIGUpcast")]
  public static extern IntPtr MergedBody_EdgeInteraction_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_EdgeInteraction_getRigidBody1")]
  public static extern IntPtr MergedBody_EdgeInteraction_getRigidBody1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_EdgeInteraction_getRigidBody2")]
  public static extern IntPtr MergedBody_EdgeInteraction_getRigidBody2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_EdgeInteraction_generateInteraction")]
  public static extern void MergedBody_EdgeInteraction_generateInteraction(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_EdgeInteraction_containsDeletedBodies")]
  public static extern bool MergedBody_EdgeInteraction_containsDeletedBodies(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_EdgeInteraction_getValid")]
  public static extern bool MergedBody_EdgeInteraction_getValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_EmptyEdgeInteraction_SWIGUpcast")]
  public static extern IntPtr MergedBody_EmptyEdgeInteraction_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MergedBody_EmptyEdgeInteraction")]
  public static extern IntPtr new_MergedBody_EmptyEdgeInteraction(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_ContactGeneratorEdgeInteraction_SWIGUpcast")]
  public static extern IntPtr MergedBody_ContactGeneratorEdgeInteraction_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MergedBody_ContactGeneratorEdgeInteraction")]
  public static extern IntPtr new_MergedBody_ContactGeneratorEdgeInteraction(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_add__SWIG_0")]
  public static extern bool MergedBody_add__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_remove__SWIG_0")]
  public static extern bool MergedBody_remove__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_remove__SWIG_1")]
  public static extern bool MergedBody_remove__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_remove__SWIG_2")]
  public static extern bool MergedBody_remove__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_remove__SWIG_3")]
  public static extern bool MergedBody_remove__SWIG_3(HandleRef jarg1, HandleRef jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_remove__SWIG_4")]
  public static extern bool MergedBody_remove__SWIG_4(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_remove__SWIG_5")]
  public static extern bool MergedBody_remove__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_add__SWIG_1")]
  public static extern bool MergedBody_add__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_remove__SWIG_6")]
  public static extern bool MergedBody_remove__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_GeometryContactEdgeInteraction_SWIGUpcast")]
  public static extern IntPtr MergedBody_GeometryContactEdgeInteraction_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MergedBody_GeometryContactEdgeInteraction")]
  public static extern IntPtr new_MergedBody_GeometryContactEdgeInteraction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_GeometryContactEdgeInteraction_getGeometry1")]
  public static extern IntPtr MergedBody_GeometryContactEdgeInteraction_getGeometry1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_GeometryContactEdgeInteraction_getGeometry2")]
  public static extern IntPtr MergedBody_GeometryContactEdgeInteraction_getGeometry2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_GeometryContactEdgeInteraction_getPoints")]
  public static extern IntPtr MergedBody_GeometryContactEdgeInteraction_getPoints(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_MergedBody_GeometryContactEdgeInteraction_Point")]
  public static extern void delete_MergedBody_GeometryContactEdgeInteraction_Point(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MergedBody_GeometryContactEdgeInteraction_Point")]
  public static extern IntPtr new_MergedBody_GeometryContactEdgeInteraction_Point();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_GeometryContactEdgeInteraction_Point_depth_set")]
  public static extern void MergedBody_GeometryContactEdgeInteraction_Point_depth_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_GeometryContactEdgeInteraction_Point_depth_get")]
  public static extern double MergedBody_GeometryContactEdgeInteraction_Point_depth_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_GeometryContactEdgeInteraction_Point_localPoint_set")]
  public static extern void MergedBody_GeometryContactEdgeInteraction_Point_localPoint_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_GeometryContactEdgeInteraction_Point_localPoint_get")]
  public static extern IntPtr MergedBody_GeometryContactEdgeInteraction_Point_localPoint_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_GeometryContactEdgeInteraction_Point_localNormal_set")]
  public static extern void MergedBody_GeometryContactEdgeInteraction_Point_localNormal_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_GeometryContactEdgeInteraction_Point_localNormal_get")]
  public static extern IntPtr MergedBody_GeometryContactEdgeInteraction_Point_localNormal_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_merge")]
  public static extern bool MergedBody_merge(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_splitIslands")]
  public static extern IntPtr MergedBody_splitIslands(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_merged")]
  public static extern bool MergedBody_merged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_getNumPairs")]
  public static extern uint MergedBody_getNumPairs(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_isEmpty")]
  public static extern bool MergedBody_isEmpty(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_isInSimulation")]
  public static extern bool MergedBody_isInSimulation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_getState")]
  public static extern IntPtr MergedBody_getState(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_debugPrint")]
  public static extern void MergedBody_debugPrint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_getDebugRenderColor")]
  public static extern void MergedBody_getDebugRenderColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_postIntegrate")]
  public static extern void MergedBody_postIntegrate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_storeRelativeTransforms")]
  public static extern void MergedBody_storeRelativeTransforms(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_get__SWIG_0")]
  public static extern IntPtr MergedBody_get__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MergedBody_getActive__SWIG_0")]
  public static extern IntPtr MergedBody_getActive__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Name")]
  public static extern void delete_Name(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_NameVector")]
  public static extern void delete_NameVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_setLogNotifyLevel")]
  public static extern void Notify_setLogNotifyLevel(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_getThrowOnError")]
  public static extern bool Notify_getThrowOnError(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_setThrowOnError")]
  public static extern void Notify_setThrowOnError(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_setBreakOnError")]
  public static extern void Notify_setBreakOnError(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_getBreakOnError")]
  public static extern bool Notify_getBreakOnError(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_addCallback")]
  public static extern void Notify_addCallback(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_removeCallback")]
  public static extern bool Notify_removeCallback(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_setNotifyLevel__SWIG_1")]
  public static extern bool Notify_setNotifyLevel__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_setOutputMode")]
  public static extern void Notify_setOutputMode(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_getOutputMode")]
  public static extern int Notify_getOutputMode(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_getToLogOnly")]
  public static extern bool Notify_getToLogOnly(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_setToLogOnly")]
  public static extern void Notify_setToLogOnly(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_setf")]
  public static extern IntPtr Notify_setf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_SWIGUpcast")]
  public static extern IntPtr Notify_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_clearString")]
  public static extern IntPtr Notify_clearString(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_end")]
  public static extern IntPtr Notify_end(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_push")]
  public static extern IntPtr Notify_push(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_logOnly")]
  public static extern IntPtr Notify_logOnly(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_debug__SWIG_0")]
  public static extern void Notify_debug__SWIG_0(HandleRef jarg1, string jarg2, int jarg3, string jarg4, byte[] jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_info__SWIG_0")]
  public static extern void Notify_info__SWIG_0(HandleRef jarg1, string jarg2, int jarg3, string jarg4, byte[] jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_warning__SWIG_0")]
  public static extern void Notify_warning__SWIG_0(HandleRef jarg1, string jarg2, int jarg3, string jarg4, byte[] jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_error__SWIG_0")]
  public static extern void Notify_error__SWIG_0(HandleRef jarg1, string jarg2, int jarg3, string jarg4, byte[] jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_debug__SWIG_1")]
  public static extern void Notify_debug__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_info__SWIG_1")]
  public static extern void Notify_info__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_warning__SWIG_1")]
  public static extern void Notify_warning__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_error__SWIG_1")]
  public static extern void Notify_error__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_popPrintSelection__SWIG_0")]
  public static extern bool Notify_popPrintSelection__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_popPrintSelection__SWIG_1")]
  public static extern bool Notify_popPrintSelection__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_buildString")]
  public static extern IntPtr Notify_buildString(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_setDebugStrings")]
  public static extern IntPtr Notify_setDebugStrings(HandleRef jarg1, int jarg2, string jarg3, int jarg4, string jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_shutdown")]
  public static extern void Notify_shutdown(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Notify")]
  public static extern void delete_Notify(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_instance")]
  public static extern IntPtr Notify_instance();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_logStream__SWIG_0")]
  public static extern IntPtr Notify_logStream__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_getNotifyLevel")]
  public static extern int Notify_getNotifyLevel(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_setNotifyLevel__SWIG_0")]
  public static extern void Notify_setNotifyLevel__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Notify_openLog")]
  public static extern bool Notify_openLog(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NotifyCallback_SWIGUpcast")]
  public static extern IntPtr NotifyCallback_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_NotifyCallback")]
  public static extern void delete_NotifyCallback(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NotifyCallback_message")]
  public static extern void NotifyCallback_message(HandleRef jarg1, byte[] jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_get")]
  public static extern IntPtr ObjectRef_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_Not")]
  public static extern bool ObjectRef_Not(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_isValid")]
  public static extern bool ObjectRef_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_release")]
  public static extern IntPtr ObjectRef_release(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_forceClear")]
  public static extern void ObjectRef_forceClear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_swap")]
  public static extern void ObjectRef_swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_setEnableRebind")]
  public static extern void ObjectRef_setEnableRebind(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_getEnableRebind")]
  public static extern bool ObjectRef_getEnableRebind(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_generateName")]
  public static extern IntPtr ObjectRef_generateName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_getName")]
  public static extern IntPtr ObjectRef_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_setName")]
  public static extern void ObjectRef_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_getImplementationName")]
  public static extern IntPtr ObjectRef_getImplementationName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_fullName")]
  public static extern IntPtr ObjectRef_fullName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_fullPath__SWIG_0")]
  public static extern IntPtr ObjectRef_fullPath__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_fullPath__SWIG_1")]
  public static extern IntPtr ObjectRef_fullPath__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_getId")]
  public static extern uint ObjectRef_getId(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_getContext__SWIG_0")]
  public static extern IntPtr ObjectRef_getContext__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_getRootContext__SWIG_0")]
  public static extern IntPtr ObjectRef_getRootContext__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_hasParent")]
  public static extern bool ObjectRef_hasParent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_isUnique")]
  public static extern bool ObjectRef_isUnique(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_printSubtree")]
  public static extern void ObjectRef_printSubtree(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_setContext")]
  public static extern void ObjectRef_setContext(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_rebind")]
  public static extern void ObjectRef_rebind(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_setId")]
  public static extern void ObjectRef_setId(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_reference__SWIG_0")]
  public static extern void ObjectRef_reference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_reference__SWIG_1")]
  public static extern void ObjectRef_reference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_unreference__SWIG_0")]
  public static extern void ObjectRef_unreference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_unreference__SWIG_1")]
  public static extern void ObjectRef_unreference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_getReferenceCount")]
  public static extern int ObjectRef_getReferenceCount(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ObjectRef")]
  public static extern void delete_ObjectRef(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ObjectRef__SWIG_0")]
  public static extern IntPtr new_ObjectRef__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ObjectRef__SWIG_1")]
  public static extern IntPtr new_ObjectRef__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ObjectRef__SWIG_2")]
  public static extern IntPtr new_ObjectRef__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_Assign__SWIG_0")]
  public static extern IntPtr ObjectRef_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_Assign__SWIG_1")]
  public static extern IntPtr ObjectRef_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef_LessThan")]
  public static extern bool ObjectRef_LessThan(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef___ref__")]
  public static extern IntPtr ObjectRef___ref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObjectRef___deref__")]
  public static extern IntPtr ObjectRef___deref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ObjectRefVector")]
  public static extern void delete_ObjectRefVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ObserverFrame")]
  public static extern void delete_ObserverFrame(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ObserverFrame__SWIG_0")]
  public static extern IntPtr new_ObserverFrame__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObserverFrame_setParentFrame")]
  public static extern void ObserverFrame_setParentFrame(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObserverFrame_setLocalTransform")]
  public static extern void ObserverFrame_setLocalTransform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObserverFrame_getFrame__SWIG_0")]
  public static extern IntPtr ObserverFrame_getFrame__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObserverFrame_setEnable")]
  public static extern void ObserverFrame_setEnable(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObserverFrame_getEnable")]
  public static extern bool ObserverFrame_getEnable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObserverFrame_getUuid")]
  public static extern IntPtr ObserverFrame_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ObserverFrame_SWIGUpcast")]
  public static extern IntPtr ObserverFrame_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_setColumn")]
  public static extern void OrthoMatrix3x3_setColumn(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_OrthoMatrix3x3__SWIG_5")]
  public static extern IntPtr new_OrthoMatrix3x3__SWIG_5(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_EqualWith")]
  public static extern bool OrthoMatrix3x3_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_NotEqualWith")]
  public static extern bool OrthoMatrix3x3_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_isValid")]
  public static extern bool OrthoMatrix3x3_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_isNaN")]
  public static extern bool OrthoMatrix3x3_isNaN(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_isIdentity")]
  public static extern bool OrthoMatrix3x3_isIdentity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_inverse")]
  public static extern IntPtr OrthoMatrix3x3_inverse(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_transpose")]
  public static extern IntPtr OrthoMatrix3x3_transpose(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_Assign")]
  public static extern IntPtr OrthoMatrix3x3_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_set__SWIG_0")]
  public static extern void OrthoMatrix3x3_set__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_set__SWIG_1")]
  public static extern void OrthoMatrix3x3_set__SWIG_1(HandleRef jarg1, ref double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_set__SWIG_2")]
  public static extern void OrthoMatrix3x3_set__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9, double jarg10);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_set__SWIG_3")]
  public static extern IntPtr OrthoMatrix3x3_set__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_get__SWIG_0")]
  public static extern void OrthoMatrix3x3_get__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_get__SWIG_1")]
  public static extern IntPtr OrthoMatrix3x3_get__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_set__SWIG_4")]
  public static extern IntPtr OrthoMatrix3x3_set__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_get__SWIG_2")]
  public static extern void OrthoMatrix3x3_get__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_setIdentity")]
  public static extern void OrthoMatrix3x3_setIdentity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_setRotate__SWIG_0")]
  public static extern void OrthoMatrix3x3_setRotate__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_setRotate__SWIG_1")]
  public static extern void OrthoMatrix3x3_setRotate__SWIG_1(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_setRotate__SWIG_2")]
  public static extern void OrthoMatrix3x3_setRotate__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_setRotate__SWIG_3")]
  public static extern void OrthoMatrix3x3_setRotate__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_setRotate__SWIG_4")]
  public static extern void OrthoMatrix3x3_setRotate__SWIG_4(HandleRef jarg1, double jarg2, HandleRef jarg3, double jarg4, HandleRef jarg5, double jarg6, HandleRef jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_rotate__SWIG_0")]
  public static extern IntPtr OrthoMatrix3x3_rotate__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_rotate__SWIG_1")]
  public static extern IntPtr OrthoMatrix3x3_rotate__SWIG_1(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_rotate__SWIG_2")]
  public static extern IntPtr OrthoMatrix3x3_rotate__SWIG_2(double jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_rotate__SWIG_3")]
  public static extern IntPtr OrthoMatrix3x3_rotate__SWIG_3(double jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4, double jarg5, HandleRef jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_preMult__SWIG_0")]
  public static extern IntPtr OrthoMatrix3x3_preMult__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_postMult__SWIG_0")]
  public static extern IntPtr OrthoMatrix3x3_postMult__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_Multiply__SWIG_0")]
  public static extern IntPtr OrthoMatrix3x3_Multiply__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_getScale")]
  public static extern IntPtr OrthoMatrix3x3_getScale(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_mult")]
  public static extern void OrthoMatrix3x3_mult(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_preMult__SWIG_1")]
  public static extern void OrthoMatrix3x3_preMult__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_postMult__SWIG_1")]
  public static extern void OrthoMatrix3x3_postMult__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_MultiplyAssign")]
  public static extern void OrthoMatrix3x3_MultiplyAssign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_Multiply__SWIG_1")]
  public static extern IntPtr OrthoMatrix3x3_Multiply__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_OrthoMatrix3x3")]
  public static extern void delete_OrthoMatrix3x3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_OrthoMatrix3x3__SWIG_0")]
  public static extern IntPtr new_OrthoMatrix3x3__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_OrthoMatrix3x3__SWIG_1")]
  public static extern IntPtr new_OrthoMatrix3x3__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_OrthoMatrix3x3__SWIG_2")]
  public static extern IntPtr new_OrthoMatrix3x3__SWIG_2(ref double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_OrthoMatrix3x3__SWIG_3")]
  public static extern IntPtr new_OrthoMatrix3x3__SWIG_3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_OrthoMatrix3x3__SWIG_4")]
  public static extern IntPtr new_OrthoMatrix3x3__SWIG_4(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_setRow")]
  public static extern void OrthoMatrix3x3_setRow(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OrthoMatrix3x3_getRow")]
  public static extern IntPtr OrthoMatrix3x3_getRow(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ParticleDistributionTable")]
  public static extern void delete_ParticleDistributionTable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_getColor")]
  public static extern IntPtr ParticleEmitter_getColor(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_setVelocity")]
  public static extern void ParticleEmitter_setVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_getVelocity")]
  public static extern IntPtr ParticleEmitter_getVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_SWIGUpcast")]
  public static extern IntPtr ParticleEmitter_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_setSeed")]
  public static extern void ParticleEmitter_setSeed(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_setDistributionTable")]
  public static extern void ParticleEmitter_setDistributionTable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_getDistributionTable__SWIG_0")]
  public static extern IntPtr ParticleEmitter_getDistributionTable__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_getAmountOfEmittedPaticles")]
  public static extern double ParticleEmitter_getAmountOfEmittedPaticles(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_setMaximumEmittedParticles")]
  public static extern void ParticleEmitter_setMaximumEmittedParticles(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_getMaximumEmittedParticles")]
  public static extern double ParticleEmitter_getMaximumEmittedParticles(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ParticleEmitter")]
  public static extern void delete_ParticleEmitter(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_emitEvent_set")]
  public static extern void ParticleEmitter_emitEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_emitEvent_get")]
  public static extern IntPtr ParticleEmitter_emitEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleEmitter__SWIG_0")]
  public static extern IntPtr new_ParticleEmitter__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleEmitter__SWIG_1")]
  public static extern IntPtr new_ParticleEmitter__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_setGeometry")]
  public static extern void ParticleEmitter_setGeometry(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_getGeometry")]
  public static extern IntPtr ParticleEmitter_getGeometry(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_setQuantity")]
  public static extern void ParticleEmitter_setQuantity(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_getQuantity")]
  public static extern int ParticleEmitter_getQuantity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_setRate")]
  public static extern void ParticleEmitter_setRate(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_getRate")]
  public static extern double ParticleEmitter_getRate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_setLife")]
  public static extern void ParticleEmitter_setLife(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_getLife")]
  public static extern double ParticleEmitter_getLife(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitter_setColor")]
  public static extern void ParticleEmitter_setColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_Assign__SWIG_1")]
  public static extern IntPtr ParticleEmitterRef_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_LessThan")]
  public static extern bool ParticleEmitterRef_LessThan(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef___ref__")]
  public static extern IntPtr ParticleEmitterRef___ref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef___deref__")]
  public static extern IntPtr ParticleEmitterRef___deref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_get")]
  public static extern IntPtr ParticleEmitterRef_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_Not")]
  public static extern bool ParticleEmitterRef_Not(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_isValid")]
  public static extern bool ParticleEmitterRef_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_release")]
  public static extern IntPtr ParticleEmitterRef_release(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_forceClear")]
  public static extern void ParticleEmitterRef_forceClear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_swap")]
  public static extern void ParticleEmitterRef_swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_emitEvent_set")]
  public static extern void ParticleEmitterRef_emitEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_emitEvent_get")]
  public static extern IntPtr ParticleEmitterRef_emitEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setGeometry")]
  public static extern void ParticleEmitterRef_setGeometry(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getGeometry")]
  public static extern IntPtr ParticleEmitterRef_getGeometry(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setQuantity")]
  public static extern void ParticleEmitterRef_setQuantity(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getQuantity")]
  public static extern int ParticleEmitterRef_getQuantity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setRate")]
  public static extern void ParticleEmitterRef_setRate(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getRate")]
  public static extern double ParticleEmitterRef_getRate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setLife")]
  public static extern void ParticleEmitterRef_setLife(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getLife")]
  public static extern double ParticleEmitterRef_getLife(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setColor")]
  public static extern void ParticleEmitterRef_setColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getColor")]
  public static extern IntPtr ParticleEmitterRef_getColor(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setVelocity")]
  public static extern void ParticleEmitterRef_setVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getVelocity")]
  public static extern IntPtr ParticleEmitterRef_getVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setSeed")]
  public static extern void ParticleEmitterRef_setSeed(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setDistributionTable")]
  public static extern void ParticleEmitterRef_setDistributionTable(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getDistributionTable__SWIG_0")]
  public static extern IntPtr ParticleEmitterRef_getDistributionTable__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getNumEmittedParticles")]
  public static extern uint ParticleEmitterRef_getNumEmittedParticles(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setMaximumEmittedQuantity")]
  public static extern void ParticleEmitterRef_setMaximumEmittedQuantity(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getEmittedQuantity")]
  public static extern double ParticleEmitterRef_getEmittedQuantity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getMaximumEmittedQuantity")]
  public static extern double ParticleEmitterRef_getMaximumEmittedQuantity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getUuid")]
  public static extern IntPtr ParticleEmitterRef_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getIndex")]
  public static extern uint ParticleEmitterRef_getIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getClassName")]
  public static extern string ParticleEmitterRef_getClassName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setEnableSerialization")]
  public static extern void ParticleEmitterRef_setEnableSerialization(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setUuid")]
  public static extern void ParticleEmitterRef_setUuid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getEnableSerialization")]
  public static extern bool ParticleEmitterRef_getEnableSerialization(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setDispatch")]
  public static extern void ParticleEmitterRef_setDispatch(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getJob")]
  public static extern IntPtr ParticleEmitterRef_getJob(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getPreJob")]
  public static extern IntPtr ParticleEmitterRef_getPreJob(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getPostJob")]
  public static extern IntPtr ParticleEmitterRef_getPostJob(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setTargetThread")]
  public static extern void ParticleEmitterRef_setTargetThread(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_load__SWIG_0")]
  public static extern IntPtr ParticleEmitterRef_load__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setProfilingMode")]
  public static extern void ParticleEmitterRef_setProfilingMode(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getProfilingMode")]
  public static extern int ParticleEmitterRef_getProfilingMode(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_startEvent_set")]
  public static extern void ParticleEmitterRef_startEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_startEvent_get")]
  public static extern IntPtr ParticleEmitterRef_startEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_completionEvent_set")]
  public static extern void ParticleEmitterRef_completionEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_completionEvent_get")]
  public static extern IntPtr ParticleEmitterRef_completionEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_addParameterEvent_set")]
  public static extern void ParticleEmitterRef_addParameterEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_addParameterEvent_get")]
  public static extern IntPtr ParticleEmitterRef_addParameterEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_removeParameterEvent_set")]
  public static extern void ParticleEmitterRef_removeParameterEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_removeParameterEvent_get")]
  public static extern IntPtr ParticleEmitterRef_removeParameterEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_enableParameter_set")]
  public static extern void ParticleEmitterRef_enableParameter_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_enableParameter_get")]
  public static extern IntPtr ParticleEmitterRef_enableParameter_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_printParameterMatch")]
  public static extern void ParticleEmitterRef_printParameterMatch(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_execute__SWIG_0")]
  public static extern void ParticleEmitterRef_execute__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_execute__SWIG_1")]
  public static extern void ParticleEmitterRef_execute__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_wait")]
  public static extern void ParticleEmitterRef_wait(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_isRunning")]
  public static extern bool ParticleEmitterRef_isRunning(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setEnable")]
  public static extern void ParticleEmitterRef_setEnable(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_isEnabled")]
  public static extern bool ParticleEmitterRef_isEnabled(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getTargetThread")]
  public static extern IntPtr ParticleEmitterRef_getTargetThread(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getDispatchThread")]
  public static extern IntPtr ParticleEmitterRef_getDispatchThread(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_addParameter__SWIG_0")]
  public static extern void ParticleEmitterRef_addParameter__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_addParameter__SWIG_1")]
  public static extern void ParticleEmitterRef_addParameter__SWIG_1(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_removeParameter__SWIG_0")]
  public static extern void ParticleEmitterRef_removeParameter__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_removeParameter__SWIG_1")]
  public static extern void ParticleEmitterRef_removeParameter__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getParameters")]
  public static extern IntPtr ParticleEmitterRef_getParameters(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getParameter__SWIG_2")]
  public static extern IntPtr ParticleEmitterRef_getParameter__SWIG_2(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getScalarParameter__SWIG_0")]
  public static extern IntPtr ParticleEmitterRef_getScalarParameter__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getArrayParameter__SWIG_0")]
  public static extern IntPtr ParticleEmitterRef_getArrayParameter__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getPointerParameter__SWIG_0")]
  public static extern IntPtr ParticleEmitterRef_getPointerParameter__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_matchParameters__SWIG_0")]
  public static extern uint ParticleEmitterRef_matchParameters__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_matchParameters__SWIG_1")]
  public static extern uint ParticleEmitterRef_matchParameters__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_matchParameters__SWIG_2")]
  public static extern uint ParticleEmitterRef_matchParameters__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getGroup__SWIG_0")]
  public static extern IntPtr ParticleEmitterRef_getGroup__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getParents")]
  public static extern IntPtr ParticleEmitterRef_getParents(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getChildren")]
  public static extern IntPtr ParticleEmitterRef_getChildren(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_addDependency")]
  public static extern void ParticleEmitterRef_addDependency(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_addDependencies")]
  public static extern void ParticleEmitterRef_addDependencies(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_removeDependency")]
  public static extern void ParticleEmitterRef_removeDependency(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_hasDependency")]
  public static extern bool ParticleEmitterRef_hasDependency(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_replace")]
  public static extern void ParticleEmitterRef_replace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_print")]
  public static extern void ParticleEmitterRef_print(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_printBindings")]
  public static extern void ParticleEmitterRef_printBindings(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setContext")]
  public static extern void ParticleEmitterRef_setContext(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_rebind")]
  public static extern void ParticleEmitterRef_rebind(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_addTriggerPaths")]
  public static extern void ParticleEmitterRef_addTriggerPaths(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_addResolvePaths")]
  public static extern void ParticleEmitterRef_addResolvePaths(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getWallTime")]
  public static extern float ParticleEmitterRef_getWallTime(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getOverheadTime")]
  public static extern float ParticleEmitterRef_getOverheadTime(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getComputeCost")]
  public static extern float ParticleEmitterRef_getComputeCost(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ParticleEmitterRef")]
  public static extern void delete_ParticleEmitterRef(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getAccumulatedWallTime")]
  public static extern float ParticleEmitterRef_getAccumulatedWallTime(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getAccumulatedOverheadTime")]
  public static extern float ParticleEmitterRef_getAccumulatedOverheadTime(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getAccumulatedComputeCost")]
  public static extern float ParticleEmitterRef_getAccumulatedComputeCost(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getNumAccumulationSamples")]
  public static extern uint ParticleEmitterRef_getNumAccumulationSamples(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_resetAccumulationTimers__SWIG_0")]
  public static extern void ParticleEmitterRef_resetAccumulationTimers__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_resetAccumulationTimers__SWIG_1")]
  public static extern void ParticleEmitterRef_resetAccumulationTimers__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_beginCallback")]
  public static extern void ParticleEmitterRef_beginCallback(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_endCallback__SWIG_0")]
  public static extern void ParticleEmitterRef_endCallback__SWIG_0(HandleRef jarg1, float jarg2, float jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_endCallback__SWIG_1")]
  public static extern void ParticleEmitterRef_endCallback__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_addObjectEvent_set")]
  public static extern void ParticleEmitterRef_addObjectEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_addObjectEvent_get")]
  public static extern IntPtr ParticleEmitterRef_addObjectEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_removeObjectEvent_set")]
  public static extern void ParticleEmitterRef_removeObjectEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_removeObjectEvent_get")]
  public static extern IntPtr ParticleEmitterRef_removeObjectEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_addObject__SWIG_0")]
  public static extern void ParticleEmitterRef_addObject__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_addObject__SWIG_1")]
  public static extern void ParticleEmitterRef_addObject__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_removeObject__SWIG_0")]
  public static extern void ParticleEmitterRef_removeObject__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_removeObject__SWIG_1")]
  public static extern void ParticleEmitterRef_removeObject__SWIG_1(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_removeObject__SWIG_2")]
  public static extern void ParticleEmitterRef_removeObject__SWIG_2(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_removeAllObjects")]
  public static extern void ParticleEmitterRef_removeAllObjects(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getObject__SWIG_1")]
  public static extern IntPtr ParticleEmitterRef_getObject__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getNumObjects")]
  public static extern uint ParticleEmitterRef_getNumObjects(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getObjects")]
  public static extern IntPtr ParticleEmitterRef_getObjects(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_printSubtree")]
  public static extern void ParticleEmitterRef_printSubtree(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setEnableRebind")]
  public static extern void ParticleEmitterRef_setEnableRebind(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getEnableRebind")]
  public static extern bool ParticleEmitterRef_getEnableRebind(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_generateName")]
  public static extern IntPtr ParticleEmitterRef_generateName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getName")]
  public static extern IntPtr ParticleEmitterRef_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleEmitterRef__SWIG_0")]
  public static extern IntPtr new_ParticleEmitterRef__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setName")]
  public static extern void ParticleEmitterRef_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getImplementationName")]
  public static extern IntPtr ParticleEmitterRef_getImplementationName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_fullName")]
  public static extern IntPtr ParticleEmitterRef_fullName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_fullPath__SWIG_0")]
  public static extern IntPtr ParticleEmitterRef_fullPath__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_fullPath__SWIG_1")]
  public static extern IntPtr ParticleEmitterRef_fullPath__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getId")]
  public static extern uint ParticleEmitterRef_getId(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getContext__SWIG_0")]
  public static extern IntPtr ParticleEmitterRef_getContext__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getRootContext__SWIG_0")]
  public static extern IntPtr ParticleEmitterRef_getRootContext__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_hasParent")]
  public static extern bool ParticleEmitterRef_hasParent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_isUnique")]
  public static extern bool ParticleEmitterRef_isUnique(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setId")]
  public static extern void ParticleEmitterRef_setId(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_reference__SWIG_0")]
  public static extern void ParticleEmitterRef_reference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_reference__SWIG_1")]
  public static extern void ParticleEmitterRef_reference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleEmitterRef__SWIG_1")]
  public static extern IntPtr new_ParticleEmitterRef__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_unreference__SWIG_0")]
  public static extern void ParticleEmitterRef_unreference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_unreference__SWIG_1")]
  public static extern void ParticleEmitterRef_unreference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getReferenceCount")]
  public static extern int ParticleEmitterRef_getReferenceCount(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setFinished")]
  public static extern void ParticleEmitterRef_setFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_isFinished")]
  public static extern bool ParticleEmitterRef_isFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_setEnableUuidGeneration")]
  public static extern void ParticleEmitterRef_setEnableUuidGeneration(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_getEnableUuidGeneration")]
  public static extern bool ParticleEmitterRef_getEnableUuidGeneration(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleEmitterRef__SWIG_2")]
  public static extern IntPtr new_ParticleEmitterRef__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleEmitterRef_Assign__SWIG_0")]
  public static extern IntPtr ParticleEmitterRef_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_oldVelocity__SWIG_0")]
  public static extern IntPtr ParticleInstance_oldVelocity__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_force__SWIG_0")]
  public static extern IntPtr ParticleInstance_force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_SWIGUpcast")]
  public static extern IntPtr ParticleInstance_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_life__SWIG_0")]
  public static extern IntPtr ParticleInstance_life__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_radius__SWIG_0")]
  public static extern IntPtr ParticleInstance_radius__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_mass__SWIG_0")]
  public static extern IntPtr ParticleInstance_mass__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_invMass__SWIG_0")]
  public static extern IntPtr ParticleInstance_invMass__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_collisionGroupSet__SWIG_0")]
  public static extern IntPtr ParticleInstance_collisionGroupSet__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_tier__SWIG_0")]
  public static extern IntPtr ParticleInstance_tier__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_cellIndex__SWIG_0")]
  public static extern IntPtr ParticleInstance_cellIndex__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_cellSlot__SWIG_0")]
  public static extern IntPtr ParticleInstance_cellSlot__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_oldCell__SWIG_0")]
  public static extern IntPtr ParticleInstance_oldCell__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_contactList__SWIG_0")]
  public static extern IntPtr ParticleInstance_contactList__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_geometryContactList__SWIG_0")]
  public static extern IntPtr ParticleInstance_geometryContactList__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_solveBodyIndex__SWIG_0")]
  public static extern IntPtr ParticleInstance_solveBodyIndex__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_graphNode__SWIG_0")]
  public static extern IntPtr ParticleInstance_graphNode__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_color__SWIG_0")]
  public static extern IntPtr ParticleInstance_color__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_geometryContactVector__SWIG_0")]
  public static extern IntPtr ParticleInstance_geometryContactVector__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ParticleInstance")]
  public static extern void delete_ParticleInstance(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleInstance__SWIG_0")]
  public static extern IntPtr new_ParticleInstance__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleInstance__SWIG_1")]
  public static extern IntPtr new_ParticleInstance__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleInstance__SWIG_2")]
  public static extern IntPtr new_ParticleInstance__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleInstance__SWIG_3")]
  public static extern IntPtr new_ParticleInstance__SWIG_3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_defaultRadius__SWIG_0")]
  public static extern IntPtr ParticleInstance_defaultRadius__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_defaultMass__SWIG_0")]
  public static extern IntPtr ParticleInstance_defaultMass__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_defaultCollisionGroupSet__SWIG_0")]
  public static extern IntPtr ParticleInstance_defaultCollisionGroupSet__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_defaultInvMass__SWIG_0")]
  public static extern IntPtr ParticleInstance_defaultInvMass__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_position__SWIG_0")]
  public static extern IntPtr ParticleInstance_position__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleInstance_velocity__SWIG_0")]
  public static extern IntPtr ParticleInstance_velocity__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_defaultRadius__SWIG_0")]
  public static extern IntPtr ParticlePtr_defaultRadius__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_defaultMass__SWIG_0")]
  public static extern IntPtr ParticlePtr_defaultMass__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_defaultCollisionGroupSet__SWIG_0")]
  public static extern IntPtr ParticlePtr_defaultCollisionGroupSet__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_defaultInvMass__SWIG_0")]
  public static extern IntPtr ParticlePtr_defaultInvMass__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_position__SWIG_0")]
  public static extern IntPtr ParticlePtr_position__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_velocity__SWIG_0")]
  public static extern IntPtr ParticlePtr_velocity__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_oldVelocity__SWIG_0")]
  public static extern IntPtr ParticlePtr_oldVelocity__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_force__SWIG_0")]
  public static extern IntPtr ParticlePtr_force__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_life__SWIG_0")]
  public static extern IntPtr ParticlePtr_life__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_radius__SWIG_0")]
  public static extern IntPtr ParticlePtr_radius__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_SWIGUpcast")]
  public static extern IntPtr ParticlePtr_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_mass__SWIG_0")]
  public static extern IntPtr ParticlePtr_mass__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_invMass__SWIG_0")]
  public static extern IntPtr ParticlePtr_invMass__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_collisionGroupSet__SWIG_0")]
  public static extern IntPtr ParticlePtr_collisionGroupSet__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_tier__SWIG_0")]
  public static extern IntPtr ParticlePtr_tier__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_cellIndex__SWIG_0")]
  public static extern IntPtr ParticlePtr_cellIndex__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_cellSlot__SWIG_0")]
  public static extern IntPtr ParticlePtr_cellSlot__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_oldCell__SWIG_0")]
  public static extern IntPtr ParticlePtr_oldCell__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_contactList__SWIG_0")]
  public static extern IntPtr ParticlePtr_contactList__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_geometryContactList__SWIG_0")]
  public static extern IntPtr ParticlePtr_geometryContactList__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_solveBodyIndex__SWIG_0")]
  public static extern IntPtr ParticlePtr_solveBodyIndex__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_graphNode__SWIG_0")]
  public static extern IntPtr ParticlePtr_graphNode__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_color__SWIG_0")]
  public static extern IntPtr ParticlePtr_color__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_geometryContactVector__SWIG_0")]
  public static extern IntPtr ParticlePtr_geometryContactVector__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getPosition")]
  public static extern IntPtr ParticlePtr_getPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getVelocity")]
  public static extern IntPtr ParticlePtr_getVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getOldVelocity")]
  public static extern IntPtr ParticlePtr_getOldVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getForce")]
  public static extern IntPtr ParticlePtr_getForce(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getLife")]
  public static extern double ParticlePtr_getLife(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getRadius")]
  public static extern double ParticlePtr_getRadius(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getMass")]
  public static extern double ParticlePtr_getMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getInvMass")]
  public static extern double ParticlePtr_getInvMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getCollisionGroupSet")]
  public static extern IntPtr ParticlePtr_getCollisionGroupSet(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getTier")]
  public static extern byte ParticlePtr_getTier(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getCellIndex")]
  public static extern uint ParticlePtr_getCellIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getCellSlot")]
  public static extern ushort ParticlePtr_getCellSlot(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getOldCell")]
  public static extern uint ParticlePtr_getOldCell(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getContactList")]
  public static extern IntPtr ParticlePtr_getContactList(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getGeometryContactList")]
  public static extern uint ParticlePtr_getGeometryContactList(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getSolveBodyIndex")]
  public static extern uint ParticlePtr_getSolveBodyIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getGraphNode")]
  public static extern IntPtr ParticlePtr_getGraphNode(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getColor")]
  public static extern IntPtr ParticlePtr_getColor(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_getGeometryContactVector")]
  public static extern IntPtr ParticlePtr_getGeometryContactVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_integrate")]
  public static extern void ParticlePtr_integrate(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_integratePosition")]
  public static extern void ParticlePtr_integratePosition(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_integrateVelocity")]
  public static extern void ParticlePtr_integrateVelocity(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setColor")]
  public static extern void ParticlePtr_setColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setMass")]
  public static extern void ParticlePtr_setMass(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setPosition")]
  public static extern void ParticlePtr_setPosition(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setRadius")]
  public static extern void ParticlePtr_setRadius(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setVelocity")]
  public static extern void ParticlePtr_setVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setOldVelocity")]
  public static extern void ParticlePtr_setOldVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setForce")]
  public static extern void ParticlePtr_setForce(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setLife")]
  public static extern void ParticlePtr_setLife(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setInvMass")]
  public static extern void ParticlePtr_setInvMass(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setCollisionGroupSet")]
  public static extern void ParticlePtr_setCollisionGroupSet(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setTier")]
  public static extern void ParticlePtr_setTier(HandleRef jarg1, byte jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setCellIndex")]
  public static extern void ParticlePtr_setCellIndex(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setCellSlot")]
  public static extern void ParticlePtr_setCellSlot(HandleRef jarg1, ushort jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setOldCell")]
  public static extern void ParticlePtr_setOldCell(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setContactList")]
  public static extern void ParticlePtr_setContactList(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setGeometryContactList")]
  public static extern void ParticlePtr_setGeometryContactList(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setSolveBodyIndex")]
  public static extern void ParticlePtr_setSolveBodyIndex(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setGraphNode")]
  public static extern void ParticlePtr_setGraphNode(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_setGeometryContactVector")]
  public static extern void ParticlePtr_setGeometryContactVector(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ParticlePtr")]
  public static extern void delete_ParticlePtr(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticlePtr__SWIG_0")]
  public static extern IntPtr new_ParticlePtr__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticlePtr__SWIG_1")]
  public static extern IntPtr new_ParticlePtr__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticlePtr__SWIG_2")]
  public static extern IntPtr new_ParticlePtr__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_Assign__SWIG_0")]
  public static extern IntPtr ParticlePtr_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_Assign__SWIG_1")]
  public static extern IntPtr ParticlePtr_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr_instance__SWIG_0")]
  public static extern IntPtr ParticlePtr_instance__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtr___deref____SWIG_0")]
  public static extern IntPtr ParticlePtr___deref____SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrArray_end")]
  public static extern IntPtr ParticlePtrArray_end(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrArray_commitResult__SWIG_0")]
  public static extern uint ParticlePtrArray_commitResult__SWIG_0(HandleRef jarg1, uint jarg2, IntPtr jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrArray_commitResult__SWIG_1")]
  public static extern uint ParticlePtrArray_commitResult__SWIG_1(HandleRef jarg1, uint jarg2, IntPtr jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrArray_IsScalar_get")]
  public static extern bool ParticlePtrArray_IsScalar_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrArray_SWIGUpcast")]
  public static extern IntPtr ParticlePtrArray_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ParticlePtrArray")]
  public static extern void delete_ParticlePtrArray(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrArray_raw__SWIG_0")]
  public static extern IntPtr ParticlePtrArray_raw__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticlePtrArray__SWIG_0")]
  public static extern IntPtr new_ParticlePtrArray__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticlePtrArray__SWIG_1")]
  public static extern IntPtr new_ParticlePtrArray__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticlePtrArray__SWIG_2")]
  public static extern IntPtr new_ParticlePtrArray__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticlePtrArray__SWIG_3")]
  public static extern IntPtr new_ParticlePtrArray__SWIG_3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrArray_back__SWIG_0")]
  public static extern IntPtr ParticlePtrArray_back__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrArray_front__SWIG_0")]
  public static extern IntPtr ParticlePtrArray_front__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrArray_at__SWIG_0")]
  public static extern IntPtr ParticlePtrArray_at__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrArray_begin")]
  public static extern IntPtr ParticlePtrArray_begin(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_Clear")]
  public static extern void ParticlePtrVector_Clear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_Add")]
  public static extern void ParticlePtrVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_size")]
  public static extern uint ParticlePtrVector_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_capacity")]
  public static extern uint ParticlePtrVector_capacity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_reserve")]
  public static extern void ParticlePtrVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticlePtrVector__SWIG_0")]
  public static extern IntPtr new_ParticlePtrVector__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticlePtrVector__SWIG_1")]
  public static extern IntPtr new_ParticlePtrVector__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticlePtrVector__SWIG_2")]
  public static extern IntPtr new_ParticlePtrVector__SWIG_2(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_getitemcopy")]
  public static extern IntPtr ParticlePtrVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_getitem")]
  public static extern IntPtr ParticlePtrVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_setitem")]
  public static extern void ParticlePtrVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_AddRange")]
  public static extern void ParticlePtrVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_GetRange")]
  public static extern IntPtr ParticlePtrVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_Insert")]
  public static extern void ParticlePtrVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_InsertRange")]
  public static extern void ParticlePtrVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_RemoveAt")]
  public static extern void ParticlePtrVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_RemoveRange")]
  public static extern void ParticlePtrVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_Repeat")]
  public static extern IntPtr ParticlePtrVector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_Reverse__SWIG_0")]
  public static extern void ParticlePtrVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_Reverse__SWIG_1")]
  public static extern void ParticlePtrVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticlePtrVector_SetRange")]
  public static extern void ParticlePtrVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ParticlePtrVector")]
  public static extern void delete_ParticlePtrVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getTier")]
  public static extern byte ParticleSemantics_getTier(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getCellIndex")]
  public static extern uint ParticleSemantics_getCellIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getCellSlot")]
  public static extern ushort ParticleSemantics_getCellSlot(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getOldCell")]
  public static extern uint ParticleSemantics_getOldCell(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getContactList")]
  public static extern IntPtr ParticleSemantics_getContactList(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getGeometryContactList")]
  public static extern uint ParticleSemantics_getGeometryContactList(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getSolveBodyIndex")]
  public static extern uint ParticleSemantics_getSolveBodyIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getGraphNode")]
  public static extern IntPtr ParticleSemantics_getGraphNode(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getColor")]
  public static extern IntPtr ParticleSemantics_getColor(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getGeometryContactVector")]
  public static extern IntPtr ParticleSemantics_getGeometryContactVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_integrate")]
  public static extern void ParticleSemantics_integrate(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_integratePosition")]
  public static extern void ParticleSemantics_integratePosition(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_integrateVelocity")]
  public static extern void ParticleSemantics_integrateVelocity(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setColor")]
  public static extern void ParticleSemantics_setColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setMass")]
  public static extern void ParticleSemantics_setMass(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setPosition")]
  public static extern void ParticleSemantics_setPosition(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setRadius")]
  public static extern void ParticleSemantics_setRadius(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setVelocity")]
  public static extern void ParticleSemantics_setVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setOldVelocity")]
  public static extern void ParticleSemantics_setOldVelocity(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setForce")]
  public static extern void ParticleSemantics_setForce(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setLife")]
  public static extern void ParticleSemantics_setLife(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setInvMass")]
  public static extern void ParticleSemantics_setInvMass(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setCollisionGroupSet")]
  public static extern void ParticleSemantics_setCollisionGroupSet(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setTier")]
  public static extern void ParticleSemantics_setTier(HandleRef jarg1, byte jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setCellIndex")]
  public static extern void ParticleSemantics_setCellIndex(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setCellSlot")]
  public static extern void ParticleSemantics_setCellSlot(HandleRef jarg1, ushort jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setOldCell")]
  public static extern void ParticleSemantics_setOldCell(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setContactList")]
  public static extern void ParticleSemantics_setContactList(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setGeometryContactList")]
  public static extern void ParticleSemantics_setGeometryContactList(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setSolveBodyIndex")]
  public static extern void ParticleSemantics_setSolveBodyIndex(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setGraphNode")]
  public static extern void ParticleSemantics_setGraphNode(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_setGeometryContactVector")]
  public static extern void ParticleSemantics_setGeometryContactVector(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ParticleSemantics")]
  public static extern void delete_ParticleSemantics(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getPosition")]
  public static extern IntPtr ParticleSemantics_getPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getVelocity")]
  public static extern IntPtr ParticleSemantics_getVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getOldVelocity")]
  public static extern IntPtr ParticleSemantics_getOldVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getForce")]
  public static extern IntPtr ParticleSemantics_getForce(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getLife")]
  public static extern double ParticleSemantics_getLife(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getRadius")]
  public static extern double ParticleSemantics_getRadius(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getMass")]
  public static extern double ParticleSemantics_getMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getInvMass")]
  public static extern double ParticleSemantics_getInvMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSemantics_getCollisionGroupSet")]
  public static extern IntPtr ParticleSemantics_getCollisionGroupSet(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSink_SWIGUpcast")]
  public static extern IntPtr ParticleSink_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleSink__SWIG_0")]
  public static extern IntPtr new_ParticleSink__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleSink__SWIG_1")]
  public static extern IntPtr new_ParticleSink__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSink_contactCallback")]
  public static extern void ParticleSink_contactCallback(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getParticle")]
  public static extern IntPtr ParticleSystem_getParticle(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_destroyParticle")]
  public static extern void ParticleSystem_destroyParticle(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_destroyParticles__SWIG_0")]
  public static extern void ParticleSystem_destroyParticles__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_destroyParticles__SWIG_1")]
  public static extern void ParticleSystem_destroyParticles__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_destroyParticles__SWIG_2")]
  public static extern void ParticleSystem_destroyParticles__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getParticles__SWIG_0")]
  public static extern IntPtr ParticleSystem_getParticles__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_spawnParticles")]
  public static extern IntPtr ParticleSystem_spawnParticles(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_spawnParticlesInBound__SWIG_0")]
  public static extern IntPtr ParticleSystem_spawnParticlesInBound__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_spawnParticlesInBound__SWIG_1")]
  public static extern IntPtr ParticleSystem_spawnParticlesInBound__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_spawParticlesInGeometry__SWIG_0")]
  public static extern IntPtr ParticleSystem_spawParticlesInGeometry__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_spawParticlesInGeometry__SWIG_1")]
  public static extern IntPtr ParticleSystem_spawParticlesInGeometry__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_colorParticlesWithLevelsInBound")]
  public static extern void ParticleSystem_colorParticlesWithLevelsInBound(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_SWIGUpcast")]
  public static extern IntPtr ParticleSystem_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_calculateFilledBoundPacking__SWIG_0")]
  public static extern IntPtr ParticleSystem_calculateFilledBoundPacking__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_calculateFilledBoundPacking__SWIG_1")]
  public static extern IntPtr ParticleSystem_calculateFilledBoundPacking__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_calculateFilledBoundPacking__SWIG_2")]
  public static extern IntPtr ParticleSystem_calculateFilledBoundPacking__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_calculateFilledGeometryPacking__SWIG_0")]
  public static extern void ParticleSystem_calculateFilledGeometryPacking__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_calculateFilledGeometryPacking__SWIG_1")]
  public static extern void ParticleSystem_calculateFilledGeometryPacking__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_calculateFilledGeometryPacking__SWIG_2")]
  public static extern void ParticleSystem_calculateFilledGeometryPacking__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_spawnParticlesInBoundFromDistributionTable__SWIG_0")]
  public static extern void ParticleSystem_spawnParticlesInBoundFromDistributionTable__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_spawnParticlesInBoundFromDistributionTable__SWIG_1")]
  public static extern void ParticleSystem_spawnParticlesInBoundFromDistributionTable__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getNumParticles")]
  public static extern uint ParticleSystem_getNumParticles(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getParticleRadius")]
  public static extern double ParticleSystem_getParticleRadius(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getParticleMass")]
  public static extern double ParticleSystem_getParticleMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_setParticleRadius__SWIG_0")]
  public static extern void ParticleSystem_setParticleRadius__SWIG_0(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_setParticleRadius__SWIG_1")]
  public static extern void ParticleSystem_setParticleRadius__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_setParticleMass")]
  public static extern void ParticleSystem_setParticleMass(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_setMaterial__SWIG_0")]
  public static extern void ParticleSystem_setMaterial__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_setMaterial__SWIG_1")]
  public static extern void ParticleSystem_setMaterial__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getMaterial__SWIG_0")]
  public static extern IntPtr ParticleSystem_getMaterial__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_evaluateParticleMass")]
  public static extern void ParticleSystem_evaluateParticleMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_calculateAverageNumberOfNeighbors")]
  public static extern double ParticleSystem_calculateAverageNumberOfNeighbors(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_sumForceMagnitudes")]
  public static extern IntPtr ParticleSystem_sumForceMagnitudes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getTotalParticleParticleContactForces")]
  public static extern double ParticleSystem_getTotalParticleParticleContactForces(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getTotalParticleGeometryContactForces")]
  public static extern double ParticleSystem_getTotalParticleGeometryContactForces(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_setEnableCollisions")]
  public static extern void ParticleSystem_setEnableCollisions(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getEnableCollisions")]
  public static extern bool ParticleSystem_getEnableCollisions(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getDisabledCollisions")]
  public static extern IntPtr ParticleSystem_getDisabledCollisions(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_addCollisionGroup__SWIG_0")]
  public static extern void ParticleSystem_addCollisionGroup__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_addCollisionGroup__SWIG_1")]
  public static extern void ParticleSystem_addCollisionGroup__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_removeCollisionGroup__SWIG_0")]
  public static extern void ParticleSystem_removeCollisionGroup__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_removeCollisionGroup__SWIG_1")]
  public static extern void ParticleSystem_removeCollisionGroup__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getCollisionGroupSet")]
  public static extern IntPtr ParticleSystem_getCollisionGroupSet(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getParticleBound")]
  public static extern IntPtr ParticleSystem_getParticleBound(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_addCustomBufferReal")]
  public static extern void ParticleSystem_addCustomBufferReal(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_setCustomBufferValueReal")]
  public static extern void ParticleSystem_setCustomBufferValueReal(HandleRef jarg1, uint jarg2, byte[] jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getCustomBufferValueReal")]
  public static extern double ParticleSystem_getCustomBufferValueReal(HandleRef jarg1, uint jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_addCustomBufferReal32")]
  public static extern void ParticleSystem_addCustomBufferReal32(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_setCustomBufferValueReal32")]
  public static extern void ParticleSystem_setCustomBufferValueReal32(HandleRef jarg1, uint jarg2, byte[] jarg3, float jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getCustomBufferValueReal32")]
  public static extern float ParticleSystem_getCustomBufferValueReal32(HandleRef jarg1, uint jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_addCustomBufferVec3")]
  public static extern void ParticleSystem_addCustomBufferVec3(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_setCustomBufferValueVec3")]
  public static extern void ParticleSystem_setCustomBufferValueVec3(HandleRef jarg1, uint jarg2, byte[] jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getCustomBufferValueVec3")]
  public static extern IntPtr ParticleSystem_getCustomBufferValueVec3(HandleRef jarg1, uint jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_createParticlePairContact")]
  public static extern IntPtr ParticleSystem_createParticlePairContact(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_destroySingleParticle")]
  public static extern void ParticleSystem_destroySingleParticle(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_setSingleParticleRadius")]
  public static extern void ParticleSystem_setSingleParticleRadius(HandleRef jarg1, uint jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getSingleParticleRadius")]
  public static extern double ParticleSystem_getSingleParticleRadius(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_setSingleParticleColor")]
  public static extern void ParticleSystem_setSingleParticleColor(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getSingleParticleColor")]
  public static extern IntPtr ParticleSystem_getSingleParticleColor(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_setSingleParticleVelocity")]
  public static extern void ParticleSystem_setSingleParticleVelocity(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getSingleParticleVelocity")]
  public static extern IntPtr ParticleSystem_getSingleParticleVelocity(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getSingleParticlePosition")]
  public static extern IntPtr ParticleSystem_getSingleParticlePosition(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem__setGravityTask")]
  public static extern void ParticleSystem__setGravityTask(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_setSpace")]
  public static extern void ParticleSystem_setSpace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_clearContactData")]
  public static extern void ParticleSystem_clearContactData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleSystem__SWIG_0")]
  public static extern IntPtr new_ParticleSystem__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleSystem__SWIG_1")]
  public static extern IntPtr new_ParticleSystem__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_setUpdateTask")]
  public static extern bool ParticleSystem_setUpdateTask(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_getUpdateTask")]
  public static extern IntPtr ParticleSystem_getUpdateTask(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_createParticle")]
  public static extern IntPtr ParticleSystem_createParticle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystem_createParticles")]
  public static extern IntPtr ParticleSystem_createParticles(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_Assign__SWIG_0")]
  public static extern IntPtr ParticleSystemRef_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_Assign__SWIG_1")]
  public static extern IntPtr ParticleSystemRef_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_LessThan")]
  public static extern bool ParticleSystemRef_LessThan(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef___ref__")]
  public static extern IntPtr ParticleSystemRef___ref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef___deref__")]
  public static extern IntPtr ParticleSystemRef___deref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_get")]
  public static extern IntPtr ParticleSystemRef_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_Not")]
  public static extern bool ParticleSystemRef_Not(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_isValid")]
  public static extern bool ParticleSystemRef_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_release")]
  public static extern IntPtr ParticleSystemRef_release(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_forceClear")]
  public static extern void ParticleSystemRef_forceClear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_swap")]
  public static extern void ParticleSystemRef_swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setUpdateTask")]
  public static extern bool ParticleSystemRef_setUpdateTask(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getUpdateTask")]
  public static extern IntPtr ParticleSystemRef_getUpdateTask(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_createParticle")]
  public static extern IntPtr ParticleSystemRef_createParticle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_createParticles")]
  public static extern IntPtr ParticleSystemRef_createParticles(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getParticle")]
  public static extern IntPtr ParticleSystemRef_getParticle(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_destroyParticle")]
  public static extern void ParticleSystemRef_destroyParticle(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_destroyParticles__SWIG_0")]
  public static extern void ParticleSystemRef_destroyParticles__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_destroyParticles__SWIG_1")]
  public static extern void ParticleSystemRef_destroyParticles__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_destroyParticles__SWIG_2")]
  public static extern void ParticleSystemRef_destroyParticles__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getParticles__SWIG_0")]
  public static extern IntPtr ParticleSystemRef_getParticles__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_spawnParticles")]
  public static extern IntPtr ParticleSystemRef_spawnParticles(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_spawnParticlesInBound__SWIG_0")]
  public static extern IntPtr ParticleSystemRef_spawnParticlesInBound__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_spawnParticlesInBound__SWIG_1")]
  public static extern IntPtr ParticleSystemRef_spawnParticlesInBound__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_spawParticlesInGeometry__SWIG_0")]
  public static extern IntPtr ParticleSystemRef_spawParticlesInGeometry__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_spawParticlesInGeometry__SWIG_1")]
  public static extern IntPtr ParticleSystemRef_spawParticlesInGeometry__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_colorParticlesWithLevelsInBound")]
  public static extern void ParticleSystemRef_colorParticlesWithLevelsInBound(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_calculateFilledBoundPacking__SWIG_0")]
  public static extern IntPtr ParticleSystemRef_calculateFilledBoundPacking__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_calculateFilledBoundPacking__SWIG_1")]
  public static extern IntPtr ParticleSystemRef_calculateFilledBoundPacking__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_calculateFilledBoundPacking__SWIG_2")]
  public static extern IntPtr ParticleSystemRef_calculateFilledBoundPacking__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_calculateFilledGeometryPacking__SWIG_0")]
  public static extern void ParticleSystemRef_calculateFilledGeometryPacking__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_calculateFilledGeometryPacking__SWIG_1")]
  public static extern void ParticleSystemRef_calculateFilledGeometryPacking__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_calculateFilledGeometryPacking__SWIG_2")]
  public static extern void ParticleSystemRef_calculateFilledGeometryPacking__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_spawnParticlesInBoundFromDistributionTable__SWIG_0")]
  public static extern void ParticleSystemRef_spawnParticlesInBoundFromDistributionTable__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_spawnParticlesInBoundFromDistributionTable__SWIG_1")]
  public static extern void ParticleSystemRef_spawnParticlesInBoundFromDistributionTable__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getNumParticles")]
  public static extern uint ParticleSystemRef_getNumParticles(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getParticleRadius")]
  public static extern double ParticleSystemRef_getParticleRadius(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getParticleMass")]
  public static extern double ParticleSystemRef_getParticleMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setParticleRadius__SWIG_0")]
  public static extern void ParticleSystemRef_setParticleRadius__SWIG_0(HandleRef jarg1, double jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setParticleRadius__SWIG_1")]
  public static extern void ParticleSystemRef_setParticleRadius__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setParticleMass")]
  public static extern void ParticleSystemRef_setParticleMass(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setMaterial__SWIG_0")]
  public static extern void ParticleSystemRef_setMaterial__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setMaterial__SWIG_1")]
  public static extern void ParticleSystemRef_setMaterial__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getMaterial__SWIG_0")]
  public static extern IntPtr ParticleSystemRef_getMaterial__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_evaluateParticleMass")]
  public static extern void ParticleSystemRef_evaluateParticleMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_calculateAverageNumberOfNeighbors")]
  public static extern double ParticleSystemRef_calculateAverageNumberOfNeighbors(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_sumForceMagnitudes")]
  public static extern IntPtr ParticleSystemRef_sumForceMagnitudes(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getTotalParticleParticleContactForces")]
  public static extern double ParticleSystemRef_getTotalParticleParticleContactForces(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getTotalParticleGeometryContactForces")]
  public static extern double ParticleSystemRef_getTotalParticleGeometryContactForces(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setEnableCollisions")]
  public static extern void ParticleSystemRef_setEnableCollisions(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getEnableCollisions")]
  public static extern bool ParticleSystemRef_getEnableCollisions(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getDisabledCollisions")]
  public static extern IntPtr ParticleSystemRef_getDisabledCollisions(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_addCollisionGroup__SWIG_0")]
  public static extern void ParticleSystemRef_addCollisionGroup__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_addCollisionGroup__SWIG_1")]
  public static extern void ParticleSystemRef_addCollisionGroup__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_removeCollisionGroup__SWIG_0")]
  public static extern void ParticleSystemRef_removeCollisionGroup__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_removeCollisionGroup__SWIG_1")]
  public static extern void ParticleSystemRef_removeCollisionGroup__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getCollisionGroupSet")]
  public static extern IntPtr ParticleSystemRef_getCollisionGroupSet(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getParticleBound")]
  public static extern IntPtr ParticleSystemRef_getParticleBound(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_addCustomBufferReal")]
  public static extern void ParticleSystemRef_addCustomBufferReal(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setCustomBufferValueReal")]
  public static extern void ParticleSystemRef_setCustomBufferValueReal(HandleRef jarg1, uint jarg2, byte[] jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getCustomBufferValueReal")]
  public static extern double ParticleSystemRef_getCustomBufferValueReal(HandleRef jarg1, uint jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_addCustomBufferReal32")]
  public static extern void ParticleSystemRef_addCustomBufferReal32(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setCustomBufferValueReal32")]
  public static extern void ParticleSystemRef_setCustomBufferValueReal32(HandleRef jarg1, uint jarg2, byte[] jarg3, float jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getCustomBufferValueReal32")]
  public static extern float ParticleSystemRef_getCustomBufferValueReal32(HandleRef jarg1, uint jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_addCustomBufferVec3")]
  public static extern void ParticleSystemRef_addCustomBufferVec3(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setCustomBufferValueVec3")]
  public static extern void ParticleSystemRef_setCustomBufferValueVec3(HandleRef jarg1, uint jarg2, byte[] jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getCustomBufferValueVec3")]
  public static extern IntPtr ParticleSystemRef_getCustomBufferValueVec3(HandleRef jarg1, uint jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_createParticlePairContact")]
  public static extern IntPtr ParticleSystemRef_createParticlePairContact(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_destroySingleParticle")]
  public static extern void ParticleSystemRef_destroySingleParticle(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setSingleParticleRadius")]
  public static extern void ParticleSystemRef_setSingleParticleRadius(HandleRef jarg1, uint jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getSingleParticleRadius")]
  public static extern double ParticleSystemRef_getSingleParticleRadius(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setSingleParticleColor")]
  public static extern void ParticleSystemRef_setSingleParticleColor(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getSingleParticleColor")]
  public static extern IntPtr ParticleSystemRef_getSingleParticleColor(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setSingleParticleVelocity")]
  public static extern void ParticleSystemRef_setSingleParticleVelocity(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getSingleParticleVelocity")]
  public static extern IntPtr ParticleSystemRef_getSingleParticleVelocity(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getSingleParticlePosition")]
  public static extern IntPtr ParticleSystemRef_getSingleParticlePosition(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef__setGravityTask")]
  public static extern void ParticleSystemRef__setGravityTask(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setSpace")]
  public static extern void ParticleSystemRef_setSpace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_clearContactData")]
  public static extern void ParticleSystemRef_clearContactData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_load")]
  public static extern IntPtr ParticleSystemRef_load(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_addObjectEvent_get")]
  public static extern IntPtr ParticleSystemRef_addObjectEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_addObjectEvent_set")]
  public static extern void ParticleSystemRef_addObjectEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ParticleSystemRef")]
  public static extern void delete_ParticleSystemRef(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_removeObjectEvent_get")]
  public static extern IntPtr ParticleSystemRef_removeObjectEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_removeObjectEvent_set")]
  public static extern void ParticleSystemRef_removeObjectEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_addObject__SWIG_0")]
  public static extern void ParticleSystemRef_addObject__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_addObject__SWIG_1")]
  public static extern void ParticleSystemRef_addObject__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_removeObject__SWIG_0")]
  public static extern void ParticleSystemRef_removeObject__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_removeObject__SWIG_1")]
  public static extern void ParticleSystemRef_removeObject__SWIG_1(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_removeObject__SWIG_2")]
  public static extern void ParticleSystemRef_removeObject__SWIG_2(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_removeAllObjects")]
  public static extern void ParticleSystemRef_removeAllObjects(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getObject__SWIG_1")]
  public static extern IntPtr ParticleSystemRef_getObject__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getNumObjects")]
  public static extern uint ParticleSystemRef_getNumObjects(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getObjects")]
  public static extern IntPtr ParticleSystemRef_getObjects(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_rebind")]
  public static extern void ParticleSystemRef_rebind(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_printSubtree")]
  public static extern void ParticleSystemRef_printSubtree(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setEnableRebind")]
  public static extern void ParticleSystemRef_setEnableRebind(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getEnableRebind")]
  public static extern bool ParticleSystemRef_getEnableRebind(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_generateName")]
  public static extern IntPtr ParticleSystemRef_generateName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getName")]
  public static extern IntPtr ParticleSystemRef_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setName")]
  public static extern void ParticleSystemRef_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getImplementationName")]
  public static extern IntPtr ParticleSystemRef_getImplementationName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_fullName")]
  public static extern IntPtr ParticleSystemRef_fullName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_fullPath__SWIG_0")]
  public static extern IntPtr ParticleSystemRef_fullPath__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_fullPath__SWIG_1")]
  public static extern IntPtr ParticleSystemRef_fullPath__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getId")]
  public static extern uint ParticleSystemRef_getId(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleSystemRef__SWIG_0")]
  public static extern IntPtr new_ParticleSystemRef__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getContext__SWIG_0")]
  public static extern IntPtr ParticleSystemRef_getContext__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getRootContext__SWIG_0")]
  public static extern IntPtr ParticleSystemRef_getRootContext__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_hasParent")]
  public static extern bool ParticleSystemRef_hasParent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_isUnique")]
  public static extern bool ParticleSystemRef_isUnique(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setContext")]
  public static extern void ParticleSystemRef_setContext(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setId")]
  public static extern void ParticleSystemRef_setId(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_reference__SWIG_0")]
  public static extern void ParticleSystemRef_reference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_reference__SWIG_1")]
  public static extern void ParticleSystemRef_reference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_unreference__SWIG_0")]
  public static extern void ParticleSystemRef_unreference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_unreference__SWIG_1")]
  public static extern void ParticleSystemRef_unreference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getReferenceCount")]
  public static extern int ParticleSystemRef_getReferenceCount(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setFinished")]
  public static extern void ParticleSystemRef_setFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_isFinished")]
  public static extern bool ParticleSystemRef_isFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getUuid")]
  public static extern IntPtr ParticleSystemRef_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleSystemRef__SWIG_1")]
  public static extern IntPtr new_ParticleSystemRef__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setUuid")]
  public static extern void ParticleSystemRef_setUuid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getIndex")]
  public static extern uint ParticleSystemRef_getIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setEnableSerialization")]
  public static extern void ParticleSystemRef_setEnableSerialization(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getEnableSerialization")]
  public static extern bool ParticleSystemRef_getEnableSerialization(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_setEnableUuidGeneration")]
  public static extern void ParticleSystemRef_setEnableUuidGeneration(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleSystemRef_getEnableUuidGeneration")]
  public static extern bool ParticleSystemRef_getEnableUuidGeneration(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleSystemRef__SWIG_2")]
  public static extern IntPtr new_ParticleSystemRef__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ParticleSystemRefVector")]
  public static extern void delete_ParticleSystemRefVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Point2D_SWIGUpcast")]
  public static extern IntPtr Point2D_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Point2D")]
  public static extern void delete_Point2D(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Point2D__SWIG_0")]
  public static extern IntPtr new_Point2D__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Point2D__SWIG_1")]
  public static extern IntPtr new_Point2D__SWIG_1(double jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Point2D__SWIG_2")]
  public static extern IntPtr new_Point2D__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Point2D_yp")]
  public static extern double Point2D_yp(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Prismatic_SWIGUpcast")]
  public static extern IntPtr Prismatic_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Prismatic__SWIG_0")]
  public static extern IntPtr new_Prismatic__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Prismatic__SWIG_1")]
  public static extern IntPtr new_Prismatic__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Prismatic__SWIG_2")]
  public static extern IntPtr new_Prismatic__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Prismatic__SWIG_3")]
  public static extern IntPtr new_Prismatic__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Prismatic__SWIG_4")]
  public static extern IntPtr new_Prismatic__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Prismatic__SWIG_5")]
  public static extern IntPtr new_Prismatic__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Prismatic__SWIG_6")]
  public static extern IntPtr new_Prismatic__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Prismatic_getNumDOF")]
  public static extern int Prismatic_getNumDOF(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PrismaticFrame_SWIGUpcast")]
  public static extern IntPtr PrismaticFrame_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_PrismaticFrame")]
  public static extern void delete_PrismaticFrame(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_PrismaticFrame__SWIG_0")]
  public static extern IntPtr new_PrismaticFrame__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_PrismaticFrame__SWIG_1")]
  public static extern IntPtr new_PrismaticFrame__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PrismaticFrame_setAxis")]
  public static extern void PrismaticFrame_setAxis(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PrismaticFrame_setPoint")]
  public static extern void PrismaticFrame_setPoint(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PrismaticFrame_set")]
  public static extern void PrismaticFrame_set(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PrismaticFrame_getAxis")]
  public static extern IntPtr PrismaticFrame_getAxis(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_removePropertyLong")]
  public static extern bool PropertyContainer_removePropertyLong(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_setPropertyLong")]
  public static extern long PropertyContainer_setPropertyLong(HandleRef jarg1, string jarg2, long jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_hasPropertyLong")]
  public static extern bool PropertyContainer_hasPropertyLong(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getPropertyLong")]
  public static extern long PropertyContainer_getPropertyLong(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_addPropertyInt")]
  public static extern int PropertyContainer_addPropertyInt(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getNumberOfPropertiesInt")]
  public static extern uint PropertyContainer_getNumberOfPropertiesInt(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_removePropertyInt")]
  public static extern bool PropertyContainer_removePropertyInt(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_setPropertyInt")]
  public static extern int PropertyContainer_setPropertyInt(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_hasPropertyInt")]
  public static extern bool PropertyContainer_hasPropertyInt(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getPropertyInt")]
  public static extern int PropertyContainer_getPropertyInt(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_addPropertyFloat")]
  public static extern float PropertyContainer_addPropertyFloat(HandleRef jarg1, string jarg2, float jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getNumberOfPropertiesFloat")]
  public static extern uint PropertyContainer_getNumberOfPropertiesFloat(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_removePropertyFloat")]
  public static extern bool PropertyContainer_removePropertyFloat(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_setPropertyFloat")]
  public static extern float PropertyContainer_setPropertyFloat(HandleRef jarg1, string jarg2, float jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_hasPropertyFloat")]
  public static extern bool PropertyContainer_hasPropertyFloat(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getPropertyFloat")]
  public static extern float PropertyContainer_getPropertyFloat(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_addPropertyDouble")]
  public static extern double PropertyContainer_addPropertyDouble(HandleRef jarg1, string jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_SWIGUpcast")]
  public static extern IntPtr PropertyContainer_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getNumberOfPropertiesDouble")]
  public static extern uint PropertyContainer_getNumberOfPropertiesDouble(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_removePropertyDouble")]
  public static extern bool PropertyContainer_removePropertyDouble(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_setPropertyDouble")]
  public static extern double PropertyContainer_setPropertyDouble(HandleRef jarg1, string jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_hasPropertyDouble")]
  public static extern bool PropertyContainer_hasPropertyDouble(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getPropertyDouble")]
  public static extern double PropertyContainer_getPropertyDouble(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_addPropertyReal")]
  public static extern double PropertyContainer_addPropertyReal(HandleRef jarg1, string jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getNumberOfPropertiesReal")]
  public static extern uint PropertyContainer_getNumberOfPropertiesReal(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_removePropertyReal")]
  public static extern bool PropertyContainer_removePropertyReal(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_setPropertyReal")]
  public static extern double PropertyContainer_setPropertyReal(HandleRef jarg1, string jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_hasPropertyReal")]
  public static extern bool PropertyContainer_hasPropertyReal(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getPropertyReal")]
  public static extern double PropertyContainer_getPropertyReal(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_addPropertyBool")]
  public static extern bool PropertyContainer_addPropertyBool(HandleRef jarg1, string jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getNumberOfPropertiesBool")]
  public static extern uint PropertyContainer_getNumberOfPropertiesBool(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_removePropertyBool")]
  public static extern bool PropertyContainer_removePropertyBool(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_setPropertyBool")]
  public static extern bool PropertyContainer_setPropertyBool(HandleRef jarg1, string jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_hasPropertyBool")]
  public static extern bool PropertyContainer_hasPropertyBool(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getPropertyBool")]
  public static extern bool PropertyContainer_getPropertyBool(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_addPropertyString")]
  public static extern string PropertyContainer_addPropertyString(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getNumberOfPropertiesString")]
  public static extern uint PropertyContainer_getNumberOfPropertiesString(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_removePropertyString")]
  public static extern bool PropertyContainer_removePropertyString(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_setPropertyString")]
  public static extern string PropertyContainer_setPropertyString(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_hasPropertyString")]
  public static extern bool PropertyContainer_hasPropertyString(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getPropertyString")]
  public static extern string PropertyContainer_getPropertyString(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_addPropertyVec2")]
  public static extern IntPtr PropertyContainer_addPropertyVec2(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getNumberOfPropertiesVec2")]
  public static extern uint PropertyContainer_getNumberOfPropertiesVec2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_removePropertyVec2")]
  public static extern bool PropertyContainer_removePropertyVec2(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_setPropertyVec2")]
  public static extern IntPtr PropertyContainer_setPropertyVec2(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_hasPropertyVec2")]
  public static extern bool PropertyContainer_hasPropertyVec2(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getPropertyVec2")]
  public static extern IntPtr PropertyContainer_getPropertyVec2(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_addPropertyVec3")]
  public static extern IntPtr PropertyContainer_addPropertyVec3(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getNumberOfPropertiesVec3")]
  public static extern uint PropertyContainer_getNumberOfPropertiesVec3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_removePropertyVec3")]
  public static extern bool PropertyContainer_removePropertyVec3(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_setPropertyVec3")]
  public static extern IntPtr PropertyContainer_setPropertyVec3(HandleRef jarg1, string jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_hasPropertyVec3")]
  public static extern bool PropertyContainer_hasPropertyVec3(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getPropertyVec3")]
  public static extern IntPtr PropertyContainer_getPropertyVec3(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_PropertyContainer")]
  public static extern void delete_PropertyContainer(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_PropertyContainer")]
  public static extern IntPtr new_PropertyContainer();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_addPropertyLong")]
  public static extern long PropertyContainer_addPropertyLong(HandleRef jarg1, string jarg2, long jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_PropertyContainer_getNumberOfPropertiesLong")]
  public static extern uint PropertyContainer_getNumberOfPropertiesLong(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Quat__SWIG_0")]
  public static extern IntPtr new_Quat__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Quat__SWIG_1")]
  public static extern IntPtr new_Quat__SWIG_1(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Quat__SWIG_2")]
  public static extern IntPtr new_Quat__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Quat__SWIG_3")]
  public static extern IntPtr new_Quat__SWIG_3(double jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Quat__SWIG_4")]
  public static extern IntPtr new_Quat__SWIG_4(double jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4, double jarg5, HandleRef jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Quat__SWIG_5")]
  public static extern IntPtr new_Quat__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Quat__SWIG_6")]
  public static extern IntPtr new_Quat__SWIG_6(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Quat__SWIG_7")]
  public static extern IntPtr new_Quat__SWIG_7(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Quat__SWIG_8")]
  public static extern IntPtr new_Quat__SWIG_8(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_Assign")]
  public static extern IntPtr Quat_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_EqualWith")]
  public static extern bool Quat_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_NotEqualWith")]
  public static extern bool Quat_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_asVec4")]
  public static extern IntPtr Quat_asVec4(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_asVec3")]
  public static extern IntPtr Quat_asVec3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_set__SWIG_0")]
  public static extern void Quat_set__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_set__SWIG_1")]
  public static extern void Quat_set__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_get__SWIG_0")]
  public static extern void Quat_get__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_getAsEulerAngles__SWIG_0")]
  public static extern IntPtr Quat_getAsEulerAngles__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_getAsEulerAngles__SWIG_1")]
  public static extern IntPtr Quat_getAsEulerAngles__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_get__SWIG_1")]
  public static extern void Quat_get__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_get__SWIG_2")]
  public static extern void Quat_get__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_get__SWIG_3")]
  public static extern void Quat_get__SWIG_3(HandleRef jarg1, ref double jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_set__SWIG_2")]
  public static extern IntPtr Quat_set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_set__SWIG_3")]
  public static extern IntPtr Quat_set__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_set__SWIG_4")]
  public static extern IntPtr Quat_set__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_zeroRotation")]
  public static extern bool Quat_zeroRotation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_Multiply__SWIG_0")]
  public static extern IntPtr Quat_Multiply__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_MultiplyAssign__SWIG_0")]
  public static extern IntPtr Quat_MultiplyAssign__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_Multiply__SWIG_1")]
  public static extern IntPtr Quat_Multiply__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_MultiplyAssign__SWIG_1")]
  public static extern IntPtr Quat_MultiplyAssign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_leftMult")]
  public static extern IntPtr Quat_leftMult(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_rightMult")]
  public static extern IntPtr Quat_rightMult(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_Divide__SWIG_0")]
  public static extern IntPtr Quat_Divide__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_DivideAssign__SWIG_0")]
  public static extern IntPtr Quat_DivideAssign__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_Divide__SWIG_1")]
  public static extern IntPtr Quat_Divide__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_DivideAssign__SWIG_1")]
  public static extern IntPtr Quat_DivideAssign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_Plus")]
  public static extern IntPtr Quat_Plus(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_PlusAssign")]
  public static extern IntPtr Quat_PlusAssign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_Minus__SWIG_0")]
  public static extern IntPtr Quat_Minus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_MinusAssign")]
  public static extern IntPtr Quat_MinusAssign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_Minus__SWIG_1")]
  public static extern IntPtr Quat_Minus__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_length")]
  public static extern double Quat_length(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_length2")]
  public static extern double Quat_length2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_conj")]
  public static extern IntPtr Quat_conj(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_inverse")]
  public static extern IntPtr Quat_inverse(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_setRotate__SWIG_0")]
  public static extern void Quat_setRotate__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_setRotate__SWIG_1")]
  public static extern void Quat_setRotate__SWIG_1(HandleRef jarg1, double jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_setRotate__SWIG_2")]
  public static extern void Quat_setRotate__SWIG_2(HandleRef jarg1, double jarg2, HandleRef jarg3, double jarg4, HandleRef jarg5, double jarg6, HandleRef jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_setRotate__SWIG_3")]
  public static extern void Quat_setRotate__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_rotate__SWIG_0")]
  public static extern IntPtr Quat_rotate__SWIG_0(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_rotate__SWIG_1")]
  public static extern IntPtr Quat_rotate__SWIG_1(double jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_rotate__SWIG_2")]
  public static extern IntPtr Quat_rotate__SWIG_2(double jarg1, HandleRef jarg2, double jarg3, HandleRef jarg4, double jarg5, HandleRef jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_rotate__SWIG_3")]
  public static extern IntPtr Quat_rotate__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_getRotate__SWIG_0")]
  public static extern void Quat_getRotate__SWIG_0(HandleRef jarg1, ref double jarg2, ref double jarg3, ref double jarg4, ref double jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_getRotate__SWIG_1")]
  public static extern void Quat_getRotate__SWIG_1(HandleRef jarg1, ref double jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_slerp")]
  public static extern void Quat_slerp(HandleRef jarg1, double jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_Multiply__SWIG_2")]
  public static extern IntPtr Quat_Multiply__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_normalize")]
  public static extern double Quat_normalize(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_at")]
  public static extern double Quat_at(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_set__SWIG_5")]
  public static extern void Quat_set__SWIG_5(HandleRef jarg1, double jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_get__SWIG_4")]
  public static extern double Quat_get__SWIG_4(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Quat_set__SWIG_6")]
  public static extern void Quat_set__SWIG_6(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Quat")]
  public static extern void delete_Quat(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_QuatLock")]
  public static extern IntPtr new_QuatLock(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_QuatLock_SWIGUpcast")]
  public static extern IntPtr QuatLock_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_QuatLock3QuatLockData_SWIGUpcast")]
  public static extern IntPtr QuatLock3QuatLockData_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_QuatLock3QuatLockData")]
  public static extern void delete_QuatLock3QuatLockData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_QuatLock3QuatLockData_setAttachmentPair")]
  public static extern void QuatLock3QuatLockData_setAttachmentPair(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_QuatLockData_SWIGUpcast")]
  public static extern IntPtr QuatLockData_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_QuatLockData_QuatTransformer_transform")]
  public static extern void QuatLockData_QuatTransformer_transform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_QuatLockData")]
  public static extern void delete_QuatLockData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_QuatLockData__SWIG_0")]
  public static extern IntPtr new_QuatLockData__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_QuatLockData__SWIG_1")]
  public static extern IntPtr new_QuatLockData__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_QuatLockData_set")]
  public static extern void QuatLockData_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_QuatLockData_QuatTransformer_SWIGUpcast")]
  public static extern IntPtr QuatLockData_QuatTransformer_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_QuatLockData_QuatTransformer")]
  public static extern IntPtr new_QuatLockData_QuatTransformer();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RangeController")]
  public static extern IntPtr new_RangeController(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RangeController_setRange__SWIG_0")]
  public static extern void RangeController_setRange__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RangeController_setRange__SWIG_1")]
  public static extern void RangeController_setRange__SWIG_1(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RangeController_getRange__SWIG_0")]
  public static extern IntPtr RangeController_getRange__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RangeController_safeCast")]
  public static extern IntPtr RangeController_safeCast(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RangeController_storeLightData")]
  public static extern void RangeController_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RangeController_restoreLightData")]
  public static extern void RangeController_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RangeController_SWIGUpcast")]
  public static extern IntPtr RangeController_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RangeReal_outside")]
  public static extern int RangeReal_outside(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RangeReal_inside")]
  public static extern bool RangeReal_inside(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RangeReal_overlap")]
  public static extern bool RangeReal_overlap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RangeReal")]
  public static extern void delete_RangeReal(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RangeReal__SWIG_0")]
  public static extern IntPtr new_RangeReal__SWIG_0(double jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RangeReal__SWIG_1")]
  public static extern IntPtr new_RangeReal__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RangeReal__SWIG_2")]
  public static extern IntPtr new_RangeReal__SWIG_2();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RangeReal__SWIG_3")]
  public static extern IntPtr new_RangeReal__SWIG_3(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RangeReal__SWIG_4")]
  public static extern IntPtr new_RangeReal__SWIG_4(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RangeReal_lower")]
  public static extern double RangeReal_lower(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RangeReal_upper")]
  public static extern double RangeReal_upper(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RangeReal_setLower")]
  public static extern void RangeReal_setLower(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RangeReal_setUpper")]
  public static extern void RangeReal_setUpper(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RangeReal_isInfinite")]
  public static extern bool RangeReal_isInfinite(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RangeReal_span")]
  public static extern double RangeReal_span(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RangeReal_Assign")]
  public static extern IntPtr RangeReal_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealVector_size")]
  public static extern uint RealVector_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealVector_getitem")]
  public static extern double RealVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RealVector")]
  public static extern void delete_RealVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Referenced__SWIG_0")]
  public static extern IntPtr new_Referenced__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Referenced__SWIG_1")]
  public static extern IntPtr new_Referenced__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Referenced_Assign")]
  public static extern IntPtr Referenced_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Referenced_reference__SWIG_0")]
  public static extern void Referenced_reference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Referenced_reference__SWIG_1")]
  public static extern void Referenced_reference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Referenced_unreference__SWIG_0")]
  public static extern void Referenced_unreference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Referenced_unreference__SWIG_1")]
  public static extern void Referenced_unreference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Referenced_getReferenceCount")]
  public static extern int Referenced_getReferenceCount(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RegularizationParameters")]
  public static extern void delete_RegularizationParameters(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getLocalTransform")]
  public static extern IntPtr RigidBody_getLocalTransform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setLocalTransform")]
  public static extern void RigidBody_setLocalTransform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setPosition__SWIG_0")]
  public static extern void RigidBody_setPosition__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setPosition__SWIG_1")]
  public static extern void RigidBody_setPosition__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getLocalPosition")]
  public static extern IntPtr RigidBody_getLocalPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setLocalPosition__SWIG_0")]
  public static extern void RigidBody_setLocalPosition__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setLocalPosition__SWIG_1")]
  public static extern void RigidBody_setLocalPosition__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setRotation__SWIG_0")]
  public static extern void RigidBody_setRotation__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getLocalRotation")]
  public static extern IntPtr RigidBody_getLocalRotation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setLocalRotation__SWIG_0")]
  public static extern void RigidBody_setLocalRotation__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setLocalRotation__SWIG_1")]
  public static extern void RigidBody_setLocalRotation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setRotation__SWIG_1")]
  public static extern void RigidBody_setRotation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setRotation__SWIG_2")]
  public static extern void RigidBody_setRotation__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getParentFrame__SWIG_0")]
  public static extern IntPtr RigidBody_getParentFrame__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setParentFrame")]
  public static extern bool RigidBody_setParentFrame(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getCmFrame__SWIG_0")]
  public static extern IntPtr RigidBody_getCmFrame__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_SWIGUpcast")]
  public static extern IntPtr RigidBody_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getTransform")]
  public static extern IntPtr RigidBody_getTransform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getPosition")]
  public static extern IntPtr RigidBody_getPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getRotation")]
  public static extern IntPtr RigidBody_getRotation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setVelocity__SWIG_0")]
  public static extern void RigidBody_setVelocity__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setVelocity__SWIG_1")]
  public static extern void RigidBody_setVelocity__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setAngularVelocity__SWIG_0")]
  public static extern void RigidBody_setAngularVelocity__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setAngularVelocity__SWIG_1")]
  public static extern void RigidBody_setAngularVelocity__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getVelocity")]
  public static extern IntPtr RigidBody_getVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getAngularVelocity")]
  public static extern IntPtr RigidBody_getAngularVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getModelVelocity__SWIG_0")]
  public static extern IntPtr RigidBody_getModelVelocity__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getModelVelocity__SWIG_1")]
  public static extern IntPtr RigidBody_getModelVelocity__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getModelAcceleration__SWIG_0")]
  public static extern IntPtr RigidBody_getModelAcceleration__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getModelAcceleration__SWIG_1")]
  public static extern IntPtr RigidBody_getModelAcceleration__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setEnable")]
  public static extern void RigidBody_setEnable(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getEnable")]
  public static extern bool RigidBody_getEnable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_isEnabled")]
  public static extern bool RigidBody_isEnabled(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getMotionControl")]
  public static extern int RigidBody_getMotionControl(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setMotionControl")]
  public static extern void RigidBody_setMotionControl(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getSystem__SWIG_0")]
  public static extern IntPtr RigidBody_getSystem__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getLastForce")]
  public static extern IntPtr RigidBody_getLastForce(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getLastTorque")]
  public static extern IntPtr RigidBody_getLastTorque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getPropertyContainer")]
  public static extern IntPtr RigidBody_getPropertyContainer(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_hasPropertyContainer")]
  public static extern bool RigidBody_hasPropertyContainer(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setPropertyContainer")]
  public static extern void RigidBody_setPropertyContainer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getName")]
  public static extern IntPtr RigidBody_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setName")]
  public static extern void RigidBody_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getId")]
  public static extern uint RigidBody_getId(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getCmTransform")]
  public static extern IntPtr RigidBody_getCmTransform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setCmTransform__SWIG_0")]
  public static extern void RigidBody_setCmTransform__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setCmTransform__SWIG_1")]
  public static extern void RigidBody_setCmTransform__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getCmLocalTranslate")]
  public static extern IntPtr RigidBody_getCmLocalTranslate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setCmLocalTranslate")]
  public static extern void RigidBody_setCmLocalTranslate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getCmPosition")]
  public static extern IntPtr RigidBody_getCmPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setCmPosition__SWIG_0")]
  public static extern void RigidBody_setCmPosition__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setCmPosition__SWIG_1")]
  public static extern void RigidBody_setCmPosition__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getCmRotation")]
  public static extern IntPtr RigidBody_getCmRotation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setCmRotation__SWIG_0")]
  public static extern void RigidBody_setCmRotation__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setCmRotation__SWIG_1")]
  public static extern void RigidBody_setCmRotation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setCmRotation__SWIG_2")]
  public static extern void RigidBody_setCmRotation__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setCmRotation__SWIG_3")]
  public static extern void RigidBody_setCmRotation__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setCmRotation__SWIG_4")]
  public static extern void RigidBody_setCmRotation__SWIG_4(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setCmRotation__SWIG_5")]
  public static extern void RigidBody_setCmRotation__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setInertiaTensor__SWIG_0")]
  public static extern void RigidBody_setInertiaTensor__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, bool jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setInertiaTensor__SWIG_1")]
  public static extern void RigidBody_setInertiaTensor__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setInertiaTensor__SWIG_2")]
  public static extern void RigidBody_setInertiaTensor__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setInertiaTensor__SWIG_3")]
  public static extern void RigidBody_setInertiaTensor__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setInertiaTensor__SWIG_4")]
  public static extern void RigidBody_setInertiaTensor__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, bool jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setInertiaTensor__SWIG_5")]
  public static extern void RigidBody_setInertiaTensor__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setInertiaTensor__SWIG_6")]
  public static extern void RigidBody_setInertiaTensor__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setInertiaTensor__SWIG_7")]
  public static extern void RigidBody_setInertiaTensor__SWIG_7(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addAttachment")]
  public static extern bool RigidBody_addAttachment(HandleRef jarg1, HandleRef jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_removeAttachment")]
  public static extern bool RigidBody_removeAttachment(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getAttachment")]
  public static extern IntPtr RigidBody_getAttachment(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getMassProperties__SWIG_0")]
  public static extern IntPtr RigidBody_getMassProperties__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setForce__SWIG_0")]
  public static extern void RigidBody_setForce__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setForce__SWIG_1")]
  public static extern void RigidBody_setForce__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setForce__SWIG_2")]
  public static extern void RigidBody_setForce__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RigidBody")]
  public static extern void delete_RigidBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setForce__SWIG_3")]
  public static extern void RigidBody_setForce__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setTorque__SWIG_0")]
  public static extern void RigidBody_setTorque__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setTorque__SWIG_1")]
  public static extern void RigidBody_setTorque__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setTorque__SWIG_2")]
  public static extern void RigidBody_setTorque__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setTorque__SWIG_3")]
  public static extern void RigidBody_setTorque__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_clearForces")]
  public static extern void RigidBody_clearForces(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addForce__SWIG_0")]
  public static extern void RigidBody_addForce__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addForce__SWIG_1")]
  public static extern void RigidBody_addForce__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addForce__SWIG_2")]
  public static extern void RigidBody_addForce__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addForce__SWIG_3")]
  public static extern void RigidBody_addForce__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addForceAtPosition__SWIG_0")]
  public static extern void RigidBody_addForceAtPosition__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addForceAtPosition__SWIG_1")]
  public static extern void RigidBody_addForceAtPosition__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addForceAtPosition__SWIG_2")]
  public static extern void RigidBody_addForceAtPosition__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, int jarg8);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addForceAtPosition__SWIG_3")]
  public static extern void RigidBody_addForceAtPosition__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addForceAtLocalPosition__SWIG_0")]
  public static extern void RigidBody_addForceAtLocalPosition__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addForceAtLocalPosition__SWIG_1")]
  public static extern void RigidBody_addForceAtLocalPosition__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addForceAtLocalPosition__SWIG_2")]
  public static extern void RigidBody_addForceAtLocalPosition__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, int jarg8);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addForceAtLocalPosition__SWIG_3")]
  public static extern void RigidBody_addForceAtLocalPosition__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addForceAtLocalCmPosition__SWIG_0")]
  public static extern void RigidBody_addForceAtLocalCmPosition__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addForceAtLocalCmPosition__SWIG_1")]
  public static extern void RigidBody_addForceAtLocalCmPosition__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addForceAtLocalCmPosition__SWIG_2")]
  public static extern void RigidBody_addForceAtLocalCmPosition__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, int jarg8);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addForceAtLocalCmPosition__SWIG_3")]
  public static extern void RigidBody_addForceAtLocalCmPosition__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addTorque__SWIG_0")]
  public static extern void RigidBody_addTorque__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addTorque__SWIG_1")]
  public static extern void RigidBody_addTorque__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addTorque__SWIG_2")]
  public static extern void RigidBody_addTorque__SWIG_2(HandleRef jarg1, double jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addTorque__SWIG_3")]
  public static extern void RigidBody_addTorque__SWIG_3(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addLocalTorque__SWIG_0")]
  public static extern void RigidBody_addLocalTorque__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addLocalTorque__SWIG_1")]
  public static extern void RigidBody_addLocalTorque__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addLocalTorque__SWIG_2")]
  public static extern void RigidBody_addLocalTorque__SWIG_2(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_addLocalTorque__SWIG_3")]
  public static extern void RigidBody_addLocalTorque__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_add__SWIG_0")]
  public static extern bool RigidBody_add__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_add__SWIG_1")]
  public static extern bool RigidBody_add__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_add__SWIG_2")]
  public static extern bool RigidBody_add__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_add__SWIG_3")]
  public static extern bool RigidBody_add__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_remove__SWIG_0")]
  public static extern bool RigidBody_remove__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_remove__SWIG_1")]
  public static extern bool RigidBody_remove__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getGeometries")]
  public static extern IntPtr RigidBody_getGeometries(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getOriginalGeometries")]
  public static extern IntPtr RigidBody_getOriginalGeometries(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_moveTo__SWIG_0")]
  public static extern void RigidBody_moveTo__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RigidBody__SWIG_0")]
  public static extern IntPtr new_RigidBody__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_moveTo__SWIG_1")]
  public static extern void RigidBody_moveTo__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_updateMassProperties__SWIG_0")]
  public static extern void RigidBody_updateMassProperties__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_updateMassProperties__SWIG_1")]
  public static extern void RigidBody_updateMassProperties__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_calculateMass")]
  public static extern double RigidBody_calculateMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_calculateCenterOfMassOffset__SWIG_0")]
  public static extern IntPtr RigidBody_calculateCenterOfMassOffset__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_calculateCenterOfMassOffset__SWIG_1")]
  public static extern IntPtr RigidBody_calculateCenterOfMassOffset__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setLinearVelocityZeroDamping")]
  public static extern void RigidBody_setLinearVelocityZeroDamping(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setAngularVelocityZeroDamping")]
  public static extern void RigidBody_setAngularVelocityZeroDamping(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RigidBody__SWIG_1")]
  public static extern IntPtr new_RigidBody__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getLinearVelocityZeroDamping")]
  public static extern IntPtr RigidBody_getLinearVelocityZeroDamping(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getAngularVelocityZeroDamping")]
  public static extern IntPtr RigidBody_getAngularVelocityZeroDamping(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setLinearVelocityDamping__SWIG_0")]
  public static extern void RigidBody_setLinearVelocityDamping__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setLinearVelocityDamping__SWIG_1")]
  public static extern void RigidBody_setLinearVelocityDamping__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setAngularVelocityDamping__SWIG_0")]
  public static extern void RigidBody_setAngularVelocityDamping__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setAngularVelocityDamping__SWIG_1")]
  public static extern void RigidBody_setAngularVelocityDamping__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setVelocityDamping")]
  public static extern void RigidBody_setVelocityDamping(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getLinearVelocityDamping")]
  public static extern IntPtr RigidBody_getLinearVelocityDamping(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getAngularVelocityDamping")]
  public static extern IntPtr RigidBody_getAngularVelocityDamping(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getLinearMomentum")]
  public static extern IntPtr RigidBody_getLinearMomentum(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getAngularMomentum")]
  public static extern IntPtr RigidBody_getAngularMomentum(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getPotentialEnergy")]
  public static extern double RigidBody_getPotentialEnergy(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getTranslationalEnergy")]
  public static extern double RigidBody_getTranslationalEnergy(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RigidBody__SWIG_2")]
  public static extern IntPtr new_RigidBody__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getRotationalEnergy")]
  public static extern double RigidBody_getRotationalEnergy(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getTotalEnergy")]
  public static extern double RigidBody_getTotalEnergy(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setHandleAsParticle")]
  public static extern void RigidBody_setHandleAsParticle(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getHandleAsParticle")]
  public static extern bool RigidBody_getHandleAsParticle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getAcceleration")]
  public static extern IntPtr RigidBody_getAcceleration(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getAngularAcceleration")]
  public static extern IntPtr RigidBody_getAngularAcceleration(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_hasConstraints")]
  public static extern bool RigidBody_hasConstraints(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getNumConstraints")]
  public static extern ushort RigidBody_getNumConstraints(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getFrame__SWIG_0")]
  public static extern IntPtr RigidBody_getFrame__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getCustomData")]
  public static extern IntPtr RigidBody_getCustomData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setCustomData")]
  public static extern void RigidBody_setCustomData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getForce")]
  public static extern IntPtr RigidBody_getForce(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getTorque")]
  public static extern IntPtr RigidBody_getTorque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_hasBodyStorage")]
  public static extern bool RigidBody_hasBodyStorage(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_isPowerlineBody")]
  public static extern bool RigidBody_isPowerlineBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setIsPowerlineBody")]
  public static extern void RigidBody_setIsPowerlineBody(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getMergedWorldTransform")]
  public static extern IntPtr RigidBody_getMergedWorldTransform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_isMerged")]
  public static extern bool RigidBody_isMerged(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getUuid")]
  public static extern IntPtr RigidBody_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getIndex")]
  public static extern uint RigidBody_getIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getClassName")]
  public static extern string RigidBody_getClassName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setEnableSerialization")]
  public static extern void RigidBody_setEnableSerialization(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setUuid")]
  public static extern void RigidBody_setUuid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_setTransform")]
  public static extern void RigidBody_setTransform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBody_getEnableSerialization")]
  public static extern bool RigidBody_getEnableSerialization(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyAttachment_SWIGUpcast")]
  public static extern IntPtr RigidBodyAttachment_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RigidBodyAttachment")]
  public static extern void delete_RigidBodyAttachment(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RigidBodyAttachment")]
  public static extern IntPtr new_RigidBodyAttachment(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyAttachment_objectDeleted")]
  public static extern bool RigidBodyAttachment_objectDeleted(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyAttachment_valid")]
  public static extern bool RigidBodyAttachment_valid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyAttachment_getDistance")]
  public static extern double RigidBodyAttachment_getDistance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyAttachment_getLinearDistance")]
  public static extern double RigidBodyAttachment_getLinearDistance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyAttachment_getLinearSpeed")]
  public static extern double RigidBodyAttachment_getLinearSpeed(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyAttachment_getAngularSpeed")]
  public static extern double RigidBodyAttachment_getAngularSpeed(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyAttachment_getLinearVelocity")]
  public static extern IntPtr RigidBodyAttachment_getLinearVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyAttachment_getAngularVelocity")]
  public static extern IntPtr RigidBodyAttachment_getAngularVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyAttachment_transform")]
  public static extern void RigidBodyAttachment_transform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyAttachment_setRigidBody")]
  public static extern void RigidBodyAttachment_setRigidBody(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyAttachment_getRigidBody")]
  public static extern IntPtr RigidBodyAttachment_getRigidBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyPtrSetVector_size")]
  public static extern uint RigidBodyPtrSetVector_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyPtrSetVector_getitem")]
  public static extern IntPtr RigidBodyPtrSetVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RigidBodyPtrSetVector")]
  public static extern void delete_RigidBodyPtrSetVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_Assign__SWIG_0")]
  public static extern IntPtr RigidBodyRef_Assign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_Assign__SWIG_1")]
  public static extern IntPtr RigidBodyRef_Assign__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_LessThan")]
  public static extern bool RigidBodyRef_LessThan(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef___ref__")]
  public static extern IntPtr RigidBodyRef___ref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef___deref__")]
  public static extern IntPtr RigidBodyRef___deref__(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_get")]
  public static extern IntPtr RigidBodyRef_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_Not")]
  public static extern bool RigidBodyRef_Not(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_isValid")]
  public static extern bool RigidBodyRef_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_release")]
  public static extern IntPtr RigidBodyRef_release(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_forceClear")]
  public static extern void RigidBodyRef_forceClear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_swap")]
  public static extern void RigidBodyRef_swap(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_clone")]
  public static extern IntPtr RigidBodyRef_clone(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getFrame__SWIG_0")]
  public static extern IntPtr RigidBodyRef_getFrame__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setTransform")]
  public static extern void RigidBodyRef_setTransform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getLocalTransform")]
  public static extern IntPtr RigidBodyRef_getLocalTransform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setLocalTransform")]
  public static extern void RigidBodyRef_setLocalTransform(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setPosition__SWIG_0")]
  public static extern void RigidBodyRef_setPosition__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setPosition__SWIG_1")]
  public static extern void RigidBodyRef_setPosition__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getLocalPosition")]
  public static extern IntPtr RigidBodyRef_getLocalPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setLocalPosition__SWIG_0")]
  public static extern void RigidBodyRef_setLocalPosition__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setLocalPosition__SWIG_1")]
  public static extern void RigidBodyRef_setLocalPosition__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setRotation__SWIG_0")]
  public static extern void RigidBodyRef_setRotation__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setRotation__SWIG_1")]
  public static extern void RigidBodyRef_setRotation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setRotation__SWIG_2")]
  public static extern void RigidBodyRef_setRotation__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getLocalRotation")]
  public static extern IntPtr RigidBodyRef_getLocalRotation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setLocalRotation__SWIG_0")]
  public static extern void RigidBodyRef_setLocalRotation__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setLocalRotation__SWIG_1")]
  public static extern void RigidBodyRef_setLocalRotation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getParentFrame__SWIG_0")]
  public static extern IntPtr RigidBodyRef_getParentFrame__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setParentFrame")]
  public static extern bool RigidBodyRef_setParentFrame(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getCmFrame__SWIG_0")]
  public static extern IntPtr RigidBodyRef_getCmFrame__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getTransform")]
  public static extern IntPtr RigidBodyRef_getTransform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getPosition")]
  public static extern IntPtr RigidBodyRef_getPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getRotation")]
  public static extern IntPtr RigidBodyRef_getRotation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setVelocity__SWIG_0")]
  public static extern void RigidBodyRef_setVelocity__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setVelocity__SWIG_1")]
  public static extern void RigidBodyRef_setVelocity__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setAngularVelocity__SWIG_0")]
  public static extern void RigidBodyRef_setAngularVelocity__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setAngularVelocity__SWIG_1")]
  public static extern void RigidBodyRef_setAngularVelocity__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getVelocity")]
  public static extern IntPtr RigidBodyRef_getVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getAngularVelocity")]
  public static extern IntPtr RigidBodyRef_getAngularVelocity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getModelVelocity__SWIG_0")]
  public static extern IntPtr RigidBodyRef_getModelVelocity__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getModelVelocity__SWIG_1")]
  public static extern IntPtr RigidBodyRef_getModelVelocity__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getModelAcceleration__SWIG_0")]
  public static extern IntPtr RigidBodyRef_getModelAcceleration__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getModelAcceleration__SWIG_1")]
  public static extern IntPtr RigidBodyRef_getModelAcceleration__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setEnable")]
  public static extern void RigidBodyRef_setEnable(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getEnable")]
  public static extern bool RigidBodyRef_getEnable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_isEnabled")]
  public static extern bool RigidBodyRef_isEnabled(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getMotionControl")]
  public static extern int RigidBodyRef_getMotionControl(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setMotionControl")]
  public static extern void RigidBodyRef_setMotionControl(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getSystem__SWIG_0")]
  public static extern IntPtr RigidBodyRef_getSystem__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getLastForce")]
  public static extern IntPtr RigidBodyRef_getLastForce(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getLastTorque")]
  public static extern IntPtr RigidBodyRef_getLastTorque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getPropertyContainer")]
  public static extern IntPtr RigidBodyRef_getPropertyContainer(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_hasPropertyContainer")]
  public static extern bool RigidBodyRef_hasPropertyContainer(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setPropertyContainer")]
  public static extern void RigidBodyRef_setPropertyContainer(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getName")]
  public static extern IntPtr RigidBodyRef_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setName")]
  public static extern void RigidBodyRef_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getId")]
  public static extern uint RigidBodyRef_getId(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getCmTransform")]
  public static extern IntPtr RigidBodyRef_getCmTransform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setCmTransform__SWIG_0")]
  public static extern void RigidBodyRef_setCmTransform__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setCmTransform__SWIG_1")]
  public static extern void RigidBodyRef_setCmTransform__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getCmLocalTranslate")]
  public static extern IntPtr RigidBodyRef_getCmLocalTranslate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setCmLocalTranslate")]
  public static extern void RigidBodyRef_setCmLocalTranslate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getCmPosition")]
  public static extern IntPtr RigidBodyRef_getCmPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setCmPosition__SWIG_0")]
  public static extern void RigidBodyRef_setCmPosition__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setCmPosition__SWIG_1")]
  public static extern void RigidBodyRef_setCmPosition__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getCmRotation")]
  public static extern IntPtr RigidBodyRef_getCmRotation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setCmRotation__SWIG_0")]
  public static extern void RigidBodyRef_setCmRotation__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setCmRotation__SWIG_1")]
  public static extern void RigidBodyRef_setCmRotation__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setCmRotation__SWIG_2")]
  public static extern void RigidBodyRef_setCmRotation__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setCmRotation__SWIG_3")]
  public static extern void RigidBodyRef_setCmRotation__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setCmRotation__SWIG_4")]
  public static extern void RigidBodyRef_setCmRotation__SWIG_4(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setCmRotation__SWIG_5")]
  public static extern void RigidBodyRef_setCmRotation__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setInertiaTensor__SWIG_0")]
  public static extern void RigidBodyRef_setInertiaTensor__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, bool jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setInertiaTensor__SWIG_1")]
  public static extern void RigidBodyRef_setInertiaTensor__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setInertiaTensor__SWIG_2")]
  public static extern void RigidBodyRef_setInertiaTensor__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setInertiaTensor__SWIG_3")]
  public static extern void RigidBodyRef_setInertiaTensor__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setInertiaTensor__SWIG_4")]
  public static extern void RigidBodyRef_setInertiaTensor__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, bool jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setInertiaTensor__SWIG_5")]
  public static extern void RigidBodyRef_setInertiaTensor__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setInertiaTensor__SWIG_6")]
  public static extern void RigidBodyRef_setInertiaTensor__SWIG_6(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setInertiaTensor__SWIG_7")]
  public static extern void RigidBodyRef_setInertiaTensor__SWIG_7(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_addAttachment")]
  public static extern bool RigidBodyRef_addAttachment(HandleRef jarg1, HandleRef jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_removeAttachment")]
  public static extern bool RigidBodyRef_removeAttachment(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getAttachment")]
  public static extern IntPtr RigidBodyRef_getAttachment(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getMassProperties__SWIG_0")]
  public static extern IntPtr RigidBodyRef_getMassProperties__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setForce__SWIG_0")]
  public static extern void RigidBodyRef_setForce__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setForce__SWIG_1")]
  public static extern void RigidBodyRef_setForce__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setTorque__SWIG_0")]
  public static extern void RigidBodyRef_setTorque__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setTorque__SWIG_1")]
  public static extern void RigidBodyRef_setTorque__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_addForce__SWIG_0")]
  public static extern void RigidBodyRef_addForce__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_addForce__SWIG_1")]
  public static extern void RigidBodyRef_addForce__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_addForceAtPosition__SWIG_0")]
  public static extern void RigidBodyRef_addForceAtPosition__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_addForceAtPosition__SWIG_1")]
  public static extern void RigidBodyRef_addForceAtPosition__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_addForceAtLocalPosition__SWIG_0")]
  public static extern void RigidBodyRef_addForceAtLocalPosition__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_addForceAtLocalPosition__SWIG_1")]
  public static extern void RigidBodyRef_addForceAtLocalPosition__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_addForceAtLocalCmPosition__SWIG_0")]
  public static extern void RigidBodyRef_addForceAtLocalCmPosition__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_addForceAtLocalCmPosition__SWIG_1")]
  public static extern void RigidBodyRef_addForceAtLocalCmPosition__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_addTorque__SWIG_0")]
  public static extern void RigidBodyRef_addTorque__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_addTorque__SWIG_1")]
  public static extern void RigidBodyRef_addTorque__SWIG_1(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_addLocalTorque__SWIG_0")]
  public static extern void RigidBodyRef_addLocalTorque__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_addLocalTorque__SWIG_1")]
  public static extern void RigidBodyRef_addLocalTorque__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_add__SWIG_0")]
  public static extern bool RigidBodyRef_add__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_add__SWIG_1")]
  public static extern bool RigidBodyRef_add__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_add__SWIG_2")]
  public static extern bool RigidBodyRef_add__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_add__SWIG_3")]
  public static extern bool RigidBodyRef_add__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_remove__SWIG_0")]
  public static extern bool RigidBodyRef_remove__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RigidBodyRef")]
  public static extern void delete_RigidBodyRef(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_remove__SWIG_1")]
  public static extern bool RigidBodyRef_remove__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getGeometries")]
  public static extern IntPtr RigidBodyRef_getGeometries(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getOriginalGeometries")]
  public static extern IntPtr RigidBodyRef_getOriginalGeometries(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_moveTo__SWIG_0")]
  public static extern void RigidBodyRef_moveTo__SWIG_0(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_moveTo__SWIG_1")]
  public static extern void RigidBodyRef_moveTo__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_updateMassProperties__SWIG_0")]
  public static extern void RigidBodyRef_updateMassProperties__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_updateMassProperties__SWIG_1")]
  public static extern void RigidBodyRef_updateMassProperties__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_calculateMass")]
  public static extern double RigidBodyRef_calculateMass(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_calculateCenterOfMassOffset__SWIG_0")]
  public static extern IntPtr RigidBodyRef_calculateCenterOfMassOffset__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_calculateCenterOfMassOffset__SWIG_1")]
  public static extern IntPtr RigidBodyRef_calculateCenterOfMassOffset__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setLinearVelocityZeroDamping")]
  public static extern void RigidBodyRef_setLinearVelocityZeroDamping(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setAngularVelocityZeroDamping")]
  public static extern void RigidBodyRef_setAngularVelocityZeroDamping(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getLinearVelocityZeroDamping")]
  public static extern IntPtr RigidBodyRef_getLinearVelocityZeroDamping(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getAngularVelocityZeroDamping")]
  public static extern IntPtr RigidBodyRef_getAngularVelocityZeroDamping(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setLinearVelocityDamping__SWIG_0")]
  public static extern void RigidBodyRef_setLinearVelocityDamping__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setLinearVelocityDamping__SWIG_1")]
  public static extern void RigidBodyRef_setLinearVelocityDamping__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setAngularVelocityDamping__SWIG_0")]
  public static extern void RigidBodyRef_setAngularVelocityDamping__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setAngularVelocityDamping__SWIG_1")]
  public static extern void RigidBodyRef_setAngularVelocityDamping__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setVelocityDamping")]
  public static extern void RigidBodyRef_setVelocityDamping(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getLinearVelocityDamping")]
  public static extern IntPtr RigidBodyRef_getLinearVelocityDamping(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getAngularVelocityDamping")]
  public static extern IntPtr RigidBodyRef_getAngularVelocityDamping(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getLinearMomentum")]
  public static extern IntPtr RigidBodyRef_getLinearMomentum(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getAngularMomentum")]
  public static extern IntPtr RigidBodyRef_getAngularMomentum(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RigidBodyRef__SWIG_0")]
  public static extern IntPtr new_RigidBodyRef__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getPotentialEnergy")]
  public static extern double RigidBodyRef_getPotentialEnergy(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getTranslationalEnergy")]
  public static extern double RigidBodyRef_getTranslationalEnergy(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getRotationalEnergy")]
  public static extern double RigidBodyRef_getRotationalEnergy(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getTotalEnergy")]
  public static extern double RigidBodyRef_getTotalEnergy(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setHandleAsParticle")]
  public static extern void RigidBodyRef_setHandleAsParticle(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getHandleAsParticle")]
  public static extern bool RigidBodyRef_getHandleAsParticle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getAcceleration")]
  public static extern IntPtr RigidBodyRef_getAcceleration(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getAngularAcceleration")]
  public static extern IntPtr RigidBodyRef_getAngularAcceleration(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_hasConstraints")]
  public static extern bool RigidBodyRef_hasConstraints(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getNumConstraints")]
  public static extern ushort RigidBodyRef_getNumConstraints(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getCustomData")]
  public static extern IntPtr RigidBodyRef_getCustomData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setCustomData")]
  public static extern void RigidBodyRef_setCustomData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getForce")]
  public static extern IntPtr RigidBodyRef_getForce(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RigidBodyRef__SWIG_1")]
  public static extern IntPtr new_RigidBodyRef__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getTorque")]
  public static extern IntPtr RigidBodyRef_getTorque(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_hasBodyStorage")]
  public static extern bool RigidBodyRef_hasBodyStorage(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_isPowerlineBody")]
  public static extern bool RigidBodyRef_isPowerlineBody(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setIsPowerlineBody")]
  public static extern void RigidBodyRef_setIsPowerlineBody(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getMergedWorldTransform")]
  public static extern IntPtr RigidBodyRef_getMergedWorldTransform(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_isMerged")]
  public static extern bool RigidBodyRef_isMerged(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getUuid")]
  public static extern IntPtr RigidBodyRef_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getIndex")]
  public static extern uint RigidBodyRef_getIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getClassName")]
  public static extern string RigidBodyRef_getClassName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setEnableSerialization")]
  public static extern void RigidBodyRef_setEnableSerialization(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setUuid")]
  public static extern void RigidBodyRef_setUuid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getEnableSerialization")]
  public static extern bool RigidBodyRef_getEnableSerialization(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_reference__SWIG_0")]
  public static extern void RigidBodyRef_reference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_RigidBodyRef__SWIG_2")]
  public static extern IntPtr new_RigidBodyRef__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_reference__SWIG_1")]
  public static extern void RigidBodyRef_reference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_unreference__SWIG_0")]
  public static extern void RigidBodyRef_unreference__SWIG_0(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_unreference__SWIG_1")]
  public static extern void RigidBodyRef_unreference__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getReferenceCount")]
  public static extern int RigidBodyRef_getReferenceCount(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setFinished")]
  public static extern void RigidBodyRef_setFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_isFinished")]
  public static extern bool RigidBodyRef_isFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_setEnableUuidGeneration")]
  public static extern void RigidBodyRef_setEnableUuidGeneration(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRef_getEnableUuidGeneration")]
  public static extern bool RigidBodyRef_getEnableUuidGeneration(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RigidBodyRefSetVector")]
  public static extern void delete_RigidBodyRefSetVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRefVector_size")]
  public static extern uint RigidBodyRefVector_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RigidBodyRefVector_getitem")]
  public static extern IntPtr RigidBodyRefVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RigidBodyRefVector")]
  public static extern void delete_RigidBodyRefVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RigidBodyVector")]
  public static extern void delete_RigidBodyVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_RotationalAngle")]
  public static extern void delete_RotationalAngle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalAngle_safeCast")]
  public static extern IntPtr RotationalAngle_safeCast(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalAngle_getWindingNumber")]
  public static extern int RotationalAngle_getWindingNumber(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalAngle_setWindingNumber")]
  public static extern void RotationalAngle_setWindingNumber(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RotationalAngle_SWIGUpcast")]
  public static extern IntPtr RotationalAngle_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Runtime_checkVersion__SWIG_0")]
  public static extern bool Runtime_checkVersion__SWIG_0(HandleRef jarg1, byte[] jarg2, int jarg3, int jarg4, int jarg5, int jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Runtime_checkVersion__SWIG_1")]
  public static extern bool Runtime_checkVersion__SWIG_1(HandleRef jarg1, byte[] jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Runtime_checkVersion__SWIG_2")]
  public static extern bool Runtime_checkVersion__SWIG_2(HandleRef jarg1, byte[] jarg2, int jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Runtime_checkVersion__SWIG_3")]
  public static extern bool Runtime_checkVersion__SWIG_3(HandleRef jarg1, byte[] jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Runtime_shutdown")]
  public static extern void Runtime_shutdown(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Runtime")]
  public static extern void delete_Runtime(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Runtime_instance")]
  public static extern IntPtr Runtime_instance();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Runtime_getUniqueIds")]
  public static extern IntPtr Runtime_getUniqueIds(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Runtime_generateMD5")]
  public static extern IntPtr Runtime_generateMD5(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Runtime_isInitialized")]
  public static extern bool Runtime_isInitialized();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Runtime_unlock__SWIG_0")]
  public static extern bool Runtime_unlock__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Runtime_isValid")]
  public static extern bool Runtime_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Runtime_getStatus")]
  public static extern IntPtr Runtime_getStatus(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Runtime_isModuleEnabled")]
  public static extern bool Runtime_isModuleEnabled(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Runtime_getEnabledModules")]
  public static extern IntPtr Runtime_getEnabledModules(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Runtime_hasKey")]
  public static extern bool Runtime_hasKey(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Runtime_readValue")]
  public static extern IntPtr Runtime_readValue(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_isValid")]
  public static extern bool SPDMatrix3x3_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_isNaN")]
  public static extern bool SPDMatrix3x3_isNaN(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_isIdentity")]
  public static extern bool SPDMatrix3x3_isIdentity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_makeIdentity")]
  public static extern void SPDMatrix3x3_makeIdentity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_Assign")]
  public static extern IntPtr SPDMatrix3x3_Assign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_set__SWIG_0")]
  public static extern void SPDMatrix3x3_set__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9, double jarg10);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_set__SWIG_1")]
  public static extern void SPDMatrix3x3_set__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_set__SWIG_2")]
  public static extern void SPDMatrix3x3_set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_set__SWIG_3")]
  public static extern void SPDMatrix3x3_set__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_getDiagonal")]
  public static extern IntPtr SPDMatrix3x3_getDiagonal(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_determinant")]
  public static extern double SPDMatrix3x3_determinant(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_inverse")]
  public static extern IntPtr SPDMatrix3x3_inverse(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_mult")]
  public static extern void SPDMatrix3x3_mult(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_add")]
  public static extern void SPDMatrix3x3_add(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_sub")]
  public static extern void SPDMatrix3x3_sub(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_MultiplyAssign")]
  public static extern void SPDMatrix3x3_MultiplyAssign(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_DivideAssign")]
  public static extern void SPDMatrix3x3_DivideAssign(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_PlusAssign")]
  public static extern void SPDMatrix3x3_PlusAssign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_MinusAssign")]
  public static extern void SPDMatrix3x3_MinusAssign(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_Multiply__SWIG_0")]
  public static extern IntPtr SPDMatrix3x3_Multiply__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_Divide")]
  public static extern IntPtr SPDMatrix3x3_Divide(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_Plus")]
  public static extern IntPtr SPDMatrix3x3_Plus(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_Minus")]
  public static extern IntPtr SPDMatrix3x3_Minus(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_preMult")]
  public static extern IntPtr SPDMatrix3x3_preMult(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_postMult")]
  public static extern IntPtr SPDMatrix3x3_postMult(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_Multiply__SWIG_1")]
  public static extern IntPtr SPDMatrix3x3_Multiply__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_SPDMatrix3x3")]
  public static extern void delete_SPDMatrix3x3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SPDMatrix3x3__SWIG_0")]
  public static extern IntPtr new_SPDMatrix3x3__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SPDMatrix3x3__SWIG_1")]
  public static extern IntPtr new_SPDMatrix3x3__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SPDMatrix3x3__SWIG_2")]
  public static extern IntPtr new_SPDMatrix3x3__SWIG_2(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7, double jarg8, double jarg9);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SPDMatrix3x3__SWIG_3")]
  public static extern IntPtr new_SPDMatrix3x3__SWIG_3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SPDMatrix3x3__SWIG_4")]
  public static extern IntPtr new_SPDMatrix3x3__SWIG_4(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SPDMatrix3x3__SWIG_5")]
  public static extern IntPtr new_SPDMatrix3x3__SWIG_5(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_EqualWith")]
  public static extern bool SPDMatrix3x3_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_NotEqualWith")]
  public static extern bool SPDMatrix3x3_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SPDMatrix3x3_at")]
  public static extern double SPDMatrix3x3_at(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ScaleBoxFrictionModel_SWIGUpcast")]
  public static extern IntPtr ScaleBoxFrictionModel_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ScaleBoxFrictionModel")]
  public static extern void delete_ScaleBoxFrictionModel(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ScaleBoxFrictionModel__SWIG_0")]
  public static extern IntPtr new_ScaleBoxFrictionModel__SWIG_0(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ScaleBoxFrictionModel__SWIG_1")]
  public static extern IntPtr new_ScaleBoxFrictionModel__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ScaleBoxFrictionModel_initialize")]
  public static extern void ScaleBoxFrictionModel_initialize(HandleRef jarg1, HandleRef jarg2, uint jarg3, double jarg4, HandleRef jarg5, HandleRef jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ScrewController")]
  public static extern void delete_ScrewController(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ScrewController_SWIGUpcast")]
  public static extern IntPtr ScrewController_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_SeparationAngle")]
  public static extern void delete_SeparationAngle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SeparationAngle_SWIGUpcast")]
  public static extern IntPtr SeparationAngle_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Serializable_setEnableUuidGeneration")]
  public static extern void Serializable_setEnableUuidGeneration(bool jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Serializable_getEnableUuidGeneration")]
  public static extern bool Serializable_getEnableUuidGeneration(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Serializable")]
  public static extern void delete_Serializable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Serializable_setFinished")]
  public static extern void Serializable_setFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Serializable_isFinished")]
  public static extern bool Serializable_isFinished(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Serializable_getUuid")]
  public static extern IntPtr Serializable_getUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Serializable_setUuid")]
  public static extern void Serializable_setUuid(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Serializable_getIndex")]
  public static extern uint Serializable_getIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Serializable_setEnableSerialization")]
  public static extern void Serializable_setEnableSerialization(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Serializable_getEnableSerialization")]
  public static extern bool Serializable_getEnableSerialization(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SolveContext_contactZone_set")]
  public static extern void SolveContext_contactZone_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SolveContext_contactZone_get")]
  public static extern IntPtr SolveContext_contactZone_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_SolveContext")]
  public static extern void delete_SolveContext(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SolveContext__SWIG_0")]
  public static extern IntPtr new_SolveContext__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SolveContext__SWIG_1")]
  public static extern IntPtr new_SolveContext__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SolveContext__SWIG_2")]
  public static extern IntPtr new_SolveContext__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SolveContext_interactions_set")]
  public static extern void SolveContext_interactions_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SolveContext_interactions_get")]
  public static extern IntPtr SolveContext_interactions_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SolveContext_island_set")]
  public static extern void SolveContext_island_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SolveContext_island_get")]
  public static extern IntPtr SolveContext_island_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_SolveJob")]
  public static extern void delete_SolveJob(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SolveJob__SWIG_0")]
  public static extern IntPtr new_SolveJob__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SolveJob__SWIG_1")]
  public static extern IntPtr new_SolveJob__SWIG_1(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SolveJob_init")]
  public static extern void SolveJob_init(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SolveJob_getContext")]
  public static extern IntPtr SolveJob_getContext(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SolveKernel_getDispatch")]
  public static extern IntPtr SolveKernel_getDispatch(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SolveKernel_constructJob")]
  public static extern void SolveKernel_constructJob(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Solver")]
  public static extern IntPtr new_Solver();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getNumRestingIterations")]
  public static extern uint Solver_getNumRestingIterations(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_setNumRestingIterations")]
  public static extern void Solver_setNumRestingIterations(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_SWIGUpcast")]
  public static extern IntPtr Solver_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getNumDryFrictionIterations")]
  public static extern uint Solver_getNumDryFrictionIterations(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_setNumDryFrictionIterations")]
  public static extern void Solver_setNumDryFrictionIterations(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getNumImpactIterations")]
  public static extern uint Solver_getNumImpactIterations(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_setNumImpactIterations")]
  public static extern void Solver_setNumImpactIterations(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_isForceIterative")]
  public static extern bool Solver_isForceIterative(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_setForceIterative")]
  public static extern void Solver_setForceIterative(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getNlMcpConfig__SWIG_0")]
  public static extern IntPtr Solver_getNlMcpConfig__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_setMcpAlgorithmType")]
  public static extern void Solver_setMcpAlgorithmType(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getMcpAlgorithmType")]
  public static extern int Solver_getMcpAlgorithmType(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_setImpactSpeedThreshold")]
  public static extern void Solver_setImpactSpeedThreshold(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getImpactSpeedThreshold")]
  public static extern double Solver_getImpactSpeedThreshold(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_isStabilityReportEnable")]
  public static extern bool Solver_isStabilityReportEnable(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_setStabilityReportEnable")]
  public static extern void Solver_setStabilityReportEnable(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_setUseParallelPgs")]
  public static extern void Solver_setUseParallelPgs(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_useParallelPgs")]
  public static extern bool Solver_useParallelPgs(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_setUseGranularWarmStarting")]
  public static extern void Solver_setUseGranularWarmStarting(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_useGranularWarmStarting")]
  public static extern bool Solver_useGranularWarmStarting(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_use32bitGranularBodySolver")]
  public static extern bool Solver_use32bitGranularBodySolver(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_setUse32bitGranularBodySolver")]
  public static extern void Solver_setUse32bitGranularBodySolver(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_setCalculateIterationResiduals")]
  public static extern void Solver_setCalculateIterationResiduals(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getCalculateIterationResiduals")]
  public static extern bool Solver_getCalculateIterationResiduals(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getIterationResiduals")]
  public static extern IntPtr Solver_getIterationResiduals(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getFmiSolver")]
  public static extern IntPtr Solver_getFmiSolver(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getFmiReferenceSolver")]
  public static extern IntPtr Solver_getFmiReferenceSolver(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getKernels")]
  public static extern IntPtr Solver_getKernels(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getStoreContactForcesKernel")]
  public static extern IntPtr Solver_getStoreContactForcesKernel(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getCommitDirectVelocitiesKernel")]
  public static extern IntPtr Solver_getCommitDirectVelocitiesKernel(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getPrepareDirectSolverKernel")]
  public static extern IntPtr Solver_getPrepareDirectSolverKernel(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getDirectRhsKernel")]
  public static extern IntPtr Solver_getDirectRhsKernel(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getDirectSolverKernel")]
  public static extern IntPtr Solver_getDirectSolverKernel(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getSynchronizeIterativeSolverKernel")]
  public static extern IntPtr Solver_getSynchronizeIterativeSolverKernel(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getSynchronizeDirectSolverKernel")]
  public static extern IntPtr Solver_getSynchronizeDirectSolverKernel(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getUpdateIterationCountKernel")]
  public static extern IntPtr Solver_getUpdateIterationCountKernel(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_addKernel")]
  public static extern void Solver_addKernel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_removeKernel")]
  public static extern void Solver_removeKernel(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_generateSolveJobs")]
  public static extern void Solver_generateSolveJobs(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, HandleRef jarg8, uint jarg9);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getSharedSolverData")]
  public static extern IntPtr Solver_getSharedSolverData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_registerDirectSolverData")]
  public static extern void Solver_registerDirectSolverData(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_clearDirectSolverData")]
  public static extern void Solver_clearDirectSolverData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getDirectSolverData")]
  public static extern IntPtr Solver_getDirectSolverData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_setSimulation")]
  public static extern void Solver_setSimulation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getSimulation")]
  public static extern IntPtr Solver_getSimulation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getGranularVelocityIntegrationKernel")]
  public static extern IntPtr Solver_getGranularVelocityIntegrationKernel(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_reset")]
  public static extern void Solver_reset(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_generateParallelPgsJobGraph")]
  public static extern IntPtr Solver_generateParallelPgsJobGraph(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, uint jarg8);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getParallelPgsJobGraph")]
  public static extern IntPtr Solver_getParallelPgsJobGraph(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_addJobGraphInstaller")]
  public static extern void Solver_addJobGraphInstaller(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Solver_NlMcpConfig")]
  public static extern void delete_Solver_NlMcpConfig(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_NlMcpConfig_createDefault")]
  public static extern IntPtr Solver_NlMcpConfig_createDefault();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_NlMcpConfig_mcpAlgorithmType_set")]
  public static extern void Solver_NlMcpConfig_mcpAlgorithmType_set(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_NlMcpConfig_mcpAlgorithmType_get")]
  public static extern int Solver_NlMcpConfig_mcpAlgorithmType_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_NlMcpConfig_numMcpIterations_set")]
  public static extern void Solver_NlMcpConfig_numMcpIterations_set(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_NlMcpConfig_numMcpIterations_get")]
  public static extern uint Solver_NlMcpConfig_numMcpIterations_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_NlMcpConfig_numOuterIterations_set")]
  public static extern void Solver_NlMcpConfig_numOuterIterations_set(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_NlMcpConfig_numOuterIterations_get")]
  public static extern uint Solver_NlMcpConfig_numOuterIterations_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_NlMcpConfig_mcpTolerance_set")]
  public static extern void Solver_NlMcpConfig_mcpTolerance_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_NlMcpConfig_mcpTolerance_get")]
  public static extern double Solver_NlMcpConfig_mcpTolerance_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_NlMcpConfig_outerTolerance_set")]
  public static extern void Solver_NlMcpConfig_outerTolerance_set(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_NlMcpConfig_outerTolerance_get")]
  public static extern double Solver_NlMcpConfig_outerTolerance_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getInteractionTag")]
  public static extern uint Solver_getInteractionTag(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getTagName")]
  public static extern IntPtr Solver_getTagName(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Solver_getDescription")]
  public static extern IntPtr Solver_getDescription(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Spherical_SWIGUpcast")]
  public static extern IntPtr Spherical_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Spherical")]
  public static extern IntPtr new_Spherical(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SphericalRel_SWIGUpcast")]
  public static extern IntPtr SphericalRel_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SphericalRel")]
  public static extern IntPtr new_SphericalRel(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_1")]
  public static extern bool StorageStream_write__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_2")]
  public static extern bool StorageStream_read__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_2")]
  public static extern bool StorageStream_write__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_3")]
  public static extern bool StorageStream_read__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_3")]
  public static extern bool StorageStream_write__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_getMode")]
  public static extern int StorageStream_getMode(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_4")]
  public static extern void StorageStream_read__SWIG_4(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_5")]
  public static extern void StorageStream_read__SWIG_5(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_6")]
  public static extern void StorageStream_read__SWIG_6(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_7")]
  public static extern void StorageStream_read__SWIG_7(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_8")]
  public static extern void StorageStream_read__SWIG_8(HandleRef jarg1, ref int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_9")]
  public static extern void StorageStream_read__SWIG_9(HandleRef jarg1, ref float jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_10")]
  public static extern void StorageStream_read__SWIG_10(HandleRef jarg1, ref float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_11")]
  public static extern void StorageStream_read__SWIG_11(HandleRef jarg1, ref double jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_12")]
  public static extern void StorageStream_read__SWIG_12(HandleRef jarg1, ref double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_13")]
  public static extern void StorageStream_read__SWIG_13(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_14")]
  public static extern void StorageStream_read__SWIG_14(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_15")]
  public static extern void StorageStream_read__SWIG_15(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_16")]
  public static extern void StorageStream_read__SWIG_16(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_17")]
  public static extern void StorageStream_read__SWIG_17(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_18")]
  public static extern void StorageStream_read__SWIG_18(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_19")]
  public static extern void StorageStream_read__SWIG_19(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_20")]
  public static extern void StorageStream_read__SWIG_20(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_21")]
  public static extern void StorageStream_read__SWIG_21(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_4")]
  public static extern void StorageStream_write__SWIG_4(HandleRef jarg1, ushort jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_5")]
  public static extern void StorageStream_write__SWIG_5(HandleRef jarg1, char jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_6")]
  public static extern void StorageStream_write__SWIG_6(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_7")]
  public static extern void StorageStream_write__SWIG_7(HandleRef jarg1, ulong jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_8")]
  public static extern void StorageStream_write__SWIG_8(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_9")]
  public static extern void StorageStream_write__SWIG_9(HandleRef jarg1, float jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_10")]
  public static extern void StorageStream_write__SWIG_10(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_11")]
  public static extern void StorageStream_write__SWIG_11(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_12")]
  public static extern void StorageStream_write__SWIG_12(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_13")]
  public static extern void StorageStream_write__SWIG_13(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_14")]
  public static extern void StorageStream_write__SWIG_14(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_15")]
  public static extern void StorageStream_write__SWIG_15(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_16")]
  public static extern void StorageStream_write__SWIG_16(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_17")]
  public static extern void StorageStream_write__SWIG_17(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_18")]
  public static extern void StorageStream_write__SWIG_18(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_19")]
  public static extern void StorageStream_write__SWIG_19(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_20")]
  public static extern void StorageStream_write__SWIG_20(HandleRef jarg1, HandleRef jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_21")]
  public static extern void StorageStream_write__SWIG_21(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_beginBlock")]
  public static extern void StorageStream_beginBlock(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_endBlock")]
  public static extern void StorageStream_endBlock(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_skipBlock")]
  public static extern void StorageStream_skipBlock(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_setEnableMD5")]
  public static extern void StorageStream_setEnableMD5(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_getEnableMD5")]
  public static extern bool StorageStream_getEnableMD5(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_getStream__SWIG_0")]
  public static extern IntPtr StorageStream_getStream__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_StorageStream")]
  public static extern void delete_StorageStream(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_StorageStream")]
  public static extern IntPtr new_StorageStream(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_0")]
  public static extern bool StorageStream_read__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_write__SWIG_0")]
  public static extern bool StorageStream_write__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_clear")]
  public static extern void StorageStream_clear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_getVersion")]
  public static extern uint StorageStream_getVersion(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_getSerializationVersion")]
  public static extern ushort StorageStream_getSerializationVersion(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_getStatus")]
  public static extern int StorageStream_getStatus(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_StorageStream_read__SWIG_1")]
  public static extern bool StorageStream_read__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_StringVector")]
  public static extern void delete_StringVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceMaterial_getAdhesiveOverlap")]
  public static extern double SurfaceMaterial_getAdhesiveOverlap(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceMaterial_setViscosity")]
  public static extern void SurfaceMaterial_setViscosity(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceMaterial_getViscosity")]
  public static extern double SurfaceMaterial_getViscosity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceMaterial_getFrictionEnabled")]
  public static extern bool SurfaceMaterial_getFrictionEnabled(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceMaterial_setFrictionEnabled")]
  public static extern void SurfaceMaterial_setFrictionEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceMaterial_isDirty")]
  public static extern bool SurfaceMaterial_isDirty(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceMaterial_copy")]
  public static extern void SurfaceMaterial_copy(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceMaterial_SWIGUpcast")]
  public static extern IntPtr SurfaceMaterial_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SurfaceMaterial")]
  public static extern IntPtr new_SurfaceMaterial();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceMaterial_setRoughness")]
  public static extern void SurfaceMaterial_setRoughness(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceMaterial_getRoughness")]
  public static extern double SurfaceMaterial_getRoughness(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceMaterial_setAdhesion")]
  public static extern void SurfaceMaterial_setAdhesion(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceMaterial_getAdhesion")]
  public static extern double SurfaceMaterial_getAdhesion(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TargetSpeedController_SWIGUpcast")]
  public static extern IntPtr TargetSpeedController_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TargetSpeedController")]
  public static extern IntPtr new_TargetSpeedController(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TargetSpeedController_setSpeed")]
  public static extern void TargetSpeedController_setSpeed(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TargetSpeedController_getSpeed")]
  public static extern double TargetSpeedController_getSpeed(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TargetSpeedController_setLocked")]
  public static extern void TargetSpeedController_setLocked(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TargetSpeedController_getLocked")]
  public static extern bool TargetSpeedController_getLocked(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TargetSpeedController_setLockedAtZeroSpeed")]
  public static extern void TargetSpeedController_setLockedAtZeroSpeed(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TargetSpeedController_getLockedAtZeroSpeed")]
  public static extern bool TargetSpeedController_getLockedAtZeroSpeed(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TargetSpeedController_safeCast")]
  public static extern IntPtr TargetSpeedController_safeCast(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TargetSpeedController_storeLightData")]
  public static extern void TargetSpeedController_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TargetSpeedController_restoreLightData")]
  public static extern void TargetSpeedController_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_addSubtaskBefore__SWIG_0")]
  public static extern void TaskGroup_addSubtaskBefore__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_addSubtaskBefore__SWIG_1")]
  public static extern void TaskGroup_addSubtaskBefore__SWIG_1(HandleRef jarg1, HandleRef jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_removeSubtask__SWIG_0")]
  public static extern void TaskGroup_removeSubtask__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_removeSubtask__SWIG_1")]
  public static extern void TaskGroup_removeSubtask__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_removeAllSubtasks")]
  public static extern void TaskGroup_removeAllSubtasks(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_serialize__SWIG_0")]
  public static extern void TaskGroup_serialize__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_serialize__SWIG_1")]
  public static extern void TaskGroup_serialize__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_getSubtasks")]
  public static extern IntPtr TaskGroup_getSubtasks(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_getSubtask__SWIG_0")]
  public static extern IntPtr TaskGroup_getSubtask__SWIG_0(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_getSubtask__SWIG_1")]
  public static extern IntPtr TaskGroup_getSubtask__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_getPreJob")]
  public static extern IntPtr TaskGroup_getPreJob(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_SWIGUpcast")]
  public static extern IntPtr TaskGroup_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_getPostJob")]
  public static extern IntPtr TaskGroup_getPostJob(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_setTargetThread")]
  public static extern void TaskGroup_setTargetThread(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TaskGroup__SWIG_0")]
  public static extern IntPtr new_TaskGroup__SWIG_0(byte[] jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TaskGroup__SWIG_1")]
  public static extern IntPtr new_TaskGroup__SWIG_1(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_isSequential")]
  public static extern bool TaskGroup_isSequential(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_setSequential")]
  public static extern void TaskGroup_setSequential(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_addSubtask")]
  public static extern void TaskGroup_addSubtask(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_addSubtaskBetween__SWIG_0")]
  public static extern void TaskGroup_addSubtaskBetween__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_addSubtaskBetween__SWIG_1")]
  public static extern void TaskGroup_addSubtaskBetween__SWIG_1(HandleRef jarg1, HandleRef jarg2, byte[] jarg3, byte[] jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_addSubtaskAfter__SWIG_0")]
  public static extern void TaskGroup_addSubtaskAfter__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TaskGroup_addSubtaskAfter__SWIG_1")]
  public static extern void TaskGroup_addSubtaskAfter__SWIG_1(HandleRef jarg1, HandleRef jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_isShuttingDown")]
  public static extern bool Thread_isShuttingDown();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_setEnableJobTimeline")]
  public static extern void Thread_setEnableJobTimeline(bool jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_getEnableJobTimeline")]
  public static extern bool Thread_getEnableJobTimeline();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_reportSystemJob")]
  public static extern void Thread_reportSystemJob(HandleRef jarg1, ulong jarg2, ulong jarg3, string jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_getOverheadTime")]
  public static extern double Thread_getOverheadTime(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_resetOverheadTime")]
  public static extern void Thread_resetOverheadTime(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_generateUuid")]
  public static extern IntPtr Thread_generateUuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_initThreadSystem")]
  public static extern void Thread_initThreadSystem();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_exportAllTimelines")]
  public static extern void Thread_exportAllTimelines();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_resetStartTick")]
  public static extern void Thread_resetStartTick();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_flushTimelineLogs")]
  public static extern void Thread_flushTimelineLogs();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_allocatePerThreadStorage")]
  public static extern IntPtr Thread_allocatePerThreadStorage();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_readPerThreadStorage")]
  public static extern IntPtr Thread_readPerThreadStorage(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_writePerThreadStorage")]
  public static extern void Thread_writePerThreadStorage(HandleRef jarg1, IntPtr jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_freePerThreadStorage")]
  public static extern void Thread_freePerThreadStorage(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_immediateLogging_set")]
  public static extern void Thread_immediateLogging_set(bool jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_immediateLogging_get")]
  public static extern bool Thread_immediateLogging_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_log")]
  public static extern int Thread_log(string jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_flushLogs")]
  public static extern void Thread_flushLogs();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_popTimelineEntryStorage")]
  public static extern IntPtr Thread_popTimelineEntryStorage(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_setEnableRebind")]
  public static extern void Thread_setEnableRebind(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_getEnableRebind")]
  public static extern bool Thread_getEnableRebind(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_addTask")]
  public static extern void Thread_addTask(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_start")]
  public static extern void Thread_start(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_stop")]
  public static extern void Thread_stop(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_getId")]
  public static extern uint Thread_getId(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_getCurrentThread")]
  public static extern IntPtr Thread_getCurrentThread();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_getCurrentThreadDescription")]
  public static extern string Thread_getCurrentThreadDescription();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_getThread")]
  public static extern IntPtr Thread_getThread(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_getMainThread")]
  public static extern IntPtr Thread_getMainThread();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_makeCurrentThreadMainThread")]
  public static extern void Thread_makeCurrentThreadMainThread();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_registerAsAgxThread")]
  public static extern IntPtr Thread_registerAsAgxThread();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_unregisterAsAgxThread")]
  public static extern void Thread_unregisterAsAgxThread();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Thread_isMainThread")]
  public static extern bool Thread_isMainThread();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TimeGovernor_SWIGUpcast")]
  public static extern IntPtr TimeGovernor_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_TimeGovernor")]
  public static extern void delete_TimeGovernor(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TimeGovernor__SWIG_0")]
  public static extern IntPtr new_TimeGovernor__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_TimeGovernor__SWIG_1")]
  public static extern IntPtr new_TimeGovernor__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TimeGovernor_setTimeStep")]
  public static extern void TimeGovernor_setTimeStep(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TimeGovernor_getTimeStep")]
  public static extern double TimeGovernor_getTimeStep(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_UInt32Vector")]
  public static extern void delete_UInt32Vector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt32Vector_Add")]
  public static extern void UInt32Vector_Add(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt32Vector_size")]
  public static extern uint UInt32Vector_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt32Vector_getitem")]
  public static extern uint UInt32Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_UInt32Vector__SWIG_0")]
  public static extern IntPtr new_UInt32Vector__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UniqueIdVector_size")]
  public static extern uint UniqueIdVector_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UniqueIdVector_getitem")]
  public static extern ulong UniqueIdVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_UniqueIdVector")]
  public static extern void delete_UniqueIdVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Uuid_str")]
  public static extern IntPtr Uuid_str(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Uuid_hash")]
  public static extern uint Uuid_hash(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Uuid")]
  public static extern void delete_Uuid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Uuid__SWIG_0")]
  public static extern IntPtr new_Uuid__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Uuid__SWIG_1")]
  public static extern IntPtr new_Uuid__SWIG_1(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Uuid_EqualWith")]
  public static extern bool Uuid_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Uuid_NotEqualWith")]
  public static extern bool Uuid_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Uuid_LessThan")]
  public static extern bool Uuid_LessThan(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Uuid_GreaterThan")]
  public static extern bool Uuid_GreaterThan(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Uuid_isNil")]
  public static extern bool Uuid_isNil(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Uuid_size")]
  public static extern uint Uuid_size();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Uuid_data__SWIG_0")]
  public static extern IntPtr Uuid_data__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Uuid_generateFromString")]
  public static extern IntPtr Uuid_generateFromString(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec2__SWIG_0")]
  public static extern IntPtr new_Vec2__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec2__SWIG_1")]
  public static extern IntPtr new_Vec2__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec2__SWIG_2")]
  public static extern IntPtr new_Vec2__SWIG_2(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec2__SWIG_3")]
  public static extern IntPtr new_Vec2__SWIG_3(double jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_random__SWIG_0")]
  public static extern IntPtr Vec2_random__SWIG_0(double jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_random__SWIG_1")]
  public static extern IntPtr Vec2_random__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_EqualWith")]
  public static extern bool Vec2_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_NotEqualWith")]
  public static extern bool Vec2_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_componentMin")]
  public static extern IntPtr Vec2_componentMin(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_componentMax")]
  public static extern IntPtr Vec2_componentMax(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_minComponent")]
  public static extern double Vec2_minComponent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_maxComponent")]
  public static extern double Vec2_maxComponent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_minElement")]
  public static extern uint Vec2_minElement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_maxElement")]
  public static extern uint Vec2_maxElement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_clamp")]
  public static extern void Vec2_clamp(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_equalsZero")]
  public static extern bool Vec2_equalsZero(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_set__SWIG_0")]
  public static extern void Vec2_set__SWIG_0(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_set__SWIG_1")]
  public static extern void Vec2_set__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_set__SWIG_2")]
  public static extern void Vec2_set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_isValid")]
  public static extern bool Vec2_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_isNaN")]
  public static extern bool Vec2_isNaN(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_Multiply__SWIG_0")]
  public static extern double Vec2_Multiply__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_BitOr")]
  public static extern IntPtr Vec2_BitOr(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_Multiply__SWIG_1")]
  public static extern IntPtr Vec2_Multiply__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_MultiplyAssign")]
  public static extern IntPtr Vec2_MultiplyAssign(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_Divide")]
  public static extern IntPtr Vec2_Divide(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_DivideAssign")]
  public static extern IntPtr Vec2_DivideAssign(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_mul")]
  public static extern IntPtr Vec2_mul(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_div")]
  public static extern IntPtr Vec2_div(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_Plus__SWIG_0")]
  public static extern IntPtr Vec2_Plus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_PlusAssign__SWIG_0")]
  public static extern IntPtr Vec2_PlusAssign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_Minus__SWIG_0")]
  public static extern IntPtr Vec2_Minus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_MinusAssign__SWIG_0")]
  public static extern IntPtr Vec2_MinusAssign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_Plus__SWIG_1")]
  public static extern IntPtr Vec2_Plus__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_PlusAssign__SWIG_1")]
  public static extern IntPtr Vec2_PlusAssign__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_Minus__SWIG_1")]
  public static extern IntPtr Vec2_Minus__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_MinusAssign__SWIG_1")]
  public static extern IntPtr Vec2_MinusAssign__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_Minus__SWIG_2")]
  public static extern IntPtr Vec2_Minus__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_length")]
  public static extern double Vec2_length(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_length2")]
  public static extern double Vec2_length2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_distance2")]
  public static extern double Vec2_distance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_distance")]
  public static extern double Vec2_distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_normalize")]
  public static extern double Vec2_normalize(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_get")]
  public static extern double Vec2_get(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2_set__SWIG_3")]
  public static extern void Vec2_set__SWIG_3(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Vec2")]
  public static extern void delete_Vec2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2Vector_Add")]
  public static extern void Vec2Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2Vector_size")]
  public static extern uint Vec2Vector_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2Vector_getitem")]
  public static extern IntPtr Vec2Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec2Vector__SWIG_0")]
  public static extern IntPtr new_Vec2Vector__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Vec2Vector")]
  public static extern void delete_Vec2Vector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec2f__SWIG_0")]
  public static extern IntPtr new_Vec2f__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec2f__SWIG_1")]
  public static extern IntPtr new_Vec2f__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec2f__SWIG_2")]
  public static extern IntPtr new_Vec2f__SWIG_2(float jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec2f__SWIG_3")]
  public static extern IntPtr new_Vec2f__SWIG_3(float jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_random__SWIG_0")]
  public static extern IntPtr Vec2f_random__SWIG_0(float jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_random__SWIG_1")]
  public static extern IntPtr Vec2f_random__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_EqualWith")]
  public static extern bool Vec2f_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_NotEqualWith")]
  public static extern bool Vec2f_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_componentMin")]
  public static extern IntPtr Vec2f_componentMin(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_componentMax")]
  public static extern IntPtr Vec2f_componentMax(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_minComponent")]
  public static extern float Vec2f_minComponent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_maxComponent")]
  public static extern float Vec2f_maxComponent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_minElement")]
  public static extern uint Vec2f_minElement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_maxElement")]
  public static extern uint Vec2f_maxElement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_clamp")]
  public static extern void Vec2f_clamp(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_equalsZero")]
  public static extern bool Vec2f_equalsZero(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_set__SWIG_0")]
  public static extern void Vec2f_set__SWIG_0(HandleRef jarg1, float jarg2, float jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_set__SWIG_1")]
  public static extern void Vec2f_set__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_set__SWIG_2")]
  public static extern void Vec2f_set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_isValid")]
  public static extern bool Vec2f_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_isNaN")]
  public static extern bool Vec2f_isNaN(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_Multiply__SWIG_0")]
  public static extern float Vec2f_Multiply__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_BitOr")]
  public static extern IntPtr Vec2f_BitOr(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_Multiply__SWIG_1")]
  public static extern IntPtr Vec2f_Multiply__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_MultiplyAssign")]
  public static extern IntPtr Vec2f_MultiplyAssign(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_Divide")]
  public static extern IntPtr Vec2f_Divide(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_DivideAssign")]
  public static extern IntPtr Vec2f_DivideAssign(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_mul")]
  public static extern IntPtr Vec2f_mul(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_div")]
  public static extern IntPtr Vec2f_div(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_Plus__SWIG_0")]
  public static extern IntPtr Vec2f_Plus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_PlusAssign__SWIG_0")]
  public static extern IntPtr Vec2f_PlusAssign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_Minus__SWIG_0")]
  public static extern IntPtr Vec2f_Minus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_MinusAssign__SWIG_0")]
  public static extern IntPtr Vec2f_MinusAssign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_Plus__SWIG_1")]
  public static extern IntPtr Vec2f_Plus__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_PlusAssign__SWIG_1")]
  public static extern IntPtr Vec2f_PlusAssign__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_Minus__SWIG_1")]
  public static extern IntPtr Vec2f_Minus__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_MinusAssign__SWIG_1")]
  public static extern IntPtr Vec2f_MinusAssign__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_Minus__SWIG_2")]
  public static extern IntPtr Vec2f_Minus__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_length")]
  public static extern double Vec2f_length(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_length2")]
  public static extern double Vec2f_length2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_distance2")]
  public static extern double Vec2f_distance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_distance")]
  public static extern double Vec2f_distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_normalize")]
  public static extern double Vec2f_normalize(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_get")]
  public static extern float Vec2f_get(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2f_set__SWIG_3")]
  public static extern void Vec2f_set__SWIG_3(HandleRef jarg1, float jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Vec2f")]
  public static extern void delete_Vec2f(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_maxComponent")]
  public static extern int Vec2i_maxComponent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_minElement")]
  public static extern uint Vec2i_minElement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_maxElement")]
  public static extern uint Vec2i_maxElement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_clamp")]
  public static extern void Vec2i_clamp(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_equalsZero")]
  public static extern bool Vec2i_equalsZero(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_set__SWIG_0")]
  public static extern void Vec2i_set__SWIG_0(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_set__SWIG_1")]
  public static extern void Vec2i_set__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_set__SWIG_2")]
  public static extern void Vec2i_set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_isValid")]
  public static extern bool Vec2i_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_isNaN")]
  public static extern bool Vec2i_isNaN(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_Multiply__SWIG_0")]
  public static extern double Vec2i_Multiply__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_BitOr")]
  public static extern IntPtr Vec2i_BitOr(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_Multiply__SWIG_1")]
  public static extern IntPtr Vec2i_Multiply__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_MultiplyAssign")]
  public static extern IntPtr Vec2i_MultiplyAssign(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_Divide")]
  public static extern IntPtr Vec2i_Divide(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_DivideAssign")]
  public static extern IntPtr Vec2i_DivideAssign(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_mul")]
  public static extern IntPtr Vec2i_mul(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_div")]
  public static extern IntPtr Vec2i_div(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_Plus__SWIG_0")]
  public static extern IntPtr Vec2i_Plus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_PlusAssign__SWIG_0")]
  public static extern IntPtr Vec2i_PlusAssign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_Minus__SWIG_0")]
  public static extern IntPtr Vec2i_Minus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_MinusAssign__SWIG_0")]
  public static extern IntPtr Vec2i_MinusAssign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_Plus__SWIG_1")]
  public static extern IntPtr Vec2i_Plus__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_PlusAssign__SWIG_1")]
  public static extern IntPtr Vec2i_PlusAssign__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_Minus__SWIG_1")]
  public static extern IntPtr Vec2i_Minus__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_MinusAssign__SWIG_1")]
  public static extern IntPtr Vec2i_MinusAssign__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_Minus__SWIG_2")]
  public static extern IntPtr Vec2i_Minus__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_length")]
  public static extern double Vec2i_length(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_length2")]
  public static extern double Vec2i_length2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_distance2")]
  public static extern double Vec2i_distance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_distance")]
  public static extern double Vec2i_distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_normalize")]
  public static extern double Vec2i_normalize(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Vec2i")]
  public static extern void delete_Vec2i(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec2i__SWIG_0")]
  public static extern IntPtr new_Vec2i__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec2i__SWIG_1")]
  public static extern IntPtr new_Vec2i__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec2i__SWIG_2")]
  public static extern IntPtr new_Vec2i__SWIG_2(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec2i__SWIG_3")]
  public static extern IntPtr new_Vec2i__SWIG_3(int jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_random__SWIG_0")]
  public static extern IntPtr Vec2i_random__SWIG_0(int jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_random__SWIG_1")]
  public static extern IntPtr Vec2i_random__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_EqualWith")]
  public static extern bool Vec2i_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_NotEqualWith")]
  public static extern bool Vec2i_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_componentMin")]
  public static extern IntPtr Vec2i_componentMin(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_componentMax")]
  public static extern IntPtr Vec2i_componentMax(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec2i_minComponent")]
  public static extern int Vec2i_minComponent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3__SWIG_0")]
  public static extern IntPtr new_Vec3__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3__SWIG_1")]
  public static extern IntPtr new_Vec3__SWIG_1(HandleRef jarg1, double jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_random__SWIG_0")]
  public static extern IntPtr Vec3_random__SWIG_0(double jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_random__SWIG_1")]
  public static extern IntPtr Vec3_random__SWIG_1(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_random__SWIG_2")]
  public static extern IntPtr Vec3_random__SWIG_2();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_random__SWIG_3")]
  public static extern IntPtr Vec3_random__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3__SWIG_2")]
  public static extern IntPtr new_Vec3__SWIG_2();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3__SWIG_3")]
  public static extern IntPtr new_Vec3__SWIG_3(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3__SWIG_4")]
  public static extern IntPtr new_Vec3__SWIG_4(double jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3__SWIG_5")]
  public static extern IntPtr new_Vec3__SWIG_5(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_EqualWith")]
  public static extern bool Vec3_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_NotEqualWith")]
  public static extern bool Vec3_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_componentMin")]
  public static extern IntPtr Vec3_componentMin(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_componentMax")]
  public static extern IntPtr Vec3_componentMax(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_minComponent")]
  public static extern double Vec3_minComponent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_maxComponent")]
  public static extern double Vec3_maxComponent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_minElement")]
  public static extern uint Vec3_minElement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_maxElement")]
  public static extern uint Vec3_maxElement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_clamp")]
  public static extern void Vec3_clamp(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_equalsZero")]
  public static extern bool Vec3_equalsZero(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_set__SWIG_0")]
  public static extern void Vec3_set__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_set__SWIG_1")]
  public static extern void Vec3_set__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_set__SWIG_2")]
  public static extern void Vec3_set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_isValid")]
  public static extern bool Vec3_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_isNaN")]
  public static extern bool Vec3_isNaN(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_isFinite")]
  public static extern bool Vec3_isFinite(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_Multiply__SWIG_0")]
  public static extern double Vec3_Multiply__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_Raised")]
  public static extern IntPtr Vec3_Raised(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_cross")]
  public static extern IntPtr Vec3_cross(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_mul")]
  public static extern IntPtr Vec3_mul(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_div")]
  public static extern IntPtr Vec3_div(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_Multiply__SWIG_1")]
  public static extern IntPtr Vec3_Multiply__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_MultiplyAssign")]
  public static extern IntPtr Vec3_MultiplyAssign(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_Divide")]
  public static extern IntPtr Vec3_Divide(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_DivideAssign")]
  public static extern IntPtr Vec3_DivideAssign(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_Plus__SWIG_0")]
  public static extern IntPtr Vec3_Plus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_PlusAssign__SWIG_0")]
  public static extern IntPtr Vec3_PlusAssign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_Minus__SWIG_0")]
  public static extern IntPtr Vec3_Minus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_MinusAssign__SWIG_0")]
  public static extern IntPtr Vec3_MinusAssign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_Plus__SWIG_1")]
  public static extern IntPtr Vec3_Plus__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_PlusAssign__SWIG_1")]
  public static extern IntPtr Vec3_PlusAssign__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_Minus__SWIG_1")]
  public static extern IntPtr Vec3_Minus__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_MinusAssign__SWIG_1")]
  public static extern IntPtr Vec3_MinusAssign__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_Minus__SWIG_2")]
  public static extern IntPtr Vec3_Minus__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_length")]
  public static extern double Vec3_length(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_length2")]
  public static extern double Vec3_length2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_distance2")]
  public static extern double Vec3_distance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_distance")]
  public static extern double Vec3_distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_normalize")]
  public static extern double Vec3_normalize(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_normal")]
  public static extern IntPtr Vec3_normal(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_X_AXIS")]
  public static extern IntPtr Vec3_X_AXIS();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_Y_AXIS")]
  public static extern IntPtr Vec3_Y_AXIS();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_Z_AXIS")]
  public static extern IntPtr Vec3_Z_AXIS();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_AXIS")]
  public static extern IntPtr Vec3_AXIS(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_at")]
  public static extern double Vec3_at(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_set__SWIG_3")]
  public static extern void Vec3_set__SWIG_3(HandleRef jarg1, double jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_get")]
  public static extern double Vec3_get(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3_set__SWIG_4")]
  public static extern void Vec3_set__SWIG_4(HandleRef jarg1, double jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Vec3")]
  public static extern void delete_Vec3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3Vector_Add")]
  public static extern void Vec3Vector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3Vector_size")]
  public static extern uint Vec3Vector_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3Vector_getitem")]
  public static extern IntPtr Vec3Vector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3Vector__SWIG_0")]
  public static extern IntPtr new_Vec3Vector__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Vec3Vector")]
  public static extern void delete_Vec3Vector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3f__SWIG_0")]
  public static extern IntPtr new_Vec3f__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3f__SWIG_1")]
  public static extern IntPtr new_Vec3f__SWIG_1(HandleRef jarg1, float jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_random__SWIG_0")]
  public static extern IntPtr Vec3f_random__SWIG_0(float jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_random__SWIG_1")]
  public static extern IntPtr Vec3f_random__SWIG_1(float jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_random__SWIG_2")]
  public static extern IntPtr Vec3f_random__SWIG_2();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_random__SWIG_3")]
  public static extern IntPtr Vec3f_random__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3f__SWIG_2")]
  public static extern IntPtr new_Vec3f__SWIG_2();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3f__SWIG_3")]
  public static extern IntPtr new_Vec3f__SWIG_3(float jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3f__SWIG_4")]
  public static extern IntPtr new_Vec3f__SWIG_4(float jarg1, float jarg2, float jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3f__SWIG_5")]
  public static extern IntPtr new_Vec3f__SWIG_5(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_EqualWith")]
  public static extern bool Vec3f_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_NotEqualWith")]
  public static extern bool Vec3f_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_componentMin")]
  public static extern IntPtr Vec3f_componentMin(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_componentMax")]
  public static extern IntPtr Vec3f_componentMax(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_minComponent")]
  public static extern float Vec3f_minComponent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_maxComponent")]
  public static extern float Vec3f_maxComponent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_minElement")]
  public static extern uint Vec3f_minElement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_maxElement")]
  public static extern uint Vec3f_maxElement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_clamp")]
  public static extern void Vec3f_clamp(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_equalsZero")]
  public static extern bool Vec3f_equalsZero(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_set__SWIG_0")]
  public static extern void Vec3f_set__SWIG_0(HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_set__SWIG_1")]
  public static extern void Vec3f_set__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_set__SWIG_2")]
  public static extern void Vec3f_set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_isValid")]
  public static extern bool Vec3f_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_isNaN")]
  public static extern bool Vec3f_isNaN(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_isFinite")]
  public static extern bool Vec3f_isFinite(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_Multiply__SWIG_0")]
  public static extern float Vec3f_Multiply__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_Raised")]
  public static extern IntPtr Vec3f_Raised(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_cross")]
  public static extern IntPtr Vec3f_cross(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_mul")]
  public static extern IntPtr Vec3f_mul(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_div")]
  public static extern IntPtr Vec3f_div(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_Multiply__SWIG_1")]
  public static extern IntPtr Vec3f_Multiply__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_MultiplyAssign")]
  public static extern IntPtr Vec3f_MultiplyAssign(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_Divide")]
  public static extern IntPtr Vec3f_Divide(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_DivideAssign")]
  public static extern IntPtr Vec3f_DivideAssign(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_Plus__SWIG_0")]
  public static extern IntPtr Vec3f_Plus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_PlusAssign__SWIG_0")]
  public static extern IntPtr Vec3f_PlusAssign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_Minus__SWIG_0")]
  public static extern IntPtr Vec3f_Minus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_MinusAssign__SWIG_0")]
  public static extern IntPtr Vec3f_MinusAssign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_Plus__SWIG_1")]
  public static extern IntPtr Vec3f_Plus__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_PlusAssign__SWIG_1")]
  public static extern IntPtr Vec3f_PlusAssign__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_Minus__SWIG_1")]
  public static extern IntPtr Vec3f_Minus__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_MinusAssign__SWIG_1")]
  public static extern IntPtr Vec3f_MinusAssign__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_Minus__SWIG_2")]
  public static extern IntPtr Vec3f_Minus__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_length")]
  public static extern double Vec3f_length(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_length2")]
  public static extern double Vec3f_length2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_distance2")]
  public static extern double Vec3f_distance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_distance")]
  public static extern double Vec3f_distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_normalize")]
  public static extern double Vec3f_normalize(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_normal")]
  public static extern IntPtr Vec3f_normal(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_X_AXIS")]
  public static extern IntPtr Vec3f_X_AXIS();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_Y_AXIS")]
  public static extern IntPtr Vec3f_Y_AXIS();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_Z_AXIS")]
  public static extern IntPtr Vec3f_Z_AXIS();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_AXIS")]
  public static extern IntPtr Vec3f_AXIS(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_at")]
  public static extern float Vec3f_at(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_set__SWIG_3")]
  public static extern void Vec3f_set__SWIG_3(HandleRef jarg1, float jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_get")]
  public static extern float Vec3f_get(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3f_set__SWIG_4")]
  public static extern void Vec3f_set__SWIG_4(HandleRef jarg1, float jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Vec3f")]
  public static extern void delete_Vec3f(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3i__SWIG_0")]
  public static extern IntPtr new_Vec3i__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3i__SWIG_1")]
  public static extern IntPtr new_Vec3i__SWIG_1(HandleRef jarg1, int jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_random__SWIG_0")]
  public static extern IntPtr Vec3i_random__SWIG_0(int jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_random__SWIG_1")]
  public static extern IntPtr Vec3i_random__SWIG_1(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_random__SWIG_2")]
  public static extern IntPtr Vec3i_random__SWIG_2();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_random__SWIG_3")]
  public static extern IntPtr Vec3i_random__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3i__SWIG_2")]
  public static extern IntPtr new_Vec3i__SWIG_2();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3i__SWIG_3")]
  public static extern IntPtr new_Vec3i__SWIG_3(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3i__SWIG_4")]
  public static extern IntPtr new_Vec3i__SWIG_4(int jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec3i__SWIG_5")]
  public static extern IntPtr new_Vec3i__SWIG_5(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_EqualWith")]
  public static extern bool Vec3i_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_NotEqualWith")]
  public static extern bool Vec3i_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_componentMin")]
  public static extern IntPtr Vec3i_componentMin(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_componentMax")]
  public static extern IntPtr Vec3i_componentMax(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_minComponent")]
  public static extern int Vec3i_minComponent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_maxComponent")]
  public static extern int Vec3i_maxComponent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_minElement")]
  public static extern uint Vec3i_minElement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_maxElement")]
  public static extern uint Vec3i_maxElement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_clamp")]
  public static extern void Vec3i_clamp(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_equalsZero")]
  public static extern bool Vec3i_equalsZero(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_set__SWIG_0")]
  public static extern void Vec3i_set__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_set__SWIG_1")]
  public static extern void Vec3i_set__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_set__SWIG_2")]
  public static extern void Vec3i_set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_isValid")]
  public static extern bool Vec3i_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_isNaN")]
  public static extern bool Vec3i_isNaN(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_isFinite")]
  public static extern bool Vec3i_isFinite(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_Multiply__SWIG_0")]
  public static extern int Vec3i_Multiply__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_Raised")]
  public static extern IntPtr Vec3i_Raised(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_cross")]
  public static extern IntPtr Vec3i_cross(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_mul")]
  public static extern IntPtr Vec3i_mul(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_div")]
  public static extern IntPtr Vec3i_div(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_Multiply__SWIG_1")]
  public static extern IntPtr Vec3i_Multiply__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_MultiplyAssign")]
  public static extern IntPtr Vec3i_MultiplyAssign(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_Divide")]
  public static extern IntPtr Vec3i_Divide(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_DivideAssign")]
  public static extern IntPtr Vec3i_DivideAssign(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_Plus__SWIG_0")]
  public static extern IntPtr Vec3i_Plus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_PlusAssign__SWIG_0")]
  public static extern IntPtr Vec3i_PlusAssign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_Minus__SWIG_0")]
  public static extern IntPtr Vec3i_Minus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_MinusAssign__SWIG_0")]
  public static extern IntPtr Vec3i_MinusAssign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_Plus__SWIG_1")]
  public static extern IntPtr Vec3i_Plus__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_PlusAssign__SWIG_1")]
  public static extern IntPtr Vec3i_PlusAssign__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_Minus__SWIG_1")]
  public static extern IntPtr Vec3i_Minus__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_MinusAssign__SWIG_1")]
  public static extern IntPtr Vec3i_MinusAssign__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_Minus__SWIG_2")]
  public static extern IntPtr Vec3i_Minus__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_length")]
  public static extern double Vec3i_length(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_length2")]
  public static extern double Vec3i_length2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_distance2")]
  public static extern double Vec3i_distance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_distance")]
  public static extern double Vec3i_distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_normalize")]
  public static extern double Vec3i_normalize(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_normal")]
  public static extern IntPtr Vec3i_normal(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_X_AXIS")]
  public static extern IntPtr Vec3i_X_AXIS();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_Y_AXIS")]
  public static extern IntPtr Vec3i_Y_AXIS();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_Z_AXIS")]
  public static extern IntPtr Vec3i_Z_AXIS();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_AXIS")]
  public static extern IntPtr Vec3i_AXIS(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_at")]
  public static extern int Vec3i_at(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_set__SWIG_3")]
  public static extern void Vec3i_set__SWIG_3(HandleRef jarg1, int jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_get")]
  public static extern int Vec3i_get(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec3i_set__SWIG_4")]
  public static extern void Vec3i_set__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Vec3i")]
  public static extern void delete_Vec3i(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Vec4")]
  public static extern void delete_Vec4(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec4__SWIG_0")]
  public static extern IntPtr new_Vec4__SWIG_0(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4_get")]
  public static extern double Vec4_get(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4_set")]
  public static extern void Vec4_set(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Vec4Vector")]
  public static extern void delete_Vec4Vector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec4f__SWIG_0")]
  public static extern IntPtr new_Vec4f__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec4f__SWIG_1")]
  public static extern IntPtr new_Vec4f__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec4f__SWIG_2")]
  public static extern IntPtr new_Vec4f__SWIG_2(float jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec4f__SWIG_3")]
  public static extern IntPtr new_Vec4f__SWIG_3(float jarg1, float jarg2, float jarg3, float jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec4f__SWIG_4")]
  public static extern IntPtr new_Vec4f__SWIG_4(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_random__SWIG_0")]
  public static extern IntPtr Vec4f_random__SWIG_0(float jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_random__SWIG_1")]
  public static extern IntPtr Vec4f_random__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_EqualWith")]
  public static extern bool Vec4f_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_NotEqualWith")]
  public static extern bool Vec4f_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_componentMin")]
  public static extern IntPtr Vec4f_componentMin(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_componentMax")]
  public static extern IntPtr Vec4f_componentMax(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_minComponent")]
  public static extern float Vec4f_minComponent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_maxComponent")]
  public static extern float Vec4f_maxComponent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_minElement")]
  public static extern uint Vec4f_minElement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_maxElement")]
  public static extern uint Vec4f_maxElement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_clamp")]
  public static extern void Vec4f_clamp(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_equalsZero")]
  public static extern bool Vec4f_equalsZero(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_set__SWIG_0")]
  public static extern void Vec4f_set__SWIG_0(HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_set__SWIG_1")]
  public static extern void Vec4f_set__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_set__SWIG_2")]
  public static extern void Vec4f_set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_isValid")]
  public static extern bool Vec4f_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_isNaN")]
  public static extern bool Vec4f_isNaN(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_isFinite")]
  public static extern bool Vec4f_isFinite(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_Multiply__SWIG_0")]
  public static extern float Vec4f_Multiply__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_BitOr")]
  public static extern IntPtr Vec4f_BitOr(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_Multiply__SWIG_1")]
  public static extern IntPtr Vec4f_Multiply__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_MultiplyAssign")]
  public static extern IntPtr Vec4f_MultiplyAssign(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_Divide")]
  public static extern IntPtr Vec4f_Divide(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_DivideAssign")]
  public static extern IntPtr Vec4f_DivideAssign(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_Plus__SWIG_0")]
  public static extern IntPtr Vec4f_Plus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_PlusAssign__SWIG_0")]
  public static extern IntPtr Vec4f_PlusAssign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_Minus__SWIG_0")]
  public static extern IntPtr Vec4f_Minus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_MinusAssign__SWIG_0")]
  public static extern IntPtr Vec4f_MinusAssign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_Plus__SWIG_1")]
  public static extern IntPtr Vec4f_Plus__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_PlusAssign__SWIG_1")]
  public static extern IntPtr Vec4f_PlusAssign__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_Minus__SWIG_1")]
  public static extern IntPtr Vec4f_Minus__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_MinusAssign__SWIG_1")]
  public static extern IntPtr Vec4f_MinusAssign__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_Minus__SWIG_2")]
  public static extern IntPtr Vec4f_Minus__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_length")]
  public static extern double Vec4f_length(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_length2")]
  public static extern double Vec4f_length2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_distance2")]
  public static extern double Vec4f_distance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_distance")]
  public static extern double Vec4f_distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_normalize")]
  public static extern double Vec4f_normalize(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_at")]
  public static extern float Vec4f_at(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_set__SWIG_3")]
  public static extern void Vec4f_set__SWIG_3(HandleRef jarg1, float jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_asVec3")]
  public static extern IntPtr Vec4f_asVec3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_get")]
  public static extern float Vec4f_get(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4f_set__SWIG_4")]
  public static extern void Vec4f_set__SWIG_4(HandleRef jarg1, float jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Vec4f")]
  public static extern void delete_Vec4f(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec4i__SWIG_0")]
  public static extern IntPtr new_Vec4i__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec4i__SWIG_1")]
  public static extern IntPtr new_Vec4i__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec4i__SWIG_2")]
  public static extern IntPtr new_Vec4i__SWIG_2(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec4i__SWIG_3")]
  public static extern IntPtr new_Vec4i__SWIG_3(int jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Vec4i__SWIG_4")]
  public static extern IntPtr new_Vec4i__SWIG_4(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_random__SWIG_0")]
  public static extern IntPtr Vec4i_random__SWIG_0(int jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_random__SWIG_1")]
  public static extern IntPtr Vec4i_random__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_EqualWith")]
  public static extern bool Vec4i_EqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_NotEqualWith")]
  public static extern bool Vec4i_NotEqualWith(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_componentMin")]
  public static extern IntPtr Vec4i_componentMin(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_componentMax")]
  public static extern IntPtr Vec4i_componentMax(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_minComponent")]
  public static extern int Vec4i_minComponent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_maxComponent")]
  public static extern int Vec4i_maxComponent(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_minElement")]
  public static extern uint Vec4i_minElement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_maxElement")]
  public static extern uint Vec4i_maxElement(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_clamp")]
  public static extern void Vec4i_clamp(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_equalsZero")]
  public static extern bool Vec4i_equalsZero(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_set__SWIG_0")]
  public static extern void Vec4i_set__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_set__SWIG_1")]
  public static extern void Vec4i_set__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_set__SWIG_2")]
  public static extern void Vec4i_set__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_isValid")]
  public static extern bool Vec4i_isValid(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_isNaN")]
  public static extern bool Vec4i_isNaN(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_isFinite")]
  public static extern bool Vec4i_isFinite(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_Multiply__SWIG_0")]
  public static extern int Vec4i_Multiply__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_BitOr")]
  public static extern IntPtr Vec4i_BitOr(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_Multiply__SWIG_1")]
  public static extern IntPtr Vec4i_Multiply__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_MultiplyAssign")]
  public static extern IntPtr Vec4i_MultiplyAssign(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_Divide")]
  public static extern IntPtr Vec4i_Divide(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_DivideAssign")]
  public static extern IntPtr Vec4i_DivideAssign(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_Plus__SWIG_0")]
  public static extern IntPtr Vec4i_Plus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_PlusAssign__SWIG_0")]
  public static extern IntPtr Vec4i_PlusAssign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_Minus__SWIG_0")]
  public static extern IntPtr Vec4i_Minus__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_MinusAssign__SWIG_0")]
  public static extern IntPtr Vec4i_MinusAssign__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_Plus__SWIG_1")]
  public static extern IntPtr Vec4i_Plus__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_PlusAssign__SWIG_1")]
  public static extern IntPtr Vec4i_PlusAssign__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_Minus__SWIG_1")]
  public static extern IntPtr Vec4i_Minus__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_MinusAssign__SWIG_1")]
  public static extern IntPtr Vec4i_MinusAssign__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_Minus__SWIG_2")]
  public static extern IntPtr Vec4i_Minus__SWIG_2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_length")]
  public static extern double Vec4i_length(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_length2")]
  public static extern double Vec4i_length2(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_distance2")]
  public static extern double Vec4i_distance2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_distance")]
  public static extern double Vec4i_distance(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_normalize")]
  public static extern double Vec4i_normalize(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_at")]
  public static extern int Vec4i_at(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_set__SWIG_3")]
  public static extern void Vec4i_set__SWIG_3(HandleRef jarg1, int jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_asVec3")]
  public static extern IntPtr Vec4i_asVec3(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_get")]
  public static extern int Vec4i_get(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Vec4i_set__SWIG_4")]
  public static extern void Vec4i_set__SWIG_4(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Vec4i")]
  public static extern void delete_Vec4i(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_WireMaterial")]
  public static extern void delete_WireMaterial(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_WireMaterial_SWIGUpcast")]
  public static extern IntPtr WireMaterial_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_removeSession__SWIG_1")]
  public static extern bool JournalArchive_removeSession__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_renameSession")]
  public static extern bool JournalArchive_renameSession(HandleRef jarg1, HandleRef jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_copySession")]
  public static extern bool JournalArchive_copySession(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_transferSession")]
  public static extern bool JournalArchive_transferSession(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_getCustomFilesPath__SWIG_0")]
  public static extern IntPtr JournalArchive_getCustomFilesPath__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_getCustomFilesPath__SWIG_1")]
  public static extern IntPtr JournalArchive_getCustomFilesPath__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_getCustomFilesPath__SWIG_2")]
  public static extern IntPtr JournalArchive_getCustomFilesPath__SWIG_2(HandleRef jarg1, byte[] jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_getCustomFilesPath__SWIG_3")]
  public static extern IntPtr JournalArchive_getCustomFilesPath__SWIG_3(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_isOwnerOf")]
  public static extern bool JournalArchive_isOwnerOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_getNumSessions")]
  public static extern uint JournalArchive_getNumSessions(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_SWIGUpcast")]
  public static extern IntPtr JournalArchive_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_createFrameReader")]
  public static extern IntPtr JournalArchive_createFrameReader(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_createFrameWriter")]
  public static extern IntPtr JournalArchive_createFrameWriter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_SWIGUpcast")]
  public static extern IntPtr JournalArchive_Session_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_generateNameFromCurrentDate")]
  public static extern IntPtr JournalArchive_Session_generateNameFromCurrentDate();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getName")]
  public static extern IntPtr JournalArchive_Session_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getPath")]
  public static extern IntPtr JournalArchive_Session_getPath(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getJournal__SWIG_0")]
  public static extern IntPtr JournalArchive_Session_getJournal__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_setHeaderFormat")]
  public static extern void JournalArchive_Session_setHeaderFormat(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getHeaderFormat")]
  public static extern IntPtr JournalArchive_Session_getHeaderFormat(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_truncate")]
  public static extern bool JournalArchive_Session_truncate(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_copyTo")]
  public static extern bool JournalArchive_Session_copyTo(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_transferTo")]
  public static extern bool JournalArchive_Session_transferTo(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getScenePath__SWIG_0")]
  public static extern IntPtr JournalArchive_Session_getScenePath__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getScenePath__SWIG_1")]
  public static extern IntPtr JournalArchive_Session_getScenePath__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_unpackSceneFile")]
  public static extern bool JournalArchive_Session_unpackSceneFile(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_packSceneData")]
  public static extern bool JournalArchive_Session_packSceneData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_unpackSceneData")]
  public static extern bool JournalArchive_Session_unpackSceneData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getCustomFilesPath__SWIG_0")]
  public static extern IntPtr JournalArchive_Session_getCustomFilesPath__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getCustomFilesPath__SWIG_1")]
  public static extern IntPtr JournalArchive_Session_getCustomFilesPath__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_recordExtraData")]
  public static extern bool JournalArchive_Session_recordExtraData(HandleRef jarg1, byte[] jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_retrieveExtraData__SWIG_0")]
  public static extern bool JournalArchive_Session_retrieveExtraData__SWIG_0(HandleRef jarg1, byte[] jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_retrieveExtraData__SWIG_1")]
  public static extern IntPtr JournalArchive_Session_retrieveExtraData__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_recordExtraDataAsJSon")]
  public static extern bool JournalArchive_Session_recordExtraDataAsJSon(HandleRef jarg1, byte[] jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_retrieveExtraDataAsJSon__SWIG_0")]
  public static extern bool JournalArchive_Session_retrieveExtraDataAsJSon__SWIG_0(HandleRef jarg1, byte[] jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_retrieveExtraDataAsJSon__SWIG_1")]
  public static extern IntPtr JournalArchive_Session_retrieveExtraDataAsJSon__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getFrameHeader")]
  public static extern IntPtr JournalArchive_Session_getFrameHeader(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_setFrameIO")]
  public static extern void JournalArchive_Session_setFrameIO(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getFrameIO")]
  public static extern IntPtr JournalArchive_Session_getFrameIO(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_savePlot")]
  public static extern void JournalArchive_Session_savePlot(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_removePlot")]
  public static extern void JournalArchive_Session_removePlot(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getPlot")]
  public static extern IntPtr JournalArchive_Session_getPlot(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getAllPlots")]
  public static extern void JournalArchive_Session_getAllPlots(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getPlotList")]
  public static extern void JournalArchive_Session_getPlotList(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getNextFrameIndex")]
  public static extern uint JournalArchive_Session_getNextFrameIndex(HandleRef jarg1, uint jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_writeHeader")]
  public static extern void JournalArchive_Session_writeHeader(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_finalizeHeader")]
  public static extern void JournalArchive_Session_finalizeHeader(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_setDate")]
  public static extern void JournalArchive_Session_setDate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getDate")]
  public static extern IntPtr JournalArchive_Session_getDate(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_setFirstFrameIndex")]
  public static extern void JournalArchive_Session_setFirstFrameIndex(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getFirstFrameIndex")]
  public static extern uint JournalArchive_Session_getFirstFrameIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_setFirstFrameTimeStamp")]
  public static extern void JournalArchive_Session_setFirstFrameTimeStamp(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getFirstFrameTimeStamp")]
  public static extern double JournalArchive_Session_getFirstFrameTimeStamp(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_setLastFrameIndex")]
  public static extern void JournalArchive_Session_setLastFrameIndex(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getLastFrameIndex")]
  public static extern uint JournalArchive_Session_getLastFrameIndex(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_setLastFrameTimeStamp")]
  public static extern void JournalArchive_Session_setLastFrameTimeStamp(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getLastFrameTimeStamp")]
  public static extern double JournalArchive_Session_getLastFrameTimeStamp(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_setTimeStep")]
  public static extern void JournalArchive_Session_setTimeStep(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getTimeStep")]
  public static extern double JournalArchive_Session_getTimeStep(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_setFrameStride")]
  public static extern void JournalArchive_Session_setFrameStride(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getFrameStride")]
  public static extern uint JournalArchive_Session_getFrameStride(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_setNumFrames")]
  public static extern void JournalArchive_Session_setNumFrames(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getNumFrames")]
  public static extern uint JournalArchive_Session_getNumFrames(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_setAgxVersionString")]
  public static extern void JournalArchive_Session_setAgxVersionString(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getAgxVersionString")]
  public static extern IntPtr JournalArchive_Session_getAgxVersionString(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_setAgxVersionNumber")]
  public static extern void JournalArchive_Session_setAgxVersionNumber(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getAgxVersionNumber")]
  public static extern uint JournalArchive_Session_getAgxVersionNumber(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_is64BitReal")]
  public static extern bool JournalArchive_Session_is64BitReal(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_is64BitArchitecture")]
  public static extern bool JournalArchive_Session_is64BitArchitecture(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_getName")]
  public static extern IntPtr JournalArchive_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_isLittleEndian")]
  public static extern bool JournalArchive_Session_isLittleEndian(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_set64BitReal")]
  public static extern void JournalArchive_Session_set64BitReal(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_set64BitArchitecture")]
  public static extern void JournalArchive_Session_set64BitArchitecture(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_setLittleEndian")]
  public static extern void JournalArchive_Session_setLittleEndian(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_setSimulationHeader")]
  public static extern void JournalArchive_Session_setSimulationHeader(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_Session_getSimulationHeader")]
  public static extern IntPtr JournalArchive_Session_getSimulationHeader(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_getPath")]
  public static extern IntPtr JournalArchive_getPath(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_listSessionNames")]
  public static extern void JournalArchive_listSessionNames(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_getSession__SWIG_0")]
  public static extern IntPtr JournalArchive_getSession__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_getSessions")]
  public static extern IntPtr JournalArchive_getSessions(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_createNewSession")]
  public static extern IntPtr JournalArchive_createNewSession(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_JournalArchive_removeSession__SWIG_0")]
  public static extern bool JournalArchive_removeSession__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LockController_SWIGUpcast")]
  public static extern IntPtr LockController_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_LockController")]
  public static extern IntPtr new_LockController(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LockController_setPosition")]
  public static extern void LockController_setPosition(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LockController_getPosition")]
  public static extern double LockController_getPosition(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LockController_safeCast")]
  public static extern IntPtr LockController_safeCast(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LockController_storeLightData")]
  public static extern void LockController_storeLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_LockController_restoreLightData")]
  public static extern void LockController_restoreLightData(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_completionEvent_set")]
  public static extern void Task_completionEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_completionEvent_get")]
  public static extern IntPtr Task_completionEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_addParameterEvent_set")]
  public static extern void Task_addParameterEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_addParameterEvent_get")]
  public static extern IntPtr Task_addParameterEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_SWIGUpcast")]
  public static extern IntPtr Task_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_removeParameterEvent_set")]
  public static extern void Task_removeParameterEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_removeParameterEvent_get")]
  public static extern IntPtr Task_removeParameterEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_enableParameter_set")]
  public static extern void Task_enableParameter_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_enableParameter_get")]
  public static extern IntPtr Task_enableParameter_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_printParameterMatch")]
  public static extern void Task_printParameterMatch(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_execute__SWIG_0")]
  public static extern void Task_execute__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_execute__SWIG_1")]
  public static extern void Task_execute__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_wait")]
  public static extern void Task_wait(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_isRunning")]
  public static extern bool Task_isRunning(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_setEnable")]
  public static extern void Task_setEnable(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_isEnabled")]
  public static extern bool Task_isEnabled(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_setTargetThread")]
  public static extern void Task_setTargetThread(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getTargetThread")]
  public static extern IntPtr Task_getTargetThread(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getDispatchThread")]
  public static extern IntPtr Task_getDispatchThread(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_addParameter__SWIG_0")]
  public static extern void Task_addParameter__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_addParameter__SWIG_1")]
  public static extern void Task_addParameter__SWIG_1(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_removeParameter__SWIG_0")]
  public static extern void Task_removeParameter__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_removeParameter__SWIG_1")]
  public static extern void Task_removeParameter__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getParameters")]
  public static extern IntPtr Task_getParameters(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getParameter__SWIG_0")]
  public static extern IntPtr Task_getParameter__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getScalarParameter__SWIG_0")]
  public static extern IntPtr Task_getScalarParameter__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getArrayParameter__SWIG_0")]
  public static extern IntPtr Task_getArrayParameter__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getPointerParameter__SWIG_0")]
  public static extern IntPtr Task_getPointerParameter__SWIG_0(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getParameter__SWIG_2")]
  public static extern IntPtr Task_getParameter__SWIG_2(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_matchParameters__SWIG_0")]
  public static extern uint Task_matchParameters__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_matchParameters__SWIG_1")]
  public static extern uint Task_matchParameters__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_matchParameters__SWIG_2")]
  public static extern uint Task_matchParameters__SWIG_2(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getGroup__SWIG_0")]
  public static extern IntPtr Task_getGroup__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getParents")]
  public static extern IntPtr Task_getParents(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getChildren")]
  public static extern IntPtr Task_getChildren(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_addDependency")]
  public static extern void Task_addDependency(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_addDependencies")]
  public static extern void Task_addDependencies(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_removeDependency")]
  public static extern void Task_removeDependency(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_hasDependency")]
  public static extern bool Task_hasDependency(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_replace")]
  public static extern void Task_replace(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_print")]
  public static extern void Task_print(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_printBindings")]
  public static extern void Task_printBindings(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_setContext")]
  public static extern void Task_setContext(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getPreJob")]
  public static extern IntPtr Task_getPreJob(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getPostJob")]
  public static extern IntPtr Task_getPostJob(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_rebind")]
  public static extern void Task_rebind(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_addTriggerPaths")]
  public static extern void Task_addTriggerPaths(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_addResolvePaths")]
  public static extern void Task_addResolvePaths(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getWallTime")]
  public static extern float Task_getWallTime(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getOverheadTime")]
  public static extern float Task_getOverheadTime(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getComputeCost")]
  public static extern float Task_getComputeCost(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getAccumulatedWallTime")]
  public static extern float Task_getAccumulatedWallTime(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getAccumulatedOverheadTime")]
  public static extern float Task_getAccumulatedOverheadTime(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getAccumulatedComputeCost")]
  public static extern float Task_getAccumulatedComputeCost(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getNumAccumulationSamples")]
  public static extern uint Task_getNumAccumulationSamples(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_resetAccumulationTimers__SWIG_0")]
  public static extern void Task_resetAccumulationTimers__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_resetAccumulationTimers__SWIG_1")]
  public static extern void Task_resetAccumulationTimers__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_beginCallback")]
  public static extern void Task_beginCallback(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_endCallback__SWIG_0")]
  public static extern void Task_endCallback__SWIG_0(HandleRef jarg1, float jarg2, float jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_endCallback__SWIG_1")]
  public static extern void Task_endCallback__SWIG_1(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParallelTask_SWIGUpcast")]
  public static extern IntPtr ParallelTask_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParallelTask__SWIG_0")]
  public static extern IntPtr new_ParallelTask__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParallelTask__SWIG_1")]
  public static extern IntPtr new_ParallelTask__SWIG_1(byte[] jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParallelTask_addJob")]
  public static extern void ParallelTask_addJob(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParallelTask_removeAllJobs")]
  public static extern void ParallelTask_removeAllJobs(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParallelTask_getDispatchJob")]
  public static extern IntPtr ParallelTask_getDispatchJob(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParallelTask_setDispatch")]
  public static extern void ParallelTask_setDispatch(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParallelTask_getPreJob")]
  public static extern IntPtr ParallelTask_getPreJob(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParallelTask_getPostJob")]
  public static extern IntPtr ParallelTask_getPostJob(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParallelTask_setTargetThread")]
  public static extern void ParallelTask_setTargetThread(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleContactSensor_SWIGUpcast")]
  public static extern IntPtr ParticleContactSensor_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleContactSensor__SWIG_0")]
  public static extern IntPtr new_ParticleContactSensor__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ParticleContactSensor__SWIG_1")]
  public static extern IntPtr new_ParticleContactSensor__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleContactSensor_setGeometry")]
  public static extern void ParticleContactSensor_setGeometry(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleContactSensor_getGeometry__SWIG_0")]
  public static extern IntPtr ParticleContactSensor_getGeometry__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_load__SWIG_0")]
  public static extern IntPtr Task_load__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleContactSensor_getSimulation__SWIG_0")]
  public static extern IntPtr ParticleContactSensor_getSimulation__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ParticleContactSensor_contactCallback")]
  public static extern void ParticleContactSensor_contactCallback(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_setProfilingMode")]
  public static extern void Task_setProfilingMode(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_getProfilingMode")]
  public static extern int Task_getProfilingMode();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_startEvent_set")]
  public static extern void Task_startEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Task_startEvent_get")]
  public static extern IntPtr Task_startEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_Clear")]
  public static extern void CharVector_Clear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_Add")]
  public static extern void CharVector_Add(HandleRef jarg1, char jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_size")]
  public static extern uint CharVector_size(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_capacity")]
  public static extern uint CharVector_capacity(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_reserve")]
  public static extern void CharVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CharVector__SWIG_0")]
  public static extern IntPtr new_CharVector__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CharVector__SWIG_1")]
  public static extern IntPtr new_CharVector__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_CharVector__SWIG_2")]
  public static extern IntPtr new_CharVector__SWIG_2(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_getitemcopy")]
  public static extern char CharVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_getitem")]
  public static extern char CharVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_setitem")]
  public static extern void CharVector_setitem(HandleRef jarg1, int jarg2, char jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_AddRange")]
  public static extern void CharVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_GetRange")]
  public static extern IntPtr CharVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_Insert")]
  public static extern void CharVector_Insert(HandleRef jarg1, int jarg2, char jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_InsertRange")]
  public static extern void CharVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_RemoveAt")]
  public static extern void CharVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_RemoveRange")]
  public static extern void CharVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_Repeat")]
  public static extern IntPtr CharVector_Repeat(char jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_Reverse__SWIG_0")]
  public static extern void CharVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_Reverse__SWIG_1")]
  public static extern void CharVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_SetRange")]
  public static extern void CharVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_Contains")]
  public static extern bool CharVector_Contains(HandleRef jarg1, char jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_IndexOf")]
  public static extern int CharVector_IndexOf(HandleRef jarg1, char jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_LastIndexOf")]
  public static extern int CharVector_LastIndexOf(HandleRef jarg1, char jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_CharVector_Remove")]
  public static extern bool CharVector_Remove(HandleRef jarg1, char jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_SWIGUpcast")]
  public static extern IntPtr Component_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_load")]
  public static extern IntPtr Component_load(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_addObjectEvent_set")]
  public static extern void Component_addObjectEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_addObjectEvent_get")]
  public static extern IntPtr Component_addObjectEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_removeObjectEvent_set")]
  public static extern void Component_removeObjectEvent_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_removeObjectEvent_get")]
  public static extern IntPtr Component_removeObjectEvent_get(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Component__SWIG_0")]
  public static extern IntPtr new_Component__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Component__SWIG_1")]
  public static extern IntPtr new_Component__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_addObject__SWIG_0")]
  public static extern void Component_addObject__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_addObject__SWIG_1")]
  public static extern void Component_addObject__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_removeObject__SWIG_0")]
  public static extern void Component_removeObject__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_removeObject__SWIG_1")]
  public static extern void Component_removeObject__SWIG_1(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_removeObject__SWIG_2")]
  public static extern void Component_removeObject__SWIG_2(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_removeAllObjects")]
  public static extern void Component_removeAllObjects(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_CharVector")]
  public static extern void delete_CharVector(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_getObject__SWIG_0")]
  public static extern IntPtr Component_getObject__SWIG_0(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_getObject__SWIG_1")]
  public static extern IntPtr Component_getObject__SWIG_1(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_getNumObjects")]
  public static extern uint Component_getNumObjects(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_getObjects")]
  public static extern IntPtr Component_getObjects(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_rebind")]
  public static extern void Component_rebind(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Component_printSubtree")]
  public static extern void Component_printSubtree(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Singleton_shutdown")]
  public static extern void Singleton_shutdown(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Singleton_getPriority")]
  public static extern int Singleton_getPriority(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Singleton_getClassName")]
  public static extern string Singleton_getClassName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigSingleton_SWIGUpcast")]
  public static extern IntPtr ConfigSingleton_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigSingleton_loadDefaultConfiguration")]
  public static extern void ConfigSingleton_loadDefaultConfiguration();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigSingleton_settings")]
  public static extern IntPtr ConfigSingleton_settings();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ConfigSingleton_cfg")]
  public static extern IntPtr ConfigSingleton_cfg();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint1DOF_SWIGUpcast")]
  public static extern IntPtr Constraint1DOF_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint1DOF_safeCast")]
  public static extern IntPtr Constraint1DOF_safeCast(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint1DOF_getLock1D__SWIG_0")]
  public static extern IntPtr Constraint1DOF_getLock1D__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint1DOF_getMotor1D__SWIG_0")]
  public static extern IntPtr Constraint1DOF_getMotor1D__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint1DOF_getElectricMotorController__SWIG_0")]
  public static extern IntPtr Constraint1DOF_getElectricMotorController__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint1DOF_getRange1D__SWIG_0")]
  public static extern IntPtr Constraint1DOF_getRange1D__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint1DOF_getAngle")]
  public static extern double Constraint1DOF_getAngle(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint1DOF_getCurrentSpeed")]
  public static extern double Constraint1DOF_getCurrentSpeed(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint2DOF_SWIGUpcast")]
  public static extern IntPtr Constraint2DOF_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint2DOF_safeCast")]
  public static extern IntPtr Constraint2DOF_safeCast(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint2DOF_getLock1D__SWIG_0")]
  public static extern IntPtr Constraint2DOF_getLock1D__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint2DOF_getMotor1D__SWIG_0")]
  public static extern IntPtr Constraint2DOF_getMotor1D__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint2DOF_getElectricMotorController__SWIG_0")]
  public static extern IntPtr Constraint2DOF_getElectricMotorController__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint2DOF_getRange1D__SWIG_0")]
  public static extern IntPtr Constraint2DOF_getRange1D__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint2DOF_getScrew1D__SWIG_0")]
  public static extern IntPtr Constraint2DOF_getScrew1D__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint2DOF_getAngle")]
  public static extern double Constraint2DOF_getAngle(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Constraint2DOF_getCurrentSpeed")]
  public static extern double Constraint2DOF_getCurrentSpeed(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_ElementaryConstraintData")]
  public static extern void delete_ElementaryConstraintData(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ElementaryConstraintData__SWIG_0")]
  public static extern IntPtr new_ElementaryConstraintData__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_ElementaryConstraintData__SWIG_1")]
  public static extern IntPtr new_ElementaryConstraintData__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraintData_set")]
  public static extern void ElementaryConstraintData_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraintData_getAttachmentPair")]
  public static extern IntPtr ElementaryConstraintData_getAttachmentPair(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraintData_getAttachment")]
  public static extern IntPtr ElementaryConstraintData_getAttachment(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraintData_getSeparation")]
  public static extern IntPtr ElementaryConstraintData_getSeparation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraintData_getCmToAnchorPosition")]
  public static extern IntPtr ElementaryConstraintData_getCmToAnchorPosition(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_ElementaryConstraintData_getWorldToAnchorPosition")]
  public static extern IntPtr ElementaryConstraintData_getWorldToAnchorPosition(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxLinearLookupTable_SWIGUpcast")]
  public static extern IntPtr agxLinearLookupTable_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_agxLinearLookupTable")]
  public static extern IntPtr new_agxLinearLookupTable();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxLinearLookupTable_lookup")]
  public static extern double agxLinearLookupTable_lookup(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxLookupTable_SWIGUpcast")]
  public static extern IntPtr agxLookupTable_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxLookupTable_clear")]
  public static extern void agxLookupTable_clear(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxLookupTable_insertValue")]
  public static extern void agxLookupTable_insertValue(HandleRef jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxLookupTable_getNumValues")]
  public static extern uint agxLookupTable_getNumValues(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxLookupTable_lookup")]
  public static extern double agxLookupTable_lookup(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxLookupTable_setDefaultValue")]
  public static extern void agxLookupTable_setDefaultValue(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxLookupTable_getDefaultValue")]
  public static extern double agxLookupTable_getDefaultValue(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxLookupTable_setValues")]
  public static extern void agxLookupTable_setValues(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxLookupTable_resultScalerFunction")]
  public static extern double agxLookupTable_resultScalerFunction(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_fullPath__SWIG_1")]
  public static extern IntPtr agxObject_fullPath__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_getId")]
  public static extern uint agxObject_getId(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_getContext__SWIG_0")]
  public static extern IntPtr agxObject_getContext__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_getRootContext__SWIG_0")]
  public static extern IntPtr agxObject_getRootContext__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_hasParent")]
  public static extern bool agxObject_hasParent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_isUnique")]
  public static extern bool agxObject_isUnique(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_printSubtree")]
  public static extern void agxObject_printSubtree(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_setContext")]
  public static extern void agxObject_setContext(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_rebind")]
  public static extern void agxObject_rebind(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_setId")]
  public static extern void agxObject_setId(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_Event_SWIGUpcast")]
  public static extern IntPtr agxObject_Event_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_agxObject_Event")]
  public static extern IntPtr new_agxObject_Event();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_SWIGUpcast")]
  public static extern IntPtr agxObject_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_setEnableRebind")]
  public static extern void agxObject_setEnableRebind(bool jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_getEnableRebind")]
  public static extern bool agxObject_getEnableRebind();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_generateName")]
  public static extern IntPtr agxObject_generateName(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_agxObject__SWIG_0")]
  public static extern IntPtr new_agxObject__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_agxObject__SWIG_1")]
  public static extern IntPtr new_agxObject__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_getName")]
  public static extern IntPtr agxObject_getName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_setName")]
  public static extern void agxObject_setName(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_getImplementationName")]
  public static extern IntPtr agxObject_getImplementationName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_fullName")]
  public static extern IntPtr agxObject_fullName(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxObject_fullPath__SWIG_0")]
  public static extern IntPtr agxObject_fullPath__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceVelocityConveyorBelt_setSpeed")]
  public static extern void SurfaceVelocityConveyorBelt_setSpeed(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceVelocityConveyorBelt_getSpeed")]
  public static extern double SurfaceVelocityConveyorBelt_getSpeed(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceVelocityConveyorBelt_enableDebugRendering")]
  public static extern bool SurfaceVelocityConveyorBelt_enableDebugRendering(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceVelocityConveyorBelt_disableDebugRendering")]
  public static extern bool SurfaceVelocityConveyorBelt_disableDebugRendering(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceVelocityConveyorBelt_getEnableDebugRendering")]
  public static extern bool SurfaceVelocityConveyorBelt_getEnableDebugRendering(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceVelocityConveyorBelt_SWIGUpcast")]
  public static extern IntPtr SurfaceVelocityConveyorBelt_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_SurfaceVelocityConveyorBelt")]
  public static extern IntPtr new_SurfaceVelocityConveyorBelt(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceVelocityConveyorBelt_calculateSurfaceVelocity")]
  public static extern IntPtr SurfaceVelocityConveyorBelt_calculateSurfaceVelocity(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceVelocityConveyorBelt_getPoints")]
  public static extern IntPtr SurfaceVelocityConveyorBelt_getPoints(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SurfaceVelocityConveyorBelt_getUnitDirs")]
  public static extern IntPtr SurfaceVelocityConveyorBelt_getUnitDirs(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Int32Max_get")]
  public static extern int Int32Max_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Int64Max_get")]
  public static extern long Int64Max_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_SizeMax_get")]
  public static extern uint SizeMax_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMode_get")]
  public static extern int RealMode_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMax_get")]
  public static extern double RealMax_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealMin_get")]
  public static extern double RealMin_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_RealEpsilon_get")]
  public static extern double RealEpsilon_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Real32Max_get")]
  public static extern float Real32Max_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Real32Min_get")]
  public static extern float Real32Min_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Real32Epsilon_get")]
  public static extern float Real32Epsilon_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Real64Max_get")]
  public static extern double Real64Max_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Real64Min_get")]
  public static extern double Real64Min_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Real64Epsilon_get")]
  public static extern double Real64Epsilon_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_64BIT_ARCHITECTURE_get")]
  public static extern int AGX_64BIT_ARCHITECTURE_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_OBSERVER_CONTAINER_TYPE_get")]
  public static extern int OBSERVER_CONTAINER_TYPE_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_EXPIRED_SCOPE_ALLOCATION_get")]
  public static extern int AGX_EXPIRED_SCOPE_ALLOCATION_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_LONG_IS_DEFAULT_get")]
  public static extern bool AGX_LONG_IS_DEFAULT_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_AGXSENSOR_get")]
  public static extern int AGX_USE_AGXSENSOR_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_DYNAMIC_get")]
  public static extern int AGX_DYNAMIC_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_STATISTICS_get")]
  public static extern int AGX_USE_STATISTICS_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_OPENGL_INSTANCING_get")]
  public static extern int AGX_USE_OPENGL_INSTANCING_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGXSABRE_USE_METIS_get")]
  public static extern int AGXSABRE_USE_METIS_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_SSE_get")]
  public static extern int AGX_USE_SSE_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_SSE4_get")]
  public static extern int AGX_USE_SSE4_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_AVX_get")]
  public static extern int AGX_USE_AVX_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_LOCK_THREADS_get")]
  public static extern int AGX_LOCK_THREADS_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_REAL_FLOAT_get")]
  public static extern int AGX_USE_REAL_FLOAT_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_CPP11_get")]
  public static extern int AGX_USE_CPP11_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_NOSAFE_SYNCHRONIZATION_OVERHEAD_TEST_get")]
  public static extern int AGX_NOSAFE_SYNCHRONIZATION_OVERHEAD_TEST_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_TRACK_REFERENCED_get")]
  public static extern int TRACK_REFERENCED_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_MEMORY_DEBUGGER_get")]
  public static extern int AGX_USE_MEMORY_DEBUGGER_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_PREFETCHING_get")]
  public static extern int AGX_USE_PREFETCHING_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGXSABRE_USE_SSE3_get")]
  public static extern int AGXSABRE_USE_SSE3_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGXSABRE_USE_PADDING_get")]
  public static extern int AGXSABRE_USE_PADDING_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_DEBUG_INTRUSIVE_get")]
  public static extern int AGX_DEBUG_INTRUSIVE_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_DEBUG_REFERENCED_get")]
  public static extern int AGX_DEBUG_REFERENCED_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_FBX_get")]
  public static extern int AGX_USE_FBX_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_LUA_get")]
  public static extern int AGX_USE_LUA_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_TOLUA_get")]
  public static extern int AGX_USE_TOLUA_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_FMI_get")]
  public static extern int AGX_USE_FMI_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_FMI2_MASTER_get")]
  public static extern int AGX_USE_FMI2_MASTER_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_AGXCALLABLE_get")]
  public static extern int AGX_USE_AGXCALLABLE_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_COMMON_FLOATING_POINT_EXCEPTIONS_get")]
  public static extern int AGX_USE_COMMON_FLOATING_POINT_EXCEPTIONS_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_TINYXML_get")]
  public static extern int AGX_USE_TINYXML_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_TIXML_USE_STL_get")]
  public static extern int AGX_TIXML_USE_STL_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_BOOST_ALL_NO_LIB_get")]
  public static extern int BOOST_ALL_NO_LIB_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_COLLADA_get")]
  public static extern int AGX_USE_COLLADA_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_OPENCL_get")]
  public static extern int AGX_USE_OPENCL_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_OPENGL_get")]
  public static extern int AGX_USE_OPENGL_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_SDL_get")]
  public static extern int AGX_USE_SDL_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_OSG_get")]
  public static extern int AGX_USE_OSG_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_WEBSOCKETS_get")]
  public static extern int AGX_USE_WEBSOCKETS_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_AIO_get")]
  public static extern int AGX_USE_AIO_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_HDF5_get")]
  public static extern int AGX_USE_HDF5_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_UNITTEST_ENABLED_get")]
  public static extern int AGX_UNITTEST_ENABLED_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_COMPOSITE_get")]
  public static extern int AGX_USE_COMPOSITE_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_USE_AGX_LIST_IMPL_get")]
  public static extern int AGX_USE_AGX_LIST_IMPL_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_DEFAULT_COMPLIANCE_get")]
  public static extern double DEFAULT_COMPLIANCE_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_ENTITY_WRAPPER_get")]
  public static extern int AGX_ENTITY_WRAPPER_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MERGED_BODY_SERIALIZATION_VERSION_get")]
  public static extern int MERGED_BODY_SERIALIZATION_VERSION_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_THREAD_SAFE_NOTIFY_get")]
  public static extern int THREAD_SAFE_NOTIFY_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_MAX_NUM_THREADS_get")]
  public static extern int AGX_MAX_NUM_THREADS_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_init")]
  public static extern void init();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_shutdown")]
  public static extern void shutdown();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_isShutdown")]
  public static extern bool isShutdown();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_isBuiltWith")]
  public static extern bool isBuiltWith(int jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_setNumThreads")]
  public static extern void setNumThreads(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_getNumThreads")]
  public static extern uint getNumThreads();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_getCurrentThread")]
  public static extern IntPtr getCurrentThread();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_setEntityCreationThreadSafe")]
  public static extern void setEntityCreationThreadSafe(bool jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_getEntityCreationThreadSafe")]
  public static extern bool getEntityCreationThreadSafe();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_getStartTick")]
  public static extern ulong getStartTick();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_resetStartTick")]
  public static extern void resetStartTick();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_InvalidIndex_get")]
  public static extern IntPtr InvalidIndex_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_printBin__SWIG_1")]
  public static extern IntPtr printBin__SWIG_1(IntPtr jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_printHex__SWIG_1")]
  public static extern IntPtr printHex__SWIG_1(IntPtr jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_printBin__SWIG_2")]
  public static extern IntPtr printBin__SWIG_2(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_printBin__SWIG_3")]
  public static extern IntPtr printBin__SWIG_3(ulong jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_printBin__SWIG_4")]
  public static extern IntPtr printBin__SWIG_4(float jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_printBin__SWIG_5")]
  public static extern IntPtr printBin__SWIG_5(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_printHex__SWIG_2")]
  public static extern IntPtr printHex__SWIG_2(uint jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_printHex__SWIG_3")]
  public static extern IntPtr printHex__SWIG_3(ulong jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_printHex__SWIG_4")]
  public static extern IntPtr printHex__SWIG_4(float jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_printHex__SWIG_5")]
  public static extern IntPtr printHex__SWIG_5(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_swap__SWIG_1")]
  public static extern void swap__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_EqualWith__SWIG_3")]
  public static extern bool EqualWith__SWIG_3(string jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_NotEqualWith__SWIG_3")]
  public static extern bool NotEqualWith__SWIG_3(string jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Plus__SWIG_0")]
  public static extern IntPtr Plus__SWIG_0(string jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_swap__SWIG_2")]
  public static extern void swap__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_root")]
  public static extern IntPtr root();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_printNode")]
  public static extern void printNode(string jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_calculateCellId__SWIG_0")]
  public static extern IntPtr calculateCellId__SWIG_0(double jarg1, double jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_calculateCellId__SWIG_1")]
  public static extern IntPtr calculateCellId__SWIG_1(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_hash")]
  public static extern uint hash(uint jarg1, uint jarg2, uint jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_calculateCellId__SWIG_2")]
  public static extern IntPtr calculateCellId__SWIG_2(double jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_calculateCellId__SWIG_3")]
  public static extern IntPtr calculateCellId__SWIG_3(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Multiply__SWIG_9")]
  public static extern IntPtr Multiply__SWIG_9(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Multiply__SWIG_10")]
  public static extern IntPtr Multiply__SWIG_10(double jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UIntMax_get")]
  public static extern uint UIntMax_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_equivalent__SWIG_12")]
  public static extern bool equivalent__SWIG_12(HandleRef jarg1, HandleRef jarg2, double jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_equivalent__SWIG_13")]
  public static extern bool equivalent__SWIG_13(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Multiply__SWIG_11")]
  public static extern IntPtr Multiply__SWIG_11(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_getAngle")]
  public static extern double getAngle(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_addSecondaryConstraints1DOF")]
  public static extern void addSecondaryConstraints1DOF(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_addSecondaryConstraints2DOF")]
  public static extern void addSecondaryConstraints2DOF(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_logDebug")]
  public static extern void logDebug(string jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_logInfo")]
  public static extern void logInfo(string jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_logWarning")]
  public static extern void logWarning(string jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_logError")]
  public static extern void logError(string jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_getSolveGroup")]
  public static extern IntPtr getSolveGroup(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_CALC_VERSION")]
  public static extern uint AGX_CALC_VERSION(byte jarg1, byte jarg2, byte jarg3, byte jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt8Max_get")]
  public static extern byte UInt8Max_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_GET_VERSION")]
  public static extern uint AGX_GET_VERSION();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_AGX_CONVERT_VERSION")]
  public static extern void AGX_CONVERT_VERSION(uint jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxGetVersion")]
  public static extern string agxGetVersion(bool jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxGetGenerationVersion")]
  public static extern byte agxGetGenerationVersion();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxGetMajorVersion")]
  public static extern byte agxGetMajorVersion();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxGetMinorVersion")]
  public static extern byte agxGetMinorVersion();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxGetPatchVersion")]
  public static extern byte agxGetPatchVersion();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxGetRevision")]
  public static extern ushort agxGetRevision();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxGetLibraryName")]
  public static extern string agxGetLibraryName();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxGetCompanyName")]
  public static extern string agxGetCompanyName();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxGetBuildDate")]
  public static extern string agxGetBuildDate();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxGetBuildTime")]
  public static extern string agxGetBuildTime();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxGetBuildType")]
  public static extern string agxGetBuildType();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt16Max_get")]
  public static extern ushort UInt16Max_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxGetCppBuildFlags")]
  public static extern string agxGetCppBuildFlags();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxGetCBuildFlags")]
  public static extern string agxGetCBuildFlags();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_agxGetSerializationVersion")]
  public static extern ushort agxGetSerializationVersion();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_convertSpringConstantToCompliance")]
  public static extern double convertSpringConstantToCompliance(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_convertComplianceToSpringConstant")]
  public static extern double convertComplianceToSpringConstant(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_convertElasticityToCompliance")]
  public static extern double convertElasticityToCompliance(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_convertComplianceToElasticity")]
  public static extern double convertComplianceToElasticity(double jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_convertDampingCoefficientToSpookDamping")]
  public static extern double convertDampingCoefficientToSpookDamping(double jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_convertSpookDampingToDampingCoefficient")]
  public static extern double convertSpookDampingToDampingCoefficient(double jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt32Max_get")]
  public static extern uint UInt32Max_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_UInt64Max_get")]
  public static extern ulong UInt64Max_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_IntMax_get")]
  public static extern int IntMax_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Int8Max_get")]
  public static extern sbyte Int8Max_get();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Int16Max_get")]
  public static extern short Int16Max_get();
}

}

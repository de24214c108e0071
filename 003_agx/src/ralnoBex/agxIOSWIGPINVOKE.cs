/*
 * Declares the native entry points used to look up an environment, manage file path lists, drive
 * an exporter, read meshes and read or write files, all as static extern methods bound by export
 * name to telvaVoRuntime.dll. An object goes into native code as a HandleRef, which pairs the
 * managed wrapper with its native address, and an object comes back as a raw IntPtr that the
 * calling wrapper must wrap itself. Text arguments are byte arrays handed over as they are, with
 * no string conversion on this side. Each binding resolves at its first call, so a missing DLL or
 * export shows up then as DllNotFoundException or EntryPointNotFoundException.
 */
using System;
using System.Runtime.InteropServices;

namespace ralnoBex {

internal partial class agxIOSWIGPINVOKE : agx.SWIGPINVOKEBase {
  /// <summary>
  /// The static field initializers create one of each helper for this class and keep it for the
  /// life of the type; being protected, the fields are also reachable from code in derived classes.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// The SWIGUpcast exports take a raw pointer to a derived native object and return the pointer
  /// native code uses for its base class. The returned address can differ from the input, so a
  /// wrapper that needs the base view must keep the returned value rather than reuse its own
  /// pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Environment_SWIGUpcast")]
  public static extern IntPtr Environment_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Passing a HandleRef keeps the managed wrapper reachable until this native delete returns, so
  /// the wrapper cannot be collected and finalized partway through the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_Environment")]
  public static extern void delete_Environment(HandleRef jarg1);

  /// <summary>
  /// Takes no handle and returns a native address, so native code alone decides which Environment
  /// object that address refers to.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Environment_instance")]
  public static extern IntPtr Environment_instance();

  /// <summary>
  /// The two getFilePath forms are separate exports. The _0 form carries an int and the _1 form
  /// does not, so leaving the argument out means calling the other export, not passing a
  /// placeholder value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Environment_getFilePath__SWIG_0")]
  public static extern IntPtr Environment_getFilePath__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Environment_getFilePath__SWIG_1")]
  public static extern IntPtr Environment_getFilePath__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// A byte array argument is pinned for the length of the call and passed as a pointer to its
  /// first element. Native code sees only those bytes, so the caller chooses the encoding and adds
  /// any terminator the native side reads up to.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Environment_findComponent")]
  public static extern IntPtr Environment_findComponent(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// A bool result uses default P/Invoke marshalling: a four-byte value in which any non-zero
  /// result reads as true.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Environment_setupFromRegistry")]
  public static extern bool Environment_setupFromRegistry(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_FileExtension")]
  public static extern void delete_FileExtension(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_FileExtension")]
  public static extern IntPtr new_FileExtension();

  /// <summary>
  /// The set, add, remove, push-back and push-front path calls all take a container handle and a
  /// byte array and return void, so none of them reports an outcome through a return value.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FilePathContainer_setFilePath")]
  public static extern void FilePathContainer_setFilePath(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FilePathContainer_addFilePath")]
  public static extern void FilePathContainer_addFilePath(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FilePathContainer_removeFilePath")]
  public static extern void FilePathContainer_removeFilePath(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FilePathContainer_pushbackPath")]
  public static extern void FilePathContainer_pushbackPath(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FilePathContainer_pushfrontPath")]
  public static extern void FilePathContainer_pushfrontPath(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FilePathContainer_getFilePathList__SWIG_0")]
  public static extern IntPtr FilePathContainer_getFilePathList__SWIG_0(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FilePathContainer_find")]
  public static extern IntPtr FilePathContainer_find(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_FilePathContainer")]
  public static extern void delete_FilePathContainer(HandleRef jarg1);

  /// <summary>
  /// The container has two constructor exports, _0 taking nothing and _1 taking a byte array. Both
  /// return the new object's address for the caller to wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_FilePathContainer__SWIG_0")]
  public static extern IntPtr new_FilePathContainer__SWIG_0();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_FilePathContainer__SWIG_1")]
  public static extern IntPtr new_FilePathContainer__SWIG_1(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FilePathContainer_clear")]
  public static extern void FilePathContainer_clear(HandleRef jarg1);

  /// <summary>
  /// The three setFilePathList exports drop trailing arguments in turn, from bytes, bool, bytes to
  /// bytes, bool to bytes alone. A managed overload picks its variant only by which export name it
  /// calls.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FilePathContainer_setFilePathList__SWIG_0")]
  public static extern void FilePathContainer_setFilePathList__SWIG_0(HandleRef jarg1, byte[] jarg2, bool jarg3, byte[] jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FilePathContainer_setFilePathList__SWIG_1")]
  public static extern void FilePathContainer_setFilePathList__SWIG_1(HandleRef jarg1, byte[] jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FilePathContainer_setFilePathList__SWIG_2")]
  public static extern void FilePathContainer_setFilePathList__SWIG_2(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FilePathContainer_setFromEnvironmentVariable__SWIG_0")]
  public static extern bool FilePathContainer_setFromEnvironmentVariable__SWIG_0(HandleRef jarg1, byte[] jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FilePathContainer_setFromEnvironmentVariable__SWIG_1")]
  public static extern bool FilePathContainer_setFromEnvironmentVariable__SWIG_1(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// The index crosses as an unsigned 32-bit value, so a negative managed int cast to it arrives as
  /// a huge index; for example, (uint)-1 is 4294967295.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_getBody")]
  public static extern IntPtr KeyshotExporter_getBody(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_setTimeMultiplier__SWIG_0")]
  public static extern void KeyshotExporter_setTimeMultiplier__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_setTimeMultiplier__SWIG_1")]
  public static extern void KeyshotExporter_setTimeMultiplier__SWIG_1(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_getTimeMultiplier")]
  public static extern double KeyshotExporter_getTimeMultiplier(HandleRef jarg1);

  /// <summary>
  /// The last camera argument is a float, so a double from managed code narrows to single precision
  /// before the call.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_setCamera")]
  public static extern void KeyshotExporter_setCamera(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, float jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_setFps")]
  public static extern void KeyshotExporter_setFps(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_getFps")]
  public static extern uint KeyshotExporter_getFps(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_setImage")]
  public static extern void KeyshotExporter_setImage(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// addMesh takes eight handles, and each HandleRef keeps its own wrapper alive only until the
  /// call returns. A HandleRef built around IntPtr.Zero passes a null address straight through.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_addMesh")]
  public static extern bool KeyshotExporter_addMesh(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, HandleRef jarg8);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_addSpheres")]
  public static extern bool KeyshotExporter_addSpheres(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_writeParticleShadingMaterial")]
  public static extern bool KeyshotExporter_writeParticleShadingMaterial(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_SWIGUpcast")]
  public static extern IntPtr KeyshotExporter_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Takes only a byte array and no exporter handle, so it works without an instance and returns a
  /// native address for the caller to wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_parseKeyshotMaterial")]
  public static extern IntPtr KeyshotExporter_parseKeyshotMaterial(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_KeyshotExporter")]
  public static extern void delete_KeyshotExporter(HandleRef jarg1);

  /// <summary>
  /// The exporter's _0 constructor takes a bool and _1 takes nothing; each is its own export.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_KeyshotExporter__SWIG_0")]
  public static extern IntPtr new_KeyshotExporter__SWIG_0(bool jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_KeyshotExporter__SWIG_1")]
  public static extern IntPtr new_KeyshotExporter__SWIG_1();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_open")]
  public static extern bool KeyshotExporter_open(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// The two connectToJournal exports differ only by the trailing int. Both pass two independent
  /// byte arrays whose encoding the caller chooses.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_connectToJournal__SWIG_0")]
  public static extern bool KeyshotExporter_connectToJournal__SWIG_0(HandleRef jarg1, byte[] jarg2, byte[] jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_connectToJournal__SWIG_1")]
  public static extern bool KeyshotExporter_connectToJournal__SWIG_1(HandleRef jarg1, byte[] jarg2, byte[] jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_getNumParticles")]
  public static extern uint KeyshotExporter_getNumParticles(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_getParticleSystem")]
  public static extern IntPtr KeyshotExporter_getParticleSystem(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_KeyshotExporter_getNumBodies")]
  public static extern uint KeyshotExporter_getNumBodies(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeshReader_SWIGUpcast")]
  public static extern IntPtr MeshReader_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MeshReader")]
  public static extern IntPtr new_MeshReader();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeshReader_readFile")]
  public static extern uint MeshReader_readFile(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// The byte array and the int travel as separate arguments. Nothing in this binding ties the int
  /// to the array's Length, so the caller must keep the two consistent.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeshReader_readString")]
  public static extern uint MeshReader_readString(HandleRef jarg1, byte[] jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeshReader_getVertices")]
  public static extern IntPtr MeshReader_getVertices(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeshReader_getIndices")]
  public static extern IntPtr MeshReader_getIndices(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeshReader_getNormals")]
  public static extern IntPtr MeshReader_getNormals(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeshReader_getNumTriangles")]
  public static extern uint MeshReader_getNumTriangles(HandleRef jarg1);

  /// <summary>
  /// MeshReaderOBJ has its own readFile and readString exports apart from MeshReader's. Which one
  /// runs is fixed by the managed method that calls it, and this layer does no dispatch on the
  /// handle's type.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeshReaderOBJ_SWIGUpcast")]
  public static extern IntPtr MeshReaderOBJ_SWIGUpcast(IntPtr jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_MeshReaderOBJ")]
  public static extern IntPtr new_MeshReaderOBJ();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeshReaderOBJ_readFile")]
  public static extern uint MeshReaderOBJ_readFile(HandleRef jarg1, byte[] jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeshReaderOBJ_readString__SWIG_0")]
  public static extern uint MeshReaderOBJ_readString__SWIG_0(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// The _1_0 suffix is part of the export name and has to match the native symbol exactly; a
  /// mismatch only fails at first call, with EntryPointNotFoundException.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_MeshReaderOBJ_readString__SWIG_1_0")]
  public static extern uint MeshReaderOBJ_readString__SWIG_1_0(HandleRef jarg1, byte[] jarg2, int jarg3);

  /// <summary>
  /// These free readFile functions take a byte array first and no object handle. _0 through _3 each
  /// drop one trailing argument: first the uint, then the int, then a handle.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_readFile__SWIG_0")]
  public static extern bool readFile__SWIG_0(byte[] jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4, uint jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_readFile__SWIG_1")]
  public static extern bool readFile__SWIG_1(byte[] jarg1, HandleRef jarg2, HandleRef jarg3, int jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_readFile__SWIG_2")]
  public static extern bool readFile__SWIG_2(byte[] jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_readFile__SWIG_3")]
  public static extern bool readFile__SWIG_3(byte[] jarg1, HandleRef jarg2);

  /// <summary>
  /// writeFile _0 through _5 shed trailing arguments the same way, from two doubles down to a
  /// single handle, and each form is its own export.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_writeFile__SWIG_0")]
  public static extern bool writeFile__SWIG_0(byte[] jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6, double jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_writeFile__SWIG_1")]
  public static extern bool writeFile__SWIG_1(byte[] jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_writeFile__SWIG_2")]
  public static extern bool writeFile__SWIG_2(byte[] jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_writeFile__SWIG_3")]
  public static extern bool writeFile__SWIG_3(byte[] jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_writeFile__SWIG_4")]
  public static extern bool writeFile__SWIG_4(byte[] jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_writeFile__SWIG_5")]
  public static extern bool writeFile__SWIG_5(byte[] jarg1, HandleRef jarg2);
}

}

/*
 * Declares the native entry points behind the agxOSG wrappers: an FBX writer for meshes and
 * animation steps, graphics nodes with material and texture settings, and a graphics window with
 * visual lookup and simulation selection. It also covers scene groups, nodes and transforms, plus
 * script execution and file reading. Each member is a direct P/Invoke into one native runtime
 * library. Object arguments travel as HandleRef, so the managed wrapper stays alive until the call
 * returns, and object results come back as raw IntPtr for the caller to wrap. Overloads carry a
 * __SWIG_n suffix and map to separate native exports.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

internal partial class agxOSGSWIGPINVOKE : agx.SWIGPINVOKEBase {
  /// <summary>
  /// Exception and string helper instances, created once when the type's static fields are
  /// initialized.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// addMesh overload 2 is overload 1 without its last handle: the writer, a uint and five handles.
  /// bool results use the default 4-byte BOOL marshaling, so the native side must return that size.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FBXWriter_addMesh__SWIG_2")]
  public static extern bool FBXWriter_addMesh__SWIG_2(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FBXWriter_writeToFile")]
  public static extern bool FBXWriter_writeToFile(HandleRef jarg1);

  /// <summary>
  /// Turns a writer pointer into its base-class pointer. Wrappers pass the result to their base
  /// constructor and keep the original, as the agxModel classes do.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FBXWriter_SWIGUpcast")]
  public static extern IntPtr FBXWriter_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// byte[] arguments hand over raw bytes that the caller has already prepared, unlike the string
  /// arguments further down, which the runtime marshals. Overload 1 takes no argument.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_FBXWriter__SWIG_0")]
  public static extern IntPtr new_FBXWriter__SWIG_0(byte[] jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_FBXWriter__SWIG_1")]
  public static extern IntPtr new_FBXWriter__SWIG_1();

  /// <summary>
  /// The connect and disconnect calls return a bool from the native side, and nothing in this
  /// declaration checks it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FBXWriter_connectToSimulation")]
  public static extern bool FBXWriter_connectToSimulation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FBXWriter_connectToJournal")]
  public static extern bool FBXWriter_connectToJournal(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Unlike addMesh overloads 1 and 2, which start with a uint, overload 0 takes two byte[]
  /// arguments and one handle after the writer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FBXWriter_addMesh__SWIG_0")]
  public static extern bool FBXWriter_addMesh__SWIG_0(HandleRef jarg1, byte[] jarg2, byte[] jarg3, HandleRef jarg4);

  /// <summary>
  /// Takes a byte[], a double passed by value and a handle after the writer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FBXWriter_addAnimationStepForMesh")]
  public static extern bool FBXWriter_addAnimationStepForMesh(HandleRef jarg1, byte[] jarg2, double jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FBXWriter_disconnectFromSimulation")]
  public static extern bool FBXWriter_disconnectFromSimulation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FBXWriter_clearNode")]
  public static extern bool FBXWriter_clearNode(HandleRef jarg1, uint jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_FBXWriter_addMesh__SWIG_1")]
  public static extern bool FBXWriter_addMesh__SWIG_1(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, HandleRef jarg7, HandleRef jarg8);

  /// <summary>
  /// Colors are passed as handles to native objects, while shininess and alpha below are passed as
  /// 32-bit floats.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsNode_setSpecularColor")]
  public static extern void GraphicsNode_setSpecularColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsNode_setShininess")]
  public static extern void GraphicsNode_setShininess(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsNode_setAmbientColor")]
  public static extern void GraphicsNode_setAmbientColor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsNode_setAlpha")]
  public static extern void GraphicsNode_setAlpha(HandleRef jarg1, float jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsNode_setDiffuseColor")]
  public static extern void GraphicsNode_setDiffuseColor(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Destroys the native node behind the handle, so that pointer must not be passed to any other
  /// entry point afterward.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GraphicsNode")]
  public static extern void delete_GraphicsNode(HandleRef jarg1);

  /// <summary>
  /// Unlike the other constructors here, the node constructor takes one handle argument.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GraphicsNode")]
  public static extern IntPtr new_GraphicsNode(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsNode_getNode")]
  public static extern IntPtr GraphicsNode_getNode(HandleRef jarg1);

  /// <summary>
  /// setTexture overloads 0 to 4 form a chain in which each drops the last parameter of the one
  /// before. It goes from six arguments down to the node and the byte[] alone, and the entry point
  /// called fixes how many are sent.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsNode_setTexture__SWIG_0")]
  public static extern bool GraphicsNode_setTexture__SWIG_0(HandleRef jarg1, byte[] jarg2, bool jarg3, HandleRef jarg4, float jarg5, float jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsNode_setTexture__SWIG_1")]
  public static extern bool GraphicsNode_setTexture__SWIG_1(HandleRef jarg1, byte[] jarg2, bool jarg3, HandleRef jarg4, float jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsNode_setTexture__SWIG_2")]
  public static extern bool GraphicsNode_setTexture__SWIG_2(HandleRef jarg1, byte[] jarg2, bool jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsNode_setTexture__SWIG_3")]
  public static extern bool GraphicsNode_setTexture__SWIG_3(HandleRef jarg1, byte[] jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsNode_setTexture__SWIG_4")]
  public static extern bool GraphicsNode_setTexture__SWIG_4(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// getOrCreateVisual overloads 0 and 1 have the same managed signature, so only the entry point
  /// decides which native overload runs. HandleRef is untyped, so passing the wrong kind of object
  /// is not caught at compile time.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsWindow_getOrCreateVisual__SWIG_0")]
  public static extern IntPtr GraphicsWindow_getOrCreateVisual__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Like overload 0 further down, this getVisual overload takes two handles, and the second must
  /// match the type this native overload expects.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsWindow_getVisual__SWIG_1")]
  public static extern IntPtr GraphicsWindow_getVisual__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsWindow_getOrCreateVisual__SWIG_1")]
  public static extern IntPtr GraphicsWindow_getOrCreateVisual__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_delete_GraphicsWindow")]
  public static extern void delete_GraphicsWindow(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_GraphicsWindow")]
  public static extern IntPtr new_GraphicsWindow();

  /// <summary>
  /// init overload 1 is overload 0 without the final int. The long and int pass as 64-bit and
  /// 32-bit values.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsWindow_init__SWIG_0")]
  public static extern bool GraphicsWindow_init__SWIG_0(HandleRef jarg1, long jarg2, int jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsWindow_init__SWIG_1")]
  public static extern bool GraphicsWindow_init__SWIG_1(HandleRef jarg1, long jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsWindow_frame")]
  public static extern void GraphicsWindow_frame(HandleRef jarg1);

  /// <summary>
  /// Simulation selection and removal take the simulation as a handle, and getActiveSimulation
  /// below returns a raw pointer.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsWindow_setActiveSimulation")]
  public static extern void GraphicsWindow_setActiveSimulation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsWindow_getActiveSimulation")]
  public static extern IntPtr GraphicsWindow_getActiveSimulation(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsWindow_removeSimulation")]
  public static extern void GraphicsWindow_removeSimulation(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsWindow_getRoot")]
  public static extern IntPtr GraphicsWindow_getRoot(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsWindow_fitSceneIntoView")]
  public static extern void GraphicsWindow_fitSceneIntoView(HandleRef jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_GraphicsWindow_getVisual__SWIG_0")]
  public static extern IntPtr GraphicsWindow_getVisual__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Group")]
  public static extern IntPtr new_Group();

  /// <summary>
  /// Name setters take a managed string that is marshaled as ANSI by default, because no CharSet is
  /// given.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Group_setName")]
  public static extern void Group_setName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Both addChild overloads take two handles, so the export called decides which native argument
  /// type the child must have. The same holds for Transform_addChild.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Group_addChild__SWIG_0")]
  public static extern bool Group_addChild__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Group_addChild__SWIG_1")]
  public static extern bool Group_addChild__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Node")]
  public static extern IntPtr new_Node();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Node_setName")]
  public static extern void Node_setName(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_new_Transform")]
  public static extern IntPtr new_Transform();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Transform_setName")]
  public static extern void Transform_setName(HandleRef jarg1, string jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Transform_addChild__SWIG_0")]
  public static extern bool Transform_addChild__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Transform_addChild__SWIG_1")]
  public static extern bool Transform_addChild__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The matrix and scale pass as handles to native objects, not as value copies.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Transform_setMatrix")]
  public static extern void Transform_setMatrix(HandleRef jarg1, HandleRef jarg2);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_Transform_setScale")]
  public static extern void Transform_setScale(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The native side writes a string through jarg6, which the marshaler turns into the managed out
  /// string. The bool return is separate from it.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_executeScriptString")]
  public static extern bool executeScriptString(string jarg1, string jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, out string jarg6);

  /// <summary>
  /// readNodeFile overloads: 1 takes only the string, 0 adds a bool, 3 adds a handle, and 2 adds a
  /// handle and a bool. Each returns a raw pointer for the caller to wrap.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_readNodeFile__SWIG_0")]
  public static extern IntPtr readNodeFile__SWIG_0(string jarg1, bool jarg2);

  /// <summary>
  /// The marshaler copies the returned native string into a new managed string.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_readScriptError")]
  public static extern string readScriptError();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_resetScriptError")]
  public static extern void resetScriptError();

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_readNodeFile__SWIG_1")]
  public static extern IntPtr readNodeFile__SWIG_1(string jarg1);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_readNodeFile__SWIG_2")]
  public static extern IntPtr readNodeFile__SWIG_2(string jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_readNodeFile__SWIG_3")]
  public static extern IntPtr readNodeFile__SWIG_3(string jarg1, HandleRef jarg2);

  /// <summary>
  /// readFile_osg overloads 0 to 6 form a chain. Overload 0 takes nine arguments, each later one
  /// drops the last, and overload 6 keeps only the string and two handles.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_readFile_osg__SWIG_0")]
  public static extern bool readFile_osg__SWIG_0(string jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6, bool jarg7, int jarg8, uint jarg9);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_readFile_osg__SWIG_1")]
  public static extern bool readFile_osg__SWIG_1(string jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6, bool jarg7, int jarg8);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_readFile_osg__SWIG_2")]
  public static extern bool readFile_osg__SWIG_2(string jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6, bool jarg7);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_readFile_osg__SWIG_3")]
  public static extern bool readFile_osg__SWIG_3(string jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_readFile_osg__SWIG_4")]
  public static extern bool readFile_osg__SWIG_4(string jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_readFile_osg__SWIG_5")]
  public static extern bool readFile_osg__SWIG_5(string jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_readFile_osg__SWIG_6")]
  public static extern bool readFile_osg__SWIG_6(string jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Same shape as executeScriptString without the out string: two strings and three handles,
  /// returning a bool.
  /// </summary>
  [DllImport("telvaVoRuntime.dll", EntryPoint="CSharp_executeScript")]
  public static extern bool executeScript(string jarg1, string jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
}

}

/*
 * Static helpers that connect SpaceClaim documents and windows with AgX simulation objects and
 * with the add-in's own wrapper types. They load packed image resources, copy directory trees,
 * report status messages that can locate an object in the tree, and pick display colors from the
 * AgX color table. They also marshal calls onto the UI thread and select the SpaceClaim
 * counterparts of AgX geometries, bodies and constraints by going through SimulationData custom
 * objects and wrappers. Further helpers compute segment-to-segment distances, provide null- and
 * deletion-aware IsValid extensions, and give shortcuts to the active window. The only shared
 * state is the static Random used by GetRandomColor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Media.Imaging;

using agx;
using SC = SpaceClaim.Api.V14;
using SC_Geometry = SpaceClaim.Api.V14.Geometry;
using System.IO;
using SelsaTo.Wrappers.V1;

namespace SelsaTo
{
  public static class SpaceClaimUtils
  {
    #region Some generic UI functions

    public static System.Windows.Media.ImageSource GetResourceImage(string imageName, string path)
    {
      System.Reflection.Assembly currentAssembly = System.Reflection.Assembly.GetExecutingAssembly();
      string currentAssemblyName = currentAssembly.GetName().Name;
      Uri uriSource = new Uri(@"pack://application:,,,/" + currentAssemblyName + ";component/Resources" + "/images/" + path + imageName, UriKind.RelativeOrAbsolute);
      return BitmapFrame.Create(uriSource);
    }

    #endregion

    #region Some FileHandling
    /// <summary>
    /// Returns false right away when the source directory is missing, and false again if any
    /// recursive copy of a subdirectory reports false. In all other cases it returns true.
    /// </summary>
    public static bool DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs = true)
    {
      DirectoryInfo dir = new DirectoryInfo(sourceDirName);
      // Despite its name, this flag means success. It starts true and turns false only when a
      // recursive call fails.
      bool error = true;

      if (!dir.Exists)
      {
        return false;
      }

      // Get the subdirectories for the specified directory.
      DirectoryInfo[] dirs = dir.GetDirectories();

      // If the destination directory doesn't exist, create it. 
      if (!Directory.Exists(destDirName))
      {
        Directory.CreateDirectory(destDirName);
      }

      // Get the files in the directory and copy them to the new location.
      FileInfo[] files = dir.GetFiles();
      foreach (FileInfo file in files)
      {
        string tempPath = Path.Combine(destDirName, file.Name);
        // Overwrite is false, so a file that already exists at the destination makes CopyTo throw
        // an IOException instead of being replaced.
        file.CopyTo(tempPath, false);
      }


      // If copying subdirectories, copy them and their contents to new location. 
      if (copySubDirs)
      {
        foreach (DirectoryInfo subdir in dirs)
        {
          string tempPath = Path.Combine(destDirName, subdir.Name);
          // The recursion passes copySubDirs along, so every nested level is copied and a failure
          // deep in the tree is passed up through each caller.
          if (!DirectoryCopy(subdir.FullName, tempPath, copySubDirs))
            error = false;
        }
      }

      return error;

    }
    #endregion

    #region Report Doc Object
    public static void ReportDocObj(this SimulationController controller, DesignBodyMesh bodyMesh, SC.StatusMessageType messageType, string format, params object[] args)
    {
      ReportDocObj(controller, bodyMesh.DocObject, messageType, format, args);
    }

    /// <summary>
    /// Writes the message to the log at the level that matches messageType, then shows it in
    /// SpaceClaim. When a document object is given, a task is attached that locates the object in
    /// the tree.
    /// </summary>
    public static void ReportDocObj(this SimulationController controller, SC.IDocObject docObj, SC.StatusMessageType messageType, string format, params object[] args)
    {
      // The text is formatted once and reused for both the log and the status message.
      string text = Logger.SafeFormat(format, args);

      // Write info to log system file
      if (messageType == SC.StatusMessageType.Error) Logger.Error(controller, "ReportSolid: " + text);
      else if (messageType == SC.StatusMessageType.Warning) Logger.Warning(controller, "ReportSolid: " + text);
      else Logger.Info(controller, "ReportSolid: " + text);

      // Report in SpaceClaim in a nice way
      if (docObj != null)
      {
        SC.Task task = new SC.Task(delegate
        {
          // docObj is captured by the delegate and checked again when the task runs, so a deleted
          // object is not selected.
          if (docObj.IsValid())
          {
            SC.Window.ActiveWindow.ActiveContext.SingleSelection = docObj;
            SC.Command.Execute("LocateInTree");
          }
        });
        SC.Application.ReportStatus(text, messageType, task);
      }
      else
      {
        SC.Application.ReportStatus(text, messageType, null);
      }
    }

    #endregion

    #region Get color

    private static Random rand = new Random();

    public static System.Drawing.Color GetColorFromScale(System.Drawing.Color beginColor, System.Drawing.Color endColor, double scale)
    {
      // The scale is limited to 0..1 so the interpolated channels stay between the two colors.
      scale = PhysicsUtils.Clamp(scale, 0, 1);
      int deltaA = endColor.A - beginColor.A;
      int deltaR = endColor.R - beginColor.R;
      int deltaG = endColor.G - beginColor.G;
      int deltaB = endColor.B - beginColor.B;

      // Each channel is interpolated linearly and then truncated by the int cast. For example,
      // with begin R=0, end R=255 and scale 0.5, the result is 0+127.5, truncated to R=127.
      return System.Drawing.Color.FromArgb(
      (int)(beginColor.A + (deltaA * scale)),
      (int)(beginColor.R + (deltaR * scale)),
      (int)(beginColor.G + (deltaG * scale)),
      (int)(beginColor.B + (deltaB * scale))
      );
    }

    /// <summary>
    /// Passes an empty used list, so only the saturation filter can make it skip indices.
    /// </summary>
    public static System.Drawing.Color GetColorFromTable(uint i)
    {
      List<uint> usedValues = new List<uint>();
      uint used;
      return GetColorFromTable(i, out used, usedValues);
    }

    /// <summary>
    /// Starts at table index i and moves forward one index at a time, recursively, past colors with
    /// HSV saturation below 0.1 or indices already in usedValues. For example, if indices 3 and 4
    /// are in usedValues, a call with i=3 returns color 5 with used=5. The method does not add used
    /// to usedValues itself.
    /// </summary>
    public static System.Drawing.Color GetColorFromTable(uint i, out uint used, ICollection<uint> usedValues)
    {
      agxRender.Color color = agxRender.Color.getColor(i);
      // Disallow colors with low saturation or already used colors
      if (color.asHSV()[1] < 0.1 || usedValues.Contains(i))
      {
        return GetColorFromTable(i + 1, out used, usedValues);
      }

      used = i;
      // AgX color channels are in 0..1 and are scaled to 0..255. Alpha is forced to fully opaque.
      return System.Drawing.Color.FromArgb(255, (int)(color.r() * 255), (int)(color.g() * 255), (int)(color.b() * 255));
    }

    public static System.Drawing.Color GetRandomColor()
    {
      int colorLimit = (int)agxRender.Color.getNumColors();
      // Random.Next has an exclusive upper bound, so colPos lies in 0..colorLimit-2.
      int colPos = rand.Next(0, colorLimit - 1);
      agxRender.Color color = agxRender.Color.getColor((uint)colPos);

      // The three-argument FromArgb overload produces an opaque color.
      return System.Drawing.Color.FromArgb((int)(color.r() * 255), (int)(color.g() * 255), (int)(color.b() * 255));
    }

    #endregion

    #region Internal validity functions

    public static void removeDeadObjectsFromList(ref List<SC.ICustomObject> list)
    {
      // Removes, in place, every custom object whose IsValid returns false.
      list.RemoveAll(cObj => { return !cObj.IsValid(); });
    }


    #endregion

    #region ActiveX Utils

    /// <summary>
    /// Chooses how a segment parameter is treated in ClosestDistanceBetweenLineSegs. Segments
    /// limits it to 0..1 (between the endpoints), while Infinite leaves it unbounded, so the input
    /// acts as a full line.
    /// </summary>
    public enum MatchOption
    {
      Segments,
      Infinite
    }

    #endregion

    #region Tool Handling

    public static void DisableTool()
    {
      // Leaving the current tool is done by running the standard Select command.
      SC.Command.GetCommand("Select").Execute();
    }

    /// <summary>
    /// Runs the task inside a write block with the given name, which SpaceClaim requires for
    /// document changes.
    /// </summary>
    public static void ExecuteTask(string blockName, SC.Task task, bool fromApplyLoop = false)
    {
      SC.WriteBlock.ExecuteTask(blockName, task);
    }

    public static void AppendTask(SC.Task task, bool fromApplyLoop = false)
    {
      SC.WriteBlock.AppendTask(task);
    }

    #endregion

    #region InvokeStuff

    /// <summary>
    /// Uses the first open WinForms form as the UI-thread target. If no form is open, the method is
    /// not called at all. Otherwise it is posted asynchronously when the caller is on another
    /// thread, or run synchronously right away.
    /// </summary>
    public static void BeginInvokeIfNeeded(Delegate method, params object[] args)
    {
      if (System.Windows.Forms.Application.OpenForms.Count > 0)
      {
        if (System.Windows.Forms.Application.OpenForms[0].InvokeRequired)
        {
          BeginInvoke(method, args);
        }
        else
        {
          method.DynamicInvoke(args);
        }
      }
    }

    public static void BeginInvoke(Delegate method, params object[] args)
    {
      if (System.Windows.Forms.Application.OpenForms.Count > 0)
      {
        System.Windows.Forms.Application.OpenForms[0].BeginInvoke(method, args);
      }
    }

    #endregion

    #region Selection helpers

    /// <summary>
    /// Each AgX geometry is mapped to its custom object and then to its GeometryWrapper. If any
    /// single geometry has no mapping, the method returns without changing the selection. Wrappers
    /// whose body or mesh is no longer valid are only skipped.
    /// </summary>
    public static void SelectSolidBasedOnAgXGeometry(SimulationController controller, List<agxCollide.Geometry> geometries)
    {
      if (geometries == null || geometries.Count == 0)
        return;

      List<SC.IDocObject> objs = new List<SC.IDocObject>();

      foreach (var geom in geometries)
      {
        SC.ICustomObject cObj = controller.SimulationData.GetGeometryCustomObject(geom);
        if (cObj == null)
          return;

        GeometryWrapper gWrapper = GeometryWrapper.GetWrapper(cObj.Master);
        if (gWrapper == null)
          return;

        if (gWrapper.DesignBodyMesh.IsValid())
          objs.Add(gWrapper.DesignBodyMesh.DocObject);
      }

      // All collected objects are selected at once, and then LocateInTree reveals them in the
      // structure tree.
      SC.Window.ActiveWindow.ActiveContext.Selection = objs;
      SC.Command.Execute("LocateInTree");
    }

    /// <summary>
    /// Follows the chain from the AgX body to its custom object, then to its RigidBodyWrapper, then
    /// to its Subject. It stops silently at the first missing link.
    /// </summary>
    public static void SelectRigidBodyBasedOnAgXRigidBody(SimulationController controller, RigidBody body)
    {
      if (body == null)
        return;

      SC.ICustomObject cObj = controller.SimulationData.GetRigidBodyCustomObject(body);
      if (cObj == null)
        return;

      RigidBodyWrapper rbWrapper = RigidBodyWrapper.GetWrapper(cObj.Master);
      if (rbWrapper == null)
        return;

      SC.Window.ActiveWindow.ActiveContext.SingleSelection = rbWrapper.Subject;
      SC.Command.Execute("SelsaTo.LocateInTree");
    }

    /// <summary>
    /// Same lookup chain as for rigid bodies, but through ConstraintWrapper, so the joint's Subject
    /// ends up selected.
    /// </summary>
    public static void SelectJointBasedOnAgXConstraint(SimulationController controller, Constraint constraint)
    {
      if (constraint == null)
        return;

      SC.ICustomObject cObj = controller.SimulationData.GetConstraintCustomObject(constraint);
      if (cObj == null)
        return;

      ConstraintWrapper cWrapper = ConstraintWrapper.GetWrapper(cObj.Master);
      if (cWrapper == null)
        return;

      SC.Window.ActiveWindow.ActiveContext.SingleSelection = cWrapper.Subject;
      SC.Command.Execute("SelsaTo.LocateInTree");
    }

    #endregion

    #region Math

    /// <summary>
    /// Method for calculating the smallest distance between two line segments.
    /// The function is from Christer Ericson's bible Real Time Collision Detection, page 148.
    /// <para>stPointA: Start point of segment A</para>
    /// <para>enPointA: End point of segment A</para>
    /// <para>stPointB: Start point of segment B</para>
    /// <para>enPointB: End point of segment B</para>
    /// <returns>a double containing the smallest distance</returns>
    /// </summary>
    public static double ClosestDistanceBetweenLineSegs(SC_Geometry.Point stPointA, SC_Geometry.Point enPointA, SC_Geometry.Point stPointB, SC_Geometry.Point enPointB, MatchOption optionsA, MatchOption optionsB)
    {
      SC_Geometry.Point lineAPoint;
      SC_Geometry.Point lineBPoint;
      return ClosestDistanceBetweenLineSegs(stPointA, enPointA, stPointB, enPointB, optionsA, optionsB, out lineAPoint, out lineBPoint);
    }

    /// <summary>
    /// Method for calculating the smallest distance between two line segments.
    /// The function is from Christer Ericson's bible Real Time Collision Detection, page 148.
    /// <para>stPointA: Start point of segment A</para>
    /// <para>enPointA: End point of segment A</para>
    /// <para>stPointB: Start point of segment B</para>
    /// <para>enPointB: End point of segment B</para>
    /// <para>lineAPoint: [out] The point on line A with the shortest distance</para>
    /// <para>lineBPoint: [out] The point on line B with the shortest distance</para>
    /// <returns>a double containing the smallest distance</returns>
    /// </summary>
    public static double ClosestDistanceBetweenLineSegs(SC_Geometry.Point stPointA, SC_Geometry.Point enPointA, SC_Geometry.Point stPointB, SC_Geometry.Point enPointB, MatchOption optionsA, MatchOption optionsB, out SC_Geometry.Point lineAPoint, out SC_Geometry.Point lineBPoint)
    {
      // Squared lengths at or below 1e-6 (segment lengths up to 1e-3) count as degenerate, meaning
      // the segment is treated as a point.
      const double EPSILON = 1e-6;

      double s;
      double t;
      // s is the parameter along A and t the parameter along B, so the closest points are stPointA
      // + d1*s and stPointB + d2*t. a and e are the squared lengths of A and B.
      SC_Geometry.Vector d1 = enPointA - stPointA;
      SC_Geometry.Vector d2 = enPointB - stPointB;
      SC_Geometry.Vector r = stPointA - stPointB;
      double a = SC_Geometry.Vector.Dot(d1, d1);
      double e = SC_Geometry.Vector.Dot(d2, d2);
      double f = SC_Geometry.Vector.Dot(d2, r);

      // When both segments shrink to points, the distance is simply the gap between their start
      // points.
      if (a <= EPSILON && e <= EPSILON)
      {
        lineAPoint = stPointA;
        lineBPoint = stPointB;
        return r.Magnitude;
      }

      // If A is a point, s stays 0 and t is the projection of stPointA onto B, limited to 0..1
      // only when B is in Segments mode.
      if (a <= EPSILON)
      {
        s = 0;
        t = f / e;
        if (optionsB == MatchOption.Segments)
        {
          t = PhysicsUtils.Clamp(t, 0, 1);
        }
      }
      else
      {
        double c = SC_Geometry.Vector.Dot(d1, r);

        // If B is a point, t stays 0 and s is the projection of stPointB onto A.
        if (e <= EPSILON)
        {
          t = 0;
          s = -c / a;
          if (optionsA == MatchOption.Segments)
          {
            s = PhysicsUtils.Clamp(s, 0, 1);
          }
        }
        else
        {

          double b = SC_Geometry.Vector.Dot(d1, d2);
          // denom is zero when the directions are parallel. In that case no single closest pair
          // exists, and s=0 is used as the starting point.
          double denom = a * e - b * b;   // Always non-negative

          #region Determine closest/intersect poin on line a and line b

          if (denom != 0)
          {
            // Worked example: A from (0,0,0) to (2,0,0) and B from (1,1,1) to (1,-1,1) give a=4,
            // e=4, b=0, c=-2, f=2 and denom=16. Then s=8/16=0.5, and t=(0+2)/4=0.5 below, so the
            // points are (1,0,0) and (1,0,1) at distance 1.
            s = (b * f - c * e) / denom;
            if (optionsA == MatchOption.Segments)
            {
              s = PhysicsUtils.Clamp(s, 0, 1);
            }
          }
          else
          {
            s = 0;
          }

          #endregion

          // t is the parameter on B closest to the point at s on A.
          t = (b * s + f) / e;

          // When t falls outside B, t is moved to the nearer endpoint (in Segments mode), and s is
          // recomputed as the point on A closest to that endpoint, limited to 0..1.
          if (t < 0)
          {
            if (optionsB == MatchOption.Segments)
              t = 0;
            if (optionsA == MatchOption.Segments)
              s = PhysicsUtils.Clamp(-c / a, 0, 1);
          }
          else if (t > 1)
          {
            if (optionsB == MatchOption.Segments)
              t = 1;

            if (optionsA == MatchOption.Segments)
            {
              s = PhysicsUtils.Clamp((b - c) / a, 0, 1);
            }
          }
        }
      }


      lineAPoint = stPointA + d1 * s;
      lineBPoint = stPointB + d2 * t;

      // The returned distance is the length of the vector between the two closest points, which
      // are also given back through the out parameters.
      SC_Geometry.Vector vec = (lineAPoint - lineBPoint);

      return vec.Magnitude;
    }

    #endregion

    #region Extension Methods
    #region Validity Check

    public static bool IsValid(this SC.Document document)
    {
      return document != null && !document.IsRemoved;
    }

    public static bool IsValid(this SC.IDeletable deletableObject)
    {
      return deletableObject != null && !deletableObject.IsDeleted;
    }

    public static bool IsValid(this SC.Modeler.Topology topology)
    {
      return topology != null && !topology.IsDeleted;

    }

    /// <summary>
    /// Mesh faces, edges and vertices carry no deletion flag, so only a null check is made.
    /// </summary>
    public static bool IsValid(this SC.Modeler.MeshFace face)
    {
      return face != null;
    }

    public static bool IsValid(this SC.Modeler.MeshEdge edge)
    {
      return edge != null;
    }

    public static bool IsValid(this SC.Modeler.MeshVertex vertex)
    {
      return vertex != null;
    }

    /// <summary>
    /// Delegates to whichever underlying object the body-or-mesh union holds. A union that is
    /// neither kind counts as invalid.
    /// </summary>
    public static bool IsValid(this DesignBodyMesh bodyMesh)
    {
      if (bodyMesh == null)
        return false;

      if (bodyMesh.IsDesignBody)
        return bodyMesh.DesignBody.IsValid();
      else if (bodyMesh.IsDesignMesh)
        return bodyMesh.DesignMesh.IsValid();

      return false;
    }

    public static bool IsValid(this DesignBodyMeshFace face)
    {
      if (face == null)
        return false;

      if (face.IsBodyFace)
        return face.BodyFace.IsValid();
      else if (face.IsMeshFace)
        return face.MeshFace.IsValid();

      return false;
    }

    public static bool IsValid(this DesignBodyMeshEdge edge)
    {
      if (edge == null)
        return false;

      if (edge.IsBodyEdge)
        return edge.BodyEdge.IsValid();
      else if (edge.IsMeshEdge)
        return edge.MeshEdge.IsValid();

      return false;
    }

    public static bool IsValid(this DesignBodyMeshVertex vertex)
    {
      if (vertex == null)
        return false;

      if (vertex.IsBodyVertex)
        return vertex.BodyVertex.IsValid();
      else if (vertex.IsMeshVertex)
        return vertex.MeshVertex.IsValid();

      return false;
    }

    /// <summary>
    /// Besides the null and deletion checks, a wrapper is valid only while its Subject also passes
    /// IsValid.
    /// </summary>
    public static bool IsValid<T>(this DynamicsCustomWrapper<T> customWrapper) where T : DynamicsCustomWrapper<T>
    {
      return customWrapper != null && !customWrapper.IsDeleted && customWrapper.Subject.IsValid();
    }
    #endregion

    /// <summary>
    /// Two dictionary hops lead from the component to its sub rigid body wrapper and from there to
    /// the owning rigid body wrapper. It returns null for a null component, a missing key or a null
    /// entry at either hop.
    /// </summary>
    public static RigidBodyWrapper GetRBFromComponent(SC.IComponent comp, DynamicsObjects dos)
    {
      if (comp == null)
        return null;

      if (!dos.ICompToSubRigidBodies.ContainsKey(comp))
        return null;

      SubRigidBodyWrapper subWrapper = dos.ICompToSubRigidBodies[comp];
      if (subWrapper == null)
        return null;

      if (!dos.SubsToRigidBody.ContainsKey(subWrapper))
        return null;

      RigidBodyWrapper rbWrapper = dos.SubsToRigidBody[subWrapper];
      if (rbWrapper == null)
        return null;

      return rbWrapper;
    }
    #region Window Helpers

    /// <summary>
    /// Look in the GlobalContext for current Window and return its active tool
    /// </summary>
    public static SC.Tool ActiveTool
    {
      // Each window shortcut returns null when no window is active, instead of throwing.
      get
      {
        SC.Window window = SC.Window.ActiveWindow;
        return window != null ? window.ActiveTool : null;
      }
    }

    /// <summary>
    /// Look in the GlobalContext for current Window and return its active context
    /// </summary>
    public static SC.InteractionContext ActiveContext
    {
      get
      {
        SC.Window window = SC.Window.ActiveWindow;
        return window != null ? window.ActiveContext : null;
      }
    }

    /// <summary>
    /// Look in the GlobalContext for current Window and return its document
    /// </summary>
    public static SC.Document ActiveDocument
    {
      get
      {
        SC.Window window = SC.Window.ActiveWindow;
        return window != null ? window.Document : null;
      }
    }

    /// <summary>
    /// Look in the GlobalContext for current Window and return its main part
    /// </summary>
    public static SC.IPart ActiveMainPart
    {
      get
      {
        SC.Window window = SC.Window.ActiveWindow;
        // Both the window and its document are checked before MainPart is read.
        return window != null && window.Document != null ? window.Document.MainPart : null;
      }
    }

    /// <summary>
    /// Check if the document is locked, and then automatically tries to jump back to the first frame. 
    /// If the document is still locked the user is warned.
    /// </summary>
    /// <param name="document"></param>
    /// <returns>If the document was locked</returns>
    public static bool CheckAndJumpBackIfLocked(this SC.Document document)
    {
      // A null or removed document is reported as not locked.
      if (document == null || document.IsRemoved)
        return false;


      SimulationController cont = document.TryGetSimulationController();

      bool locked = document.IsLocked;
      if (locked && cont != null)
      {
        // Jumping to frame 0 through the simulation controller is tried first, since a locked
        // document may become editable there.
        cont.JumpToFrame(0, false, true);
      }

      // IsLocked is read again because the jump may have unlocked the document. Only a document
      // that is still locked triggers the warning and the true result.
      locked = document.IsLocked;
      if (locked)
      {
        Logger.WarnUser(document, Properties.Resources.TriedToModifyLockedDocument);
      }

      return locked;
    }

    public static void SetDynamicsTool(this SC.Window window, SC.Tool tool, string toolText)
    {
      // The tool change is queued as a write-block task rather than applied at once.
      SC.WriteBlock.AppendTask(new SC.Task(() =>
      {
        window.SetTool(tool);
      }));
    }

    #endregion

    #region SpaceClaim utils

    /// <summary>
    /// Add this string representation of this material, simple get the material name, unless it does not exists
    /// then return empty string.
    /// </summary>
    /// <param name="material">material to check for name</param>
    public static String NameOrEmptyString(this SC.DocumentMaterial material)
    {
      return material != null ? material.Name : "";
    }
    #endregion

    #region Conversion from one type to another

    public static Vec4 ToVec4(this System.Drawing.Color color)
    {
      // Byte channels 0..255 are scaled to 0..1 and put in R, G, B, A order, which differs from
      // the A-first order of FromArgb. For example, R=255 gives 1.0 and R=128 gives about 0.502.
      Vec4 vec4Color = new Vec4(color.R / 255.0, color.G / 255.0, color.B / 255.0, color.A / 255.0);
      return vec4Color;
    }

    #endregion
    #endregion
  }
}

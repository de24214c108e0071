/*
 * Finds candidate joints between rigid bodies by pairing cylindrical faces on different rigid
 * bodies whose axes line up, then hands the results to a menu panel and an interactive tool.
 * OnExecute prepares the document and takes faces from the current face selection. If those give
 * no result, it takes them from selected or active components instead. The face list then runs
 * through a pipeline: collect cylinder faces, pair them across components whose body-mesh bounding
 * boxes overlap, test each pair with CylindersMatch, and merge matches into AxisInformation
 * entries grouped by rigid-body pair. The command stays checked while m_isDeciding is set or the
 * detection tool is active. Executing it again while checked closes the tool and restores the
 * selection saved before detection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;
using SelsaTo.Gui;
using Math = System.Math;
using SelsaTo.Wrappers.V1;
using Point = SpaceClaim.Api.V14.Geometry.Point;

namespace SelsaTo.Extensibility
{
  /// <summary>
  /// Command capsule whose checked state tracks a running detection or an active
  /// DetectConstraintsTool; its panel tab is created on first execution and reused afterwards.
  /// </summary>
  public class DetectConstraintsCapsule : TranslationCommandCapsule
  {
    /// <summary>
    /// Identifier passed to the base constructor to register the command.
    /// </summary>
    public static string CommandName = "SelsaTo.DetectConstraintsCapsule";

    /// <summary>
    /// Set only between detection finishing and the tool being installed in OnExecute, so OnUpdate
    /// reports the command as checked before DetectConstraintsTool becomes the active tool.
    /// </summary>
    bool m_isDeciding = false;

    /// <summary>
    /// Null until the first execution; afterwards the same tab is re-shown and activated, and
    /// OnUpdate uses a non-null value to know there is a panel to hide.
    /// </summary>
    private PanelTab m_tab;

    /// <summary>
    /// Created together with m_tab and given the new menu on every execution.
    /// </summary>
    private DetectConstraintsView m_view;

    /// <summary>
    /// Selection captured before detection starts; CloseTool writes it back to the active context.
    /// </summary>
    private ICollection<IDocObject> m_originalSelection;

    public DetectConstraintsCapsule()
      : base(CommandName, () => Properties.Resources.DetectConstraintsText, Properties.Resources.DetectConstraintsImage, () => Properties.Resources.DetectConstraintsHint, "Ribbon Detect Joints")
    {
    }

    protected override void OnInitialize(Command command)
    {
      base.OnInitialize(command);
    }

    /// <summary>
    /// Hides the detection panel whenever the active tool is not a DetectConstraintsTool, then
    /// derives visibility, enablement, hint and checked state from the active window.
    /// </summary>
    protected override void OnUpdate(Command command)
    {
      base.OnUpdate(command);

      Window ActiveWindow = Window.ActiveWindow;
      if (ActiveWindow == null || !(ActiveWindow.ActiveTool is DetectConstraintsTool))
      {
        if (m_tab != null)
        {
          // close the panel
          ModificationManager.DetectConstraintsPanelCapsule.Command.IsVisible = false;
        }
      }
      if (ActiveWindow != null)
      {
        command.IsVisible = true;
        command.IsEnabled = ActiveWindow != null && SimulationController.IsCurrentActivated() && !ActiveWindow.Document.IsLocked;

        // The hint names the first failing condition: no active simulation first, otherwise the
        // locked document; when the command is enabled the hint is not shown.
        if (!SimulationController.IsCurrentActivated())
        {
          command.DisabledHint = Properties.Resources.NoActiveSimulationDisabledHint;
        }
        else
        {
          command.DisabledHint = Properties.Resources.LockedDocumentDisabledHint;
        }
        command.IsChecked = m_isDeciding || ActiveWindow.ActiveTool is DetectConstraintsTool;
      }
      else
      {
        // With no active window the command stays visible but is disabled and unchecked.
        command.IsVisible = true;
        command.IsEnabled = false;
        command.IsChecked = false;
      }
    }

    /// <summary>
    /// Checks dependent components, then offers a split when the simulation has exactly one rigid
    /// body, because detection needs at least two; OK splits the selection, Cancel leaves the
    /// document unchanged.
    /// </summary>
    protected void PrepareDoc(SimulationController controller)
    {
      StructureUtils.CheckForDependentComponents(controller.Document);

      DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(controller.Document);

      if (dynamicsObjects.RigidBodies.Count == 1 && controller.CanSplitSelection())
      {
        DialogResult result = MessageBox.Show(Properties.Resources.SingleBodySplitMessage, Properties.Resources.SingleBodySplitCaption, MessageBoxButtons.OKCancel);
        if (result == DialogResult.OK)
        {
          controller.SplitSelection();
        }
      }
    }

    /// <summary>
    /// Acts only when the command is checked and the window has a tool: closes it, clears the
    /// checked state and restores the selection saved by OnExecute.
    /// </summary>
    public void CloseTool()
    {
      Window ActiveWindow = Window.ActiveWindow;
      if (Command.IsChecked && ActiveWindow != null && ActiveWindow.ActiveTool != null)
      {
        ActiveWindow.ActiveTool.Close();
        Command.IsChecked = false;

        if (ActiveWindow.ActiveContext != null)
        {
          ActiveWindow.ActiveContext.Selection = m_originalSelection;
        }
      }
    }

    /// <summary>
    /// Toggles detection: a second execution while checked closes the tool; otherwise it runs
    /// detection and installs the panel and tool.
    /// </summary>
    protected override void OnExecute(Command command, ExecutionContext context, System.Drawing.Rectangle buttonRect)
    {
      SimulationController controller = SimulationController.ActiveSimulationOrNull;
      if (controller == null) return;

      if (Command.IsChecked)
      {
        CloseTool();
        return;
      }

      // PrepareDoc may split the body, so the dynamics objects are loaded again afterwards to see
      // the new rigid-body count.
      PrepareDoc(controller);

      DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(controller.Document);

      // A simulation that still has one rigid body after the split offer cannot host a joint, so
      // the user is warned and nothing else happens.
      if (dynamicsObjects.RigidBodies.Count == 1)
      {
        Logger.WarnUser(controller, Properties.Resources.DetectConstraintFail_OneBody);
        return;
      }

      // Saved before any tool or panel changes the selection, so CloseTool can restore it.
      m_originalSelection = SpaceClaim.Api.V14.Window.ActiveWindow.ActiveContext.Selection;

      List<DetectConstraintsCapsule.AxisInformation> possAxis = null;
      // Only IDesignFace items in the selection are used for the face-based search; other selected
      // objects are handled by the component fallback below.
      List<DesignBodyMeshFace> faces = new List<DesignBodyMeshFace>(EnumerableExtension.SelectByType<IDesignFace, IDocObject>(m_originalSelection).Select(f => f.ToDesignBodyMeshFace()));

      if (faces.Count > 0)
      {
        possAxis = DetectConstraints(faces, dynamicsObjects.ICompToSubRigidBodies, dynamicsObjects);
      }
      // Falls back to a component-based search when no faces were selected or the selected faces
      // produced no candidate axis.
      if (possAxis == null || possAxis.Count == 0)
      {
        // Collects components that are selected themselves, through one of their body meshes or
        // faces, or through a selected ancestor component.
        Dictionary<IComponent, SubRigidBodyWrapper> selectedComponentsToSubRigidBodies = new Dictionary<IComponent, SubRigidBodyWrapper>();
        foreach (var c2srb in dynamicsObjects.ICompToSubRigidBodies)
        {
          if (ContainsPartOf(c2srb.Key, m_originalSelection))
          {
            selectedComponentsToSubRigidBodies.Add(c2srb.Key, c2srb.Value);
          }
        }
        if (selectedComponentsToSubRigidBodies.Count == 0)
        {
          // Nothing selected at component level: the active dynamics-object selection decides the
          // scope instead.
          DynamicsObjectsSelection selection = StructureUtils.LoadActiveDynamicsObjectsSelection();
          if (selection.SimulationWrapper != null)
          {
            //Use the complete simulation 
            selectedComponentsToSubRigidBodies = dynamicsObjects.ICompToSubRigidBodies;
          }
          else
          {
            //Use all SubRigidBodies and then all RigidBodies
            foreach (var srb in selection.SubRigidBodies)
            {
              var comp = srb.Component;
              if (comp.IsValid())
              {
                selectedComponentsToSubRigidBodies.Add(comp, srb);
              }
            }
            foreach (var rb in selection.RigidBodies)
            {
              if (rb.IsEmpty(true))
              {
                continue;
              }
              foreach (var srb in rb.SubRigidBodyWrappers)
              {
                var comp = srb.Component;
                if (comp.IsValid())
                {
                  selectedComponentsToSubRigidBodies[comp] = srb;
                }
              }
            }
          }
        }

        // Final fallback: with no usable selection at all, every component of the simulation is
        // searched.
        if (selectedComponentsToSubRigidBodies.Count == 0)
        {
          selectedComponentsToSubRigidBodies = dynamicsObjects.ICompToSubRigidBodies;
        }


        possAxis = DetectConstraints(selectedComponentsToSubRigidBodies, dynamicsObjects);
      }
      // Keeps the command checked while the panel and tool are being set up.
      m_isDeciding = true;

      // The first run creates the view and tab and hooks parent resizing; later runs only make the
      // existing panel visible and bring it forward.
      if (m_tab == null)
      {
        m_view = new SelsaTo.Gui.DetectConstraintsView();
        m_tab = SpaceClaim.Api.V14.PanelTab.Create(ModificationManager.DetectConstraintsPanelCapsule.Command, m_view, SpaceClaim.Api.V14.Panel.TaskGroup);
        m_view.Parent.SizeChanged += m_view.Parent_SizeChanged;
      }
      else
      {
        ModificationManager.DetectConstraintsPanelCapsule.Command.IsVisible = true;
        m_tab.Activate();
      }

      // The same candidate list and menu are handed to both the panel view and the tool.
      var menu = DetectConstraintsMenu.ShowMyDialog(possAxis, dynamicsObjects);
      m_view.SetMenu(menu);
      SpaceClaim.Api.V14.Window.ActiveWindow.SetTool(new DetectConstraintsTool(possAxis, menu));
      m_isDeciding = false;
    }

    /// <summary>
    /// Returns true when the component, one of its body-mesh objects or one of its body faces is in
    /// the group. Otherwise it recurses into the child components of every component in the group.
    /// For example, selecting an assembly that holds the component counts as containing it.
    /// </summary>
    private bool ContainsPartOf(IComponent component, ICollection<IDocObject> group)
    {
      if (group.Contains(component)) return true;
      foreach (var bodyMesh in component.BodyMeshes())
      {
        if (group.Contains(bodyMesh.DocObject))
        {
          return true;
        }
        foreach (var face in bodyMesh.BodyFaces)
        {
          if (group.Contains(face))
          {
            return true;
          }
        }
      }
      foreach (var docObject in group)
      {
        var owner = docObject as IComponent;
        if (owner != null)
        {
          var components = owner.Content.Components as ICollection<IDocObject>;
          if (ContainsPartOf(component, components)) return true;
        }
      }
      return false;
    }


    /// <summary>
    /// Gets the possible axis that could be a constraint in between the components of two Rigid Bodies
    /// </summary>
    /// <returns>Possible axis that could correspond to a constraint</returns>
    public static List<DetectConstraintsCapsule.AxisInformation> DetectConstraints(Dictionary<IComponent, SubRigidBodyWrapper> componentsToSubRigidBodies, DynamicsObjects dos)
    {
      // Counts the distinct rigid bodies behind the given sub rigid bodies; for example, three
      // components that all map to one rigid body give a count of 1 and stop the search with a
      // warning.
      HashSet<RigidBodyWrapper> srbSet = new HashSet<RigidBodyWrapper>();
      foreach (var component in componentsToSubRigidBodies.Values)
      {
        srbSet.Add(dos.GetRigidBodyWrapperFromSubRigidBody(component));
      }
      if (srbSet.Count < 2)
      {
        Logger.WarnUser(dos.Document, Properties.Resources.DetectConstraintFail_TooFewBodies);
        return new List<DetectConstraintsCapsule.AxisInformation>();
      }

      // Only faces of hierarchically enabled sub rigid bodies, and of body meshes whose geometry
      // is enabled, are collected; all faces of those meshes go in, and cylinders are filtered
      // later.
      List<DesignBodyMeshFace> faces = new List<DesignBodyMeshFace>();
      foreach (var c2s in componentsToSubRigidBodies)
      {
        if (c2s.Value.GetHierarchicalEnable(dos))
        {
          foreach (var bodyMesh in c2s.Key.BodyMeshes())
          {
            if (dos.GetGeometryFromDesignBodyMesh(bodyMesh).GetHierarchicalEnable(dos))
            {
              foreach (var face in bodyMesh.Faces)
              {
                faces.Add(face);
              }
            }
          }
        }
      }
      return DetectConstraints(faces, componentsToSubRigidBodies, dos);
    }

    /// <summary>
    /// Computes and caches the box for a given pair of (DesignBodyMesh,Box) if not already present. 
    /// </summary>
    /// <param name="bodyMesh">The body mesh of the design whose box is being computed</param>
    /// <param name="body2box">A dictionary that will be populated/extended with the pairs of (body mesh, box) </param>
    private static Box Body2Box(DesignBodyMesh bodyMesh, Dictionary<DesignBodyMesh, Box> body2box)
    {
      Box designBoundingBox;
      var found = body2box.TryGetValue(bodyMesh, out designBoundingBox);
      if (found) return designBoundingBox;

      // The box is computed once per body mesh; the dictionary lives only for one
      // GetPossibleCombinations call.
      designBoundingBox = bodyMesh.GetBoundingBox(false);
      body2box[bodyMesh] = designBoundingBox;
      return designBoundingBox;
    }

    /// <summary>
    /// Computes and caches the faces for a given pair of (DesignBodyMesh,DesignBodyMeshFace) if not already present.
    /// </summary> 
    /// <param name="bodyMesh">The body mesh of the design whose faces are being computed</param>
    /// <param name="body2faces">A dictionary that will be populated/extended with the pairs of (body mesh, face collection)</param>
    private static ICollection<DesignBodyMeshFace> Body2Faces(DesignBodyMesh bodyMesh, Dictionary<DesignBodyMesh, ICollection<DesignBodyMeshFace>> body2faces)
    {
      ICollection<DesignBodyMeshFace> faces;
      var found = body2faces.TryGetValue(bodyMesh, out faces);
      if (found) return faces;

      // Later lookups for the same body mesh reuse the stored face collection instead of querying
      // it again.
      faces = bodyMesh.Faces;
      body2faces[bodyMesh] = faces;
      return faces;
    }

    /// <summary>
    /// Determines whether two boxes overlap
    /// </summary>
    /// <param name="a">Box 1</param>
    /// <param name="b">Box 2</param>
    /// <returns>Flag indicating whether a B can possibly contain a cylinder 
    /// that is coaxial with a given cylinder contained in A</returns>
    public static bool BoxBoxOverlaps(Box a, Box b)
    {
      Point aMin = a.MinCorner;
      Point aMax = a.MaxCorner;
      Point bMin = b.MinCorner; //Code optimization
      Point bMax = b.MaxCorner; //Code optimization

      // The margin is positive only when MinCylinderOverlapFactor is negative; then boxes may be
      // separated by up to that gap and still count. For example, factor -0.1 and box sizes 10 and
      // 20 give margin 3, so a max X of 5 and a min X of 7 still pass. With a non-negative factor
      // the margin is 0, and touching boxes count as overlapping.
      var margin = Math.Max(0, -DetectConstraintsTool.MinCylinderOverlapFactor * (a.Size.Magnitude + b.Size.Magnitude));

      if (aMax.X < bMin.X - margin)
        return false;
      if (aMax.Y < bMin.Y - margin)
        return false;
      if (aMax.Z < bMin.Z - margin)
        return false;
      if (bMax.X < aMin.X - margin)
        return false;
      if (bMax.Y < aMin.Y - margin)
        return false;
      if (bMax.Z < aMin.Z - margin)
        return false;

      return true;
    }

    /// <summary>
    /// Builds every pair of cylinder faces taken from two components of different rigid bodies that
    /// have no existing constraint between them, restricted to body meshes whose bounding boxes
    /// overlap.
    /// </summary>
    private static List<KeyValuePair<CylinderFace, CylinderFace>> GetPossibleCombinations(Dictionary<DesignBodyMeshFace, CylinderFace> faces, Dictionary<IComponent, SubRigidBodyWrapper> comp2SRBSet, DynamicsObjects dos)
    {
      //Stores the box associated with each body in space claim, can save repeated query calls
      Dictionary<DesignBodyMesh, SpaceClaim.Api.V14.Geometry.Box> body2box = new Dictionary<DesignBodyMesh, SpaceClaim.Api.V14.Geometry.Box>();
      //Stores the faces associated with each of the above bodies, can save repeated query calls
      Dictionary<DesignBodyMesh, ICollection<DesignBodyMeshFace>> body2faces = new Dictionary<DesignBodyMesh, ICollection<DesignBodyMeshFace>>();

      // The dictionary is copied to a list so the nested loops can index it; each component's body
      // meshes are fetched once up front.
      var comp2SRB = new List<KeyValuePair<IComponent, SubRigidBodyWrapper>>(comp2SRBSet);
      var bodyMeshes = new List<ICollection<DesignBodyMesh>>(comp2SRB.Count);
      for (int compIndex = 0; compIndex < comp2SRB.Count; compIndex++)
      {
        bodyMeshes.Add((comp2SRB[compIndex].Key).BodyMeshes());
      }

      List<KeyValuePair<CylinderFace, CylinderFace>> combinations = new List<KeyValuePair<CylinderFace, CylinderFace>>();

      // Rigid-body pairs already joined by a constraint are stored in both orders, so one lookup
      // finds them whichever body comes first.
      HashSet<KeyValuePair<RigidBodyWrapper, RigidBodyWrapper>> attachedRigidBodies = new HashSet<KeyValuePair<RigidBodyWrapper, RigidBodyWrapper>>();

      foreach (var con in dos.Constraints)
      {
        RigidBodyWrapper rigidBody1 = con.GetRigidBodyBase(dos);
        RigidBodyWrapper rigidBody2 = con.GetRigidBodyAttachment(dos);

        if (rigidBody1 != null && rigidBody2 != null)
        {
          attachedRigidBodies.Add(new KeyValuePair<RigidBodyWrapper, RigidBodyWrapper>(rigidBody1, rigidBody2));
          attachedRigidBodies.Add(new KeyValuePair<RigidBodyWrapper, RigidBodyWrapper>(rigidBody2, rigidBody1));
        }
      }

      using (var progress = ProgressTracker.Create(comp2SRB.Count))
      {

        //For each body X in the list of component level rigid bodies: 
        ////For each body Y after X in the list:
        //////Look for matching cylinders - A cylinder in body X with axis coincident with axis of cylinder in body Y.
        progress.Message = SelsaTo.Properties.Resources.DetectingConstraintsText_MatchingCylinders;
        // Only later components are paired with each earlier one, so each unordered pair is
        // visited once and no component is paired with itself; progress is reported every 32
        // components.
        for (int c2s1Index = 0; c2s1Index < comp2SRB.Count; c2s1Index++)
        {
          if (c2s1Index % 32 == 0)
          {
            progress.Progress = c2s1Index;
          }
          var comp2Srb1 = comp2SRB[c2s1Index];
          var rb1 = dos.GetRigidBodyWrapperFromSubRigidBody(comp2Srb1.Value);
          for (int c2s2Index = c2s1Index + 1; c2s2Index < comp2SRB.Count; c2s2Index++)
          {
            var comp2Srb2 = comp2SRB[c2s2Index];
            var rb2 = dos.GetRigidBodyWrapperFromSubRigidBody(comp2Srb2.Value);
            // Components of the same rigid body, or of bodies already constrained to each other,
            // cannot form a new joint.
            if (rb1 == rb2 || attachedRigidBodies.Contains(new KeyValuePair<RigidBodyWrapper, RigidBodyWrapper>(rb1, rb2)))
            {
              continue;
            }
            var bodyMeshes1 = bodyMeshes[c2s1Index];
            var bodyMeshes2 = bodyMeshes[c2s2Index];
            foreach (var bodyMesh1 in bodyMeshes1)
            {
              var box1 = Body2Box(bodyMesh1, body2box);
              var faces1 = Body2Faces(bodyMesh1, body2faces);
              foreach (var bodyMesh2 in bodyMeshes2)
              {
                var box2 = Body2Box(bodyMesh2, body2box);
                if (BoxBoxOverlaps(box1, box2))
                {
                  var faces2 = Body2Faces(bodyMesh2, body2faces);

                  List<CylinderFace> cylinderFacesInFaces1 = new List<CylinderFace>();
                  List<CylinderFace> cylinderFacesInFaces2 = new List<CylinderFace>();

                  // Only faces present in the cylinder dictionary are kept. On the face-selection
                  // path, unselected faces of a mesh are therefore ignored even though the mesh is
                  // scanned.
                  foreach (DesignBodyMeshFace bmf1 in faces1)
                  {
                    CylinderFace cf1;
                    if (faces.TryGetValue(bmf1, out cf1))
                    {
                      cylinderFacesInFaces1.Add(cf1);
                    }
                  }

                  foreach (DesignBodyMeshFace bmf2 in faces2)
                  {
                    CylinderFace cf2;
                    if (faces.TryGetValue(bmf2, out cf2))
                    {
                      cylinderFacesInFaces2.Add(cf2);
                    }
                  }

                  // Every cylinder on one side is paired with every cylinder on the other; exact
                  // matching is left to GetAxisInformation.
                  foreach (CylinderFace cf1 in cylinderFacesInFaces1)
                  {
                    foreach (CylinderFace cf2 in cylinderFacesInFaces2)
                    {
                      combinations.Add(new KeyValuePair<CylinderFace, CylinderFace>(cf1, cf2));
                    }
                  }
                }
              }
            }
          }
        }
      }
      return combinations;
    }


    /// <summary>
    /// Pipeline core: collect cylindrical body faces, gather box-filtered pairs, then test each
    /// pair and accumulate candidate axes.
    /// </summary>
    private static List<DetectConstraintsCapsule.AxisInformation> DetectConstraints(List<DesignBodyMeshFace> faces, Dictionary<IComponent, SubRigidBodyWrapper> componentsToSubRigidBodies, DynamicsObjects dos)
    {
      try
      {

        // Each early return yields an empty list rather than null, so callers can test the count.
        if (faces.Count == 0)
        {
          return new List<DetectConstraintsCapsule.AxisInformation>();
        }

        //************* Crunching out all cylinders in the Design with their respective Design components
        Dictionary<DesignBodyMeshFace, CylinderFace> dict = new Dictionary<DesignBodyMeshFace, CylinderFace>();

        using (var progress = ProgressTracker.Create(faces.Count))
        {
          progress.Message = SelsaTo.Properties.Resources.DetectingConstraintsText_FindingCylinders;
          int index = 0;
          foreach (DesignBodyMeshFace face in faces)
          {
            // Only faces that are both cylinders and body faces are kept, keyed by mesh face for
            // the lookups in GetPossibleCombinations; progress updates every 4096 faces.
            var cylinder = face.AsCylinder();
            if (cylinder != null && face.IsBodyFace)
            {
              dict.Add(face, new CylinderFace(face.BodyFace, cylinder));
            }
            if (++index % 4096 == 0)
            {
              progress.Progress = index;
            }
          }
        }

        // Fewer than two cylinders cannot form a pair.
        if (dict.Count < 2)
        {
          return new List<DetectConstraintsCapsule.AxisInformation>();
        }

        //************* Gathering all possible combinations of faces. Those whose
        //bounding boxes coincide. The idea here is to reduce an o(n^2)
        //operation to m*o(n^2) where hopefully o is far smaller than n.
        var combinations = GetPossibleCombinations(dict, componentsToSubRigidBodies, dos);
        if (combinations.Count == 0)
        {
          return new List<DetectConstraintsCapsule.AxisInformation>();
        }
        //For the point of further reasoning, if constraint is detected and there is a constraint tag 
        //already available, a link to the already available constraint tag object is returned
        //For each face in possibleConstraintBody1
        ////For each face in possibleConstraintBody2
        //// Test those pairs of faces whose axes are possibly coincident with 
        //// a distance threshold criteria
        List<AxisInformation> possibleAxis = new List<DetectConstraintsCapsule.AxisInformation>();

        using (var progress = ProgressTracker.Create(combinations.Count))
        {
          progress.Message = SelsaTo.Properties.Resources.DetectingConstraintsText_AnalyzingMatches;

          int index = 0;
          foreach (var combination in combinations)
          {
            // Each call may append a new axis, merge the pair into an existing axis, or do
            // nothing.
            GetAxisInformation(possibleAxis, combination.Key, combination.Value, dos);
            if (++index % 4096 == 0)
            {
              progress.Progress = index;
            }
          }
        }

        return possibleAxis;
      }
      catch (OperationCanceledException)
      {
        return new List<DetectConstraintsCapsule.AxisInformation>();
      }
    }

    /// <summary>
    /// Appends a candidate axis for the pair only if the faces match and lie on different rigid
    /// bodies, the pair is not already recorded, and it could not be merged into an existing axis
    /// for the same rigid bodies. Short-circuiting means the merge in AddIfSameSolids is attempted
    /// only after the first two checks pass.
    /// </summary>
    public static void GetAxisInformation(List<DetectConstraintsCapsule.AxisInformation> otherAxis, CylinderFace faceA, CylinderFace faceB, DynamicsObjects dos)
    {

      if (IsPossibleConstraint(faceA, faceB, dos) && !ContainsPair(otherAxis, faceA.Face, faceB.Face) && !AddIfSameSolids(otherAxis, faceA.Face, faceB.Face, dos))
      {
        var con_body_A = faceA.FaceGrandParent;
        var att_body_B = faceB.FaceGrandParent;

        // An existing constraint is searched for in both directions, face A against B's component
        // and then face B against A's, so a joint already modelled either way is linked.
        var tag = StructureUtils.GetSameConstraint(faceA.Face, att_body_B, dos.Constraints);

        if (tag == null)
        {
          tag = StructureUtils.GetSameConstraint(faceB.Face, con_body_A, dos.Constraints);
        }

        var cylinderA = faceA.Cylinder;
        var cylinderB = faceB.Cylinder;

        var rangeA = faceA.Range;
        var rangeB = faceB.Range;
        var startPointA = cylinderA.Axis.Evaluate(rangeA.Start).Point;
        var endPointA = cylinderA.Axis.Evaluate(rangeA.End).Point;
        var startPointB = cylinderB.Axis.Evaluate(rangeB.Start).Point;
        var endPointB = cylinderB.Axis.Evaluate(rangeB.End).Point;

        double axialLengthA = (endPointA - startPointA).Magnitude;
        double axialLengthB = (endPointB - startPointB).Magnitude;

        CylinderFace innerFace, outerFace;
        // The face with the shorter axial extent becomes the inner face. For example, lengths 10
        // and 25 make face A inner; on equal lengths face B is inner.
        if (axialLengthA < axialLengthB)
        {
          innerFace = faceA;
          outerFace = faceB;

        }
        else
        {
          innerFace = faceB;
          outerFace = faceA;
        }
        var axis = new DetectConstraintsCapsule.AxisInformation(innerFace, outerFace, tag);

        otherAxis.Add(axis);
      }
    }

    /// <summary>
    /// Rejects the identical face, faces sharing the same grandparent component, cylinders that
    /// fail the segment match, and faces whose components map to a missing or identical rigid body.
    /// </summary>
    private static bool IsPossibleConstraint(CylinderFace faceA, CylinderFace faceB, DynamicsObjects dos)
    {
      if (ReferenceEquals(faceA, faceB) || ReferenceEquals(faceA.FaceGrandParent, faceB.FaceGrandParent))
      {
        return false;
      }
      if (!CylindersMatch(faceA, faceB, SpaceClaimUtils.MatchOption.Segments)) return false;

      var comp_A = faceA.FaceGrandParent;
      var comp_B = faceB.FaceGrandParent;

      var srb_A = dos.GetSubRigidBodyFromComponent(comp_A).Subject;
      var srb_B = dos.GetSubRigidBodyFromComponent(comp_B).Subject;

      RigidBodyWrapper rb_A = dos.GetRigidBodyWrapperFromSubRigidBody(srb_A);
      RigidBodyWrapper rb_B = dos.GetRigidBodyWrapperFromSubRigidBody(srb_B);

      //Check wether the faces belong to different Rigid Bodies. If not, skip this combination
      if (rb_A == null || rb_B == null)
      {
        return false;
      }
      if (ReferenceEquals(rb_A.Subject, rb_B.Subject))
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Checks both orientations, so a pair stored as (B, A) also counts as present.
    /// </summary>
    private static bool ContainsPair(List<AxisInformation> possibleAxis, IDesignFace faceA, IDesignFace faceB)
    {
      foreach (var axis in possibleAxis)
      {
        if ((axis.SolidA.Contains(faceA) && axis.SolidB.Contains(faceB)) || (axis.SolidA.Contains(faceB) && axis.SolidB.Contains(faceA)))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Merges the pair into the first existing axis that links the same two rigid bodies in either
    /// orientation and whose faces already share the new faces' infinite axis line. The rigid body
    /// of each side is read from its first face, relying on every face of a side belonging to the
    /// same rigid body, which this method keeps by adding faces only to the side with the matching
    /// rigid body.
    /// </summary>
    private static bool AddIfSameSolids(List<AxisInformation> possibleAxis, IDesignFace faceA, IDesignFace faceB, DynamicsObjects dos)
    {
      RigidBodyWrapper newRigidBodyA = dos.GetRigidBodyWrapperFromSubRigidBody(dos.GetSubRigidBodyFromComponent(faceA.GetAncestor<IComponent>()));
      RigidBodyWrapper newRigidBodyB = dos.GetRigidBodyWrapperFromSubRigidBody(dos.GetSubRigidBodyFromComponent(faceB.GetAncestor<IComponent>()));

      foreach (var axis in possibleAxis)
      {
        RigidBodyWrapper curRigidBodyA = dos.GetRigidBodyWrapperFromSubRigidBody(dos.GetSubRigidBodyFromComponent(axis.SolidA[0].GetAncestor<IComponent>()));
        RigidBodyWrapper curRigidBodyB = dos.GetRigidBodyWrapperFromSubRigidBody(dos.GetSubRigidBodyFromComponent(axis.SolidB[0].GetAncestor<IComponent>()));

        if (ReferenceEquals(newRigidBodyA.Subject, curRigidBodyA.Subject) && ReferenceEquals(newRigidBodyB.Subject, curRigidBodyB.Subject))
        {
          // Same rigid bodies but a different axis line: the search continues, so several distinct
          // axes may exist between one pair of rigid bodies.
          if (!IsCoincidentWithAny(faceA, axis.SolidA) || !IsCoincidentWithAny(faceB, axis.SolidB))
            continue;
          AddDesignFaceToList(axis.SolidA, faceA);
          AddDesignFaceToList(axis.SolidB, faceB);
          return true;
        }
        else if (ReferenceEquals(newRigidBodyB.Subject, curRigidBodyA.Subject) && ReferenceEquals(newRigidBodyA.Subject, curRigidBodyB.Subject) && IsCoincidentWithAny(faceB, axis.SolidA) && IsCoincidentWithAny(faceA, axis.SolidB))
        {
          AddDesignFaceToList(axis.SolidA, faceB);
          AddDesignFaceToList(axis.SolidB, faceA);
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Uses the Infinite match, which checks only direction and distance between the axis lines and
    /// skips the diameter and overlap checks. Concentric faces of different diameter on one shaft
    /// are therefore grouped together.
    /// </summary>
    private static bool IsCoincidentWithAny(IDesignFace face, List<IDesignFace> faces)
    {
      var cylinderA = face.Shape.GetGeometry<Cylinder>();

      if (cylinderA != null)
      {
        foreach (var otherFace in faces)
        {
          var cylinderB = otherFace.Shape.GetGeometry<Cylinder>();
          if (cylinderB != null)
          {
            var cylFaceA = new CylinderFace(face, cylinderA);
            var cylFaceB = new CylinderFace(otherFace, cylinderB);
            if (CylindersMatch(cylFaceA, cylFaceB, SpaceClaimUtils.MatchOption.Infinite))
            {
              return true;
            }
          }
        }
      }
      return false;
    }

    private static void AddDesignFaceToList(List<IDesignFace> list, IDesignFace designFace)
    {
      if (!list.Contains(designFace))
      {
        list.Add(designFace);
      }
    }

    /// <summary>
    /// Checks whether two cylinders are coincident or not
    /// </summary>
    /// <param name="vecA">first cylinder's axis</param>
    /// <param name="vecB">second cylinder's axis</param>
    /// <returns>true if coincident</returns>
    private static bool IsCoincident(Vector vecA, Vector vecB)
    {
      // Clamping by replacing out-of-range dot products with 1.0 keeps Acos defined; it treats
      // such cases as parallel, which is also correct for slightly below -1, since antiparallel
      // axes are accepted anyway.
      double dotAng = Vector.Dot(vecA, vecB);
      if (dotAng > 1.0 || dotAng < -1.0)
      {
        dotAng = 1.0;
      }
      // Takes the smaller deviation from parallel or antiparallel, so opposite directions match;
      // for example, an angle of 179 degrees counts as a 1 degree deviation. The inputs are
      // expected to be unit vectors, otherwise the dot product is not a cosine.
      return Math.Min(Math.Abs(Math.PI - Math.Acos(dotAng)), Math.Abs(Math.Acos(dotAng))) <= DetectConstraintsTool.MaxAngle;
    }

    /// <summary>
    /// Checks whether two cylinders are coincident or not
    /// </summary>
    /// <param name="cylinderA">first cylinder</param>
    /// <param name="cylinderB">second cylinder</param>
    /// <returns>true if coincident</returns>
    private static bool IsCoincident(Cylinder cylinderA, Cylinder cylinderB)
    {
      var vecA = cylinderA.Axis.Direction.UnitVector;
      var vecB = cylinderB.Axis.Direction.UnitVector;
      return IsCoincident(vecA, vecB);
    }

    /// <summary>
    /// Checks whether two cylinders are matched or not
    /// </summary>
    public static bool CylindersMatch(DesignBodyMeshFace faceA, DesignBodyMeshFace faceB, SpaceClaimUtils.MatchOption options = SpaceClaimUtils.MatchOption.Segments)
    {
      // Returns false when either face is not a cylinder or not a body face, before building
      // CylinderFace wrappers.
      var cylA = faceA.AsCylinder();
      var cylB = faceB.AsCylinder();

      if (cylA == null || cylB == null || !faceA.IsBodyFace || !faceB.IsBodyFace)
      {
        return false;
      }

      return CylindersMatch(new CylinderFace(faceA.BodyFace, cylA), new CylinderFace(faceB.BodyFace, cylB), options);
    }

    /// <summary>
    /// Checks if two cylinderface objects match to each other with respect to the params such as radius,
    /// axis, etc. For detecting if cylinders are matched, following checks are performed in sequence.
    /// (i) check axes of the cylinders for coincidence
    /// (ii) check diameters of the cylinders for proximity, relative to their average diameter
    /// (iii) check proximity of the cylinder axes
    /// (iv) check overlap of the cylinder segments, projected onto the axis
    /// </summary>
    /// <returns>matching status, matches or not?</returns>
    public static bool CylindersMatch(CylinderFace faceA, CylinderFace faceB, SpaceClaimUtils.MatchOption options)
    {

      if (!IsCoincident(faceA.UnitVector, faceB.UnitVector))
      {
        return false;
      }
      var cylA = faceA.Cylinder;
      var cylB = faceB.Cylinder;

      // In Segments mode each diameter may deviate from the average by at most average times
      // MaxDiameterDifferenceFactor. For example, diameters 10 and 12 give average 11 and
      // deviation 1; with a factor of 0.1 the limit is 1.1, so they pass.
      double diameterA = 2.0 * cylA.Radius;
      double diameterB = 2.0 * cylB.Radius;

      var avg_diameter = (diameterA + diameterB) / 2;

      if (options == SpaceClaimUtils.MatchOption.Segments)
      {

        //Check wether the radii are matching or not
        var max_diameter_deviation = avg_diameter * DetectConstraintsTool.MaxDiameterDifferenceFactor;

        if (Math.Abs(diameterA - avg_diameter) > max_diameter_deviation
            || Math.Abs(diameterB - avg_diameter) > max_diameter_deviation)
        {
          return false;
        }
      }

      var a1 = faceA.StPoint;
      var a2 = faceA.EnPoint;
      var b1 = faceB.StPoint;
      var b2 = faceB.EnPoint;

      // The axis lines, taken as infinite, must lie within the average diameter times
      // MaxAxialDistanceFactor; in Infinite mode nothing more is checked.
      double max_dist = avg_diameter * DetectConstraintsTool.MaxAxialDistanceFactor;
      var closestDistance = SpaceClaimUtils.ClosestDistanceBetweenLineSegs(a1, a2, b1, b2, SpaceClaimUtils.MatchOption.Infinite, SpaceClaimUtils.MatchOption.Infinite);

      if (closestDistance > max_dist)
      {
        return false;
      }
      if (options == SpaceClaimUtils.MatchOption.Infinite)
      {
        return true;
      }

      // The finite axis segments themselves must come within one average diameter of each other.
      double max_segment_dist = avg_diameter;
      var closestSegmentDistance = SpaceClaimUtils.ClosestDistanceBetweenLineSegs(a1, a2, b1, b2, SpaceClaimUtils.MatchOption.Segments, SpaceClaimUtils.MatchOption.Segments);
      if (closestSegmentDistance > max_segment_dist)
      {
        return false;
      }

      //Since cylinders could be aligned in the same direction but have no overlapping volume with the cylinder segments,
      //both segments are projected onto the axis of the second one and their intervals must overlap.
      //This will assure that there is a common overlapping volume with the cylinder segments.

      Vector axisCopyA = (a2 - a1);
      Vector axisCopyB = (b2 - b1);
      // Both segments are projected onto B's axis, and each interval is ordered so min is at most
      // max whatever the face orientation.
      Line axis = Line.Create(b1, axisCopyB.Direction.UnitVector.Direction);

      double minParamA = axis.ProjectPoint(a1).Param;
      double maxParamA = axis.ProjectPoint(a2).Param;
      if (minParamA > maxParamA)
      {
        double temp = minParamA;
        minParamA = maxParamA;
        maxParamA = temp;
      }

      double minParamB = axis.ProjectPoint(b1).Param;
      double maxParamB = axis.ProjectPoint(b2).Param;
      if (minParamB > maxParamB)
      {
        double temp = minParamB;
        minParamB = maxParamB;
        maxParamB = temp;
      }

      double minAxisMagnitude = Math.Min(axisCopyA.Magnitude, axisCopyB.Magnitude);
      // The overlap must exceed the shorter length times MinCylinderOverlapFactor. For example, A
      // on [0,10] and B on [8,20] give margin 1 with factor 0.1: 10 < 9 and 0 > 19 are both false,
      // so they match. A negative factor allows a gap.
      double margin = minAxisMagnitude * DetectConstraintsTool.MinCylinderOverlapFactor;
      bool condA = maxParamA < minParamB + margin;
      bool condB = minParamA > maxParamB - margin;

      return !(condA || condB);
    }

    /// <summary>
    /// One candidate joint axis: two face lists, one per rigid body, plus an optional existing
    /// constraint. It starts with the inner face in SolidA and the outer face in SolidB; merged
    /// faces are added to the side whose rigid body they share.
    /// </summary>
    public class AxisInformation
    {
      private List<IDesignFace> m_solidA;

      private List<IDesignFace> m_solidB;

      /// <summary>
      /// Existing constraint found for the face pair, or null when the axis would be a new joint.
      /// </summary>
      private ICustomObject m_constraint;

      public AxisInformation(CylinderFace faceA, CylinderFace faceB, ICustomObject constraint = null)
      {
        m_solidA = new List<IDesignFace>();
        m_solidB = new List<IDesignFace>();
        m_solidA.Add(faceA.Face);
        m_solidB.Add(faceB.Face);
        m_constraint = constraint;
      }

      public List<IDesignFace> SolidA
      {
        get { return m_solidA; }
      }

      public List<IDesignFace> SolidB
      {
        get { return m_solidB; }
      }

      public ICustomObject Constraint
      {
        get { return m_constraint; }
        set { m_constraint = value; }
      }

      public bool HasConstraint
      {
        get { return Constraint != null; }
      }
    }
  }
}

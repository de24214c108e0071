/*
 * Wraps a stored custom object that ties a model component to a sub-rigid-body for a dynamics
 * simulation. It keeps the component's moniker, name, display state and two placements: the
 * component's own placement and its composite placement through the assembly. Motor-driven motion
 * collects in per-body delta matrices, with inverse corrections pushed down to nested
 * sub-rigid-bodies, and UpdateTransform later turns them into a new component placement. Property
 * setters commit through SafeCommit, which can keep stored mass-property update states matching
 * after the commit.
 */
using SelsaTo;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using Matrix = SpaceClaim.Api.V14.Geometry.Matrix;

namespace SelsaTo.Wrappers.V1
{
  public class SubRigidBodyWrapper : DynamicsCustomWrapper<SubRigidBodyWrapper>
  {
    /// <summary>
    /// Cache for the resolved component; m_componentMoniker is the stored reference.
    /// </summary>
    [NonSerialized]
    private IComponent m_component;
    public string m_componentMoniker;
    private string m_name;
    private bool m_isExpandedInView;
    private bool m_isInvalid;
    private string m_oldState;
    /// <summary>
    /// Backs PlacementChain: the component's composite placement recorded by Update.
    /// </summary>
    private Matrix m_oldMatrix;
    /// <summary>
    /// Backs FirstComponentPlacement: the component's own placement recorded by Update, which
    /// UpdateTransform and UpdateTransformToZero start from.
    /// </summary>
    private Matrix m_firstComponentPlacement;
    public event EventHandler Changed;
    bool m_isAlive = true;
    bool m_isExpanded = false;
    /// <summary>
    /// Set to true when there is a pending delta for UpdateTransform to apply; it starts true, so
    /// the first UpdateTransform call applies a placement.
    /// </summary>
    bool m_changedTransform = true;
    /// <summary>
    /// World-space motion of this body collected since the last UpdateTransform; new deltas are
    /// multiplied on the left.
    /// </summary>
    [NonSerialized]
    Matrix m_deltaTransform = Matrix.Identity;
    /// <summary>
    /// Inverse of the motion passed down from enclosing sub-rigid-bodies, which cancels what those
    /// bodies already move.
    /// </summary>
    [NonSerialized]
    Matrix m_antiParentTransform = Matrix.Identity;

    // Updates the world transform after a motor has the changed its angle.
    public void SetDeltaTransform(Matrix bodyDeltaWorld, DynamicsObjects dos)
    {
      // Deltas are dropped while the component does not resolve.
      IComponent component = Component;
      if (SpaceClaimUtils.IsValid(component))
      {
        m_deltaTransform = bodyDeltaWorld * m_deltaTransform;
        SetChildDeltaTransform(component, bodyDeltaWorld, dos);
        m_changedTransform = true;
      }
    }

    // Iterates over subcomponents.
    private void SetChildDeltaTransform(IComponent component, Matrix bodyDeltaWorld, DynamicsObjects dos)
    {
      // The walk goes through plain components and stops at the first sub-rigid-body on each
      // branch; that body gets the inverse delta, and deeper bodies are reached through their own
      // calls.
      foreach (IComponent child in component.Content.Components)
      {
        SubRigidBodyWrapper subRigidBody = dos.GetSubRigidBodyFromComponent(child);
        if (subRigidBody == null)
          SetChildDeltaTransform(child, bodyDeltaWorld, dos);
        else
        {
          subRigidBody.m_antiParentTransform = bodyDeltaWorld.Inverse * subRigidBody.m_antiParentTransform;
          // Set on the child sub-rigid-body so its correction is applied on its next UpdateTransform.
          subRigidBody.m_changedTransform = true;
        }
      }
    }

    // Removes graphics of the subrigidbody geometries.
    public void RemoveBufferedRendering(DynamicsObjects dos)
    {
      // Geometries are looked up through the dynamics objects by this body's custom object.
      List<GeometryWrapper> geometries = dos.GetGeometriesFromSubRigidBody(Subject);
      foreach (GeometryWrapper geometry in geometries)
        geometry.RemoveBufferedRendering();
    }

    // Updates transform of subassembly.
    public void UpdateTransform()
    {
      if (m_changedTransform)
      {
        // Removes the part of the motion inherited from parents. If the parent moved by R and this
        // body also moved by R, then R⁻¹ · R is the identity, and the placement stays as the first
        // placement. The world-space delta is then moved into the component's frame by conjugating
        // with the composite placement, applied to the first placement, and both accumulators are
        // cleared.
        Matrix deltaRelative = m_antiParentTransform * m_deltaTransform;
        Matrix deltaOther = (PlacementChain.Inverse * deltaRelative * PlacementChain);
        Component.Master.Placement = FirstComponentPlacement * deltaOther;

        m_deltaTransform = Matrix.Identity;
        m_antiParentTransform = Matrix.Identity;

        m_changedTransform = false;
      }
    }

    // Transforms subrigidbody and its geometries back to initial world position.
    public void UpdateTransformToZero()
    {
      // The change flag is left as it is, so a delta that was pending is still applied on the next
      // UpdateTransform, starting from identity accumulators.
      Component.Master.Placement = FirstComponentPlacement;
      m_deltaTransform = Matrix.Identity;
      m_antiParentTransform = Matrix.Identity;
    }

    public SubRigidBodyWrapper(CustomObject obj) : base(obj)
    {
      
    }


    public static SubRigidBodyWrapper Create(Part part, IComponent component)
    {
      // The constructor runs Initialize, so the result needs no further setup.
      var obj = new SubRigidBodyWrapper(part, component);
      return obj;
    }

    public void Merge(Part part, SubRigidBodyWrapper other)
    {
      Merge(part, new List<SubRigidBodyWrapper>() { this, other });
    }

    public void UpdateNode()
    {
      OnChanged(EventArgs.Empty);
    }

    public static void Merge(Part part, List<SubRigidBodyWrapper> bodies)
    {
      // An empty list creates no rigid body; otherwise one new rigid body receives every listed
      // sub-rigid-body.
      if (bodies.Count > 0)
      {
        RigidBodyWrapper rb = RigidBodyWrapper.Create(part);

        DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(part.Document);
        foreach (SubRigidBodyWrapper srb in bodies)
          rb.AddSubRigidBody(srb.Subject, dos);
      }
    }


    public SubRigidBodyWrapper(Part part, IComponent component)
      : base(part)
    {
      m_componentMoniker = component.Moniker.ToString();
      m_component = component;
      m_isExpandedInView = false;
      m_antiParentTransform = Matrix.Identity;
      // Asks the API to keep the component reference alive, because the constructor stores it
      // directly instead of resolving it later from the moniker.
      SpaceClaim.Api.V14.Api.KeepAlive(m_component, true);
      m_name = m_component.Content.Master.Name;
      m_isExpanded = false;

      // The update state is stored as a string so it can be persisted; OldUpdateState parses it
      // back.
      m_oldState = component.Master.UpdateState.ToString();
      UpdateNode();
      base.Initialize();
    }

    public static SubRigidBodyWrapper Create(CustomObject cobj)
    {
      var obj = new SubRigidBodyWrapper(cobj);
      obj.Initialize();
      return obj;
    }

    // Checks if the component is deleted, and sets the updated values to the custom object.
    public override void UpdateWithCO(DynamicsObjects dos)
    {
      // While a simulation runs, the liveness check is skipped.
      if (Controller.IsSimulating)
        return;
      bool oldAlive = m_isAlive;
      // A body counts as alive only if its component and that component's parent resolve and the
      // component has at least one body mesh. On a change from alive to dead, every attached
      // constraint is marked invalid. A change back to alive does not clear those flags, and a
      // commit happens only when the state changes.
      bool newAlive = SpaceClaimUtils.IsValid(Component) && SpaceClaimUtils.IsValid(Component.Parent) && Component.BodyMeshes().Count > 0;
      if (!newAlive)
      {
        if (oldAlive)
        {
          var joints = dos.GetConstraintsFromSubRigidBody(Subject);
          foreach (var joint in joints)
            joint.Invalid = true;
        }
      }
      if (m_isAlive != newAlive)
      {
        m_isAlive = newAlive;
        SafeCommit(false);
      }
    }

    // Updates the name and the placements and commits them.
    public void Update(IComponent component, ICollection<ConstraintWrapper> constraints)
    {
      // The component argument is not read; the name and both placements come from the resolved
      // Component, and each placement setter commits only when its value differs.
      m_name = Component.Content.Master.Name;
      Matrix newPlacement = Component.GetCompositePlacementMatrix();
      PlacementChain = newPlacement;
      FirstComponentPlacement = Component.Master.Placement;
    }

  

    protected virtual void OnChanged(EventArgs e)
    {
      EventHandler handler = Changed;
      handler?.Invoke(this, e);
    }


    // Calculates the mass properties of a subrigidbody.
    public MassProperties CalculateMassProperties(DynamicsObjects dos)
    {

      // Returns null when there is no controller or when the weighted calculation fails or yields
      // no result.
      var controller = Controller;
      if (controller == null)
        return null;

      bool success = PhysicsUtils.GetWeighedMassProperties(this, Controller, dos, out MassProperties mp);
      if (!success || mp == null)
        return null;
      return mp;
    }

    public string Name
    {
      get => m_name;
      set
      {
        m_name = value;
        SafeCommit(false);
      }
    }



    /// <summary>
    /// Backup of the custom object's Design Body UpdateState state when the custom object master's mass properties were been updated
    /// </summary>
    public UpdateState OldUpdateState
    {
      // The setter commits with destroyMassProperties set to true, and only when the string form
      // changes.
      get => UpdateState.FromString(m_oldState);
      set
      {
        if (m_oldState != value.ToString())
        {
          m_oldState = value.ToString();
          SafeCommit(true);
        }
      }
    }


    public bool MassPropertiesUpToDate
    {
      get
      {
        SimulationController controller = Controller;
        // Without a controller the properties count as up to date. With one, the controller must
        // hold a recorded state for this custom object that equals its current UpdateState.
        if (controller != null)
          return controller.SimulationData.MassPropertiesUpdateStates.ContainsKey(Subject) && controller.SimulationData.MassPropertiesUpdateStates[Subject] == Subject.UpdateState;
        return true;
      }
    }

    public string DisplayText => m_name;

    /// <summary>
    /// Dead or flagged-invalid bodies are both not alive.
    /// </summary>
    protected override bool IsAlive => !Invalid;

    public IComponent Component
    {
      get
      {
        // The resolved object is cached. An invalid cached component makes the property return
        // null, so callers such as UpdateTransform need a valid component.
        if (m_component == null)
          m_component = ConversionUtils.ConvertMoniker<IComponent>(m_componentMoniker, Subject.Document, true);
        return SpaceClaimUtils.IsValid(m_component) ? m_component : null;
      }
    }

    /// <summary>
    /// IsExpanded persists the view flag; Expanded below changes only the in-memory flag and does
    /// not commit.
    /// </summary>
    public bool IsExpanded { get => m_isExpandedInView; set { m_isExpandedInView = value; SafeCommit(false); } }
    public Matrix PlacementChain { get => m_oldMatrix; set { if (m_oldMatrix != value) { m_oldMatrix = value; SafeCommit(false); } } }
    public bool GetHierarchicalEnable(DynamicsObjects dos) {
      // True if any attached geometry or constraint is enabled; false when there are none.
      foreach (GeometryWrapper geo in dos.GetGeometriesFromSubRigidBody(Subject))
      {
        if (geo.GetHierarchicalEnable(dos))
          return true;
      }
      foreach (var conWrap in dos.GetConstraintsFromSubRigidBody(Subject))
      {
        if (conWrap.GetHierarchicalEnable(dos))
          return true;
      }
      return false;
    }
    public bool GetHierarchicalDisable(DynamicsObjects dos) {
      // True if any attached geometry or constraint is disabled. With a mix, both this and
      // GetHierarchicalEnable return true, and with none attached both return false.
      foreach (GeometryWrapper geo in dos.GetGeometriesFromSubRigidBody(Subject))
      {
        if (!geo.GetHierarchicalEnable(dos))
          return true;
      }
      foreach (var conWrap in dos.GetConstraintsFromSubRigidBody(Subject))
      {
        if (!conWrap.GetHierarchicalEnable(dos))
          return true;
      }
      return false;
    }

    public void SetEnable(bool enable, DynamicsObjects dos)
    {
      // Writes the flag to each geometry and constraint through their Enable properties.
      foreach (GeometryWrapper geo in dos.GetGeometriesFromSubRigidBody(Subject))
        geo.Enable = enable;

      foreach (var conWrap in dos.GetConstraintsFromSubRigidBody(Subject))
        conWrap.Enable = enable;
    }

    public Matrix FirstComponentPlacement
    {
      get => m_firstComponentPlacement;
      set
      {
        if (m_firstComponentPlacement != value)
        {
          m_firstComponentPlacement = value;
          SafeCommit(false);
        }
      }
    }


    public bool Invalid
    {
      // A body is invalid either when the liveness check found it dead or when the flag was set
      // directly.
      get => !m_isAlive || m_isInvalid;
      set
      {
        m_isInvalid = value;
        SafeCommit(false);
      }
    }

    public bool Expanded
    {
      get => m_isExpanded;
      set
      {
        m_isExpanded = value;
      }
    }

    private void CommitDoNotDestroyMassProperties(bool destroyUpdateStates)
    {
      // The document is unlocked for the commit, and the unlocker is disposed in the finally block
      // even if the commit throws.
      var scopeUnlocker = new ScopeDocumentUnlocker(Controller);
      try
      {
        // The up-to-date check is made before committing. When it held, the controller's recorded
        // mass-property states are written back into the custom object after the commit; when it
        // did not, only the commit happens.
        if (MassPropertiesUpToDate)
        {
          if (destroyUpdateStates)
            Commit();
          else
            CommitWithoutDestroyingUpdateState();
          var controller = Controller;
          if (controller != null)
          {
            Dictionary<CustomObject, UpdateState> massPropertiesUpdateStates = controller.SimulationData.MassPropertiesUpdateStates;
            StructureUtils.UpdateStateInCustomObject(Subject, massPropertiesUpdateStates);
          }
        }
        else if (destroyUpdateStates)
          Commit();
        else
          CommitWithoutDestroyingUpdateState();
      }
      finally
      {
        if (scopeUnlocker != null)
          scopeUnlocker.Dispose();
      }
    }


    protected void SafeCommit(bool destroyMassProperties, bool destroyUpdateStates = true)
    {
      // Setting destroyMassProperties to true commits directly and skips the mass-property state
      // step. False sends the commit through CommitDoNotDestroyMassProperties. destroyUpdateStates
      // then chooses between Commit and CommitWithoutDestroyingUpdateState.
      if (destroyMassProperties)
      {
        if (destroyUpdateStates)
          Commit();
        else
          CommitWithoutDestroyingUpdateState();
        return;
      }
      CommitDoNotDestroyMassProperties(destroyUpdateStates);
    }

    public class Updater : VersionUtils.Updater<SubRigidBodyWrapper>
    {
      /// <summary>
      /// Migration commits go straight to the wrapper's Commit, not through SafeCommit.
      /// </summary>
      public override void Commit()
      {
        m_wrapper.Commit();
      }
    }
  }
}

/*
 * Wraps a stored custom object that marks a hook point of a constraint. The hook keeps its pose as
 * two 16-element matrix buffers: the current transform, and a start transform that drag moves are
 * measured from. SetTransform fills the buffers and commits, DoTransform applies interactive
 * moves, UpdateRendering draws the hook at the current pose, and the Updater converts older stored
 * hooks from separate X/Y/Z location fields to a transform. The owning constraint is stored as a
 * moniker and resolved and cached on first use.
 */
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using Frame = SpaceClaim.Api.V14.Geometry.Frame;
using Matrix = SpaceClaim.Api.V14.Geometry.Matrix;
using Point = SpaceClaim.Api.V14.Geometry.Point;
using Vector = SpaceClaim.Api.V14.Geometry.Vector;


namespace SelsaTo.Wrappers.V1
{
  public class HookWrapper : DynamicsCustomWrapper<HookWrapper>
  {

    /// <summary>
    /// Rebuilds the wrapper around an existing custom object and gives both transform buffers a
    /// length of 16, which the affine-matrix builders index up to 15.
    /// </summary>
    public HookWrapper(CustomObject co) : base(co)
    {
      m_transform = new double[16];
      m_oldTransform = new double[16];
    }

    /// <summary>
    /// Persisted string form of the constraint's moniker; the Constraint property resolves it.
    /// </summary>
    string m_constraintMoniker;


    /// <summary>
    /// Cache for the resolved constraint, filled lazily by Constraint and not stored with the
    /// object.
    /// </summary>
    [NonSerialized]
    private ICustomObject m_constraint;

    /// <summary>
    /// Legacy location fields, read only by UpdateFrom_4_to_5 to build a translation for older
    /// hooks.
    /// </summary>
    [Obsolete("use m_transform")]
    private double m_locationX;
    [Obsolete("use m_transform")]
    private double m_locationY;
    [Obsolete("use m_transform")]
    private double m_locationZ;

    [Obsolete("use m_oldTransform")]
    private double m_oldLocationX;
    [Obsolete("use m_oldTransform")]
    private double m_oldLocationY;
    [Obsolete("use m_oldTransform")]
    private double m_oldLocationZ;


    /// <summary>
    /// Current pose as 16 doubles. SetTransform writes matrix element [column, row] to index column
    /// + row * 4, so [1, 2] lands at index 9.
    /// </summary>
    double[] m_transform;
    /// <summary>
    /// Start pose for moves in progress; DoTransform composes each incoming move with this value,
    /// not with the current pose.
    /// </summary>
    [NonSerialized]
    double[] m_oldTransform;

    /// <summary>
    /// Both buffers start from the same matrix, so the first move is measured from the creation
    /// pose.
    /// </summary>
    private HookWrapper(Part parent, ICustomObject constraint, Matrix transformation) : base(parent)
    {
      SetTransform(transformation, true, true);
      m_constraintMoniker = constraint.Moniker.ToString();

      Commit();
    }

    public void VoidRendering()
    {
      Rendering = null;
    }

    // Builds the hook graphic with styles for the unselected, selected and preselected states and their halos.
    public void UpdateRendering(Color preSelected, Color selected, Color unSelected, Color haloPreColor, Color haloColor)
    {
      var graphics = new List<Graphic>();
      var style = new GraphicStyle { EnableCulling = true, LineColor = Color.Transparent, IsPixelSpace = true };
      Graphic hookGraphic = Graphic.Create(null, null, new Graphic[] { SelsaToPlugin.HookGraphic }, Matrix.Identity, default(MeshEdgeDisplay));
      Graphic placedHook = Graphic.Create(style, null, new Graphic[] { hookGraphic }, ConversionUtils.ConvertMatrix(CreateAffineMatrix()), default(MeshEdgeDisplay));
      graphics.Add(placedHook);

      style = new GraphicStyle { ShowWhen = ShowWhen.Always, LineWidth = 1f, LineColor = unSelected, FillColor = unSelected, EnableDepthBuffer = false };
      Graphic unselectedGraphic = Graphic.Create(style, null, graphics, default(Matrix), default(MeshEdgeDisplay));

      style = new GraphicStyle { ShowWhen = ShowWhen.Selected, LineWidth = 3f, EnableDepthBuffer = false, FillColor = selected, LineColor = Color.Transparent };
      Graphic selectedGraphic = Graphic.Create(style, null, graphics, default(Matrix), default(MeshEdgeDisplay));

      style = new GraphicStyle { ShowWhen = ShowWhen.Preselected, LineWidth = 3f, EnableDepthBuffer = false, FillColor = preSelected, LineColor = Color.Transparent };
      Graphic preselectedGraphic = Graphic.Create(style, null, graphics, default(Matrix), default(MeshEdgeDisplay));

      style = new GraphicStyle { ShowWhen = ShowWhen.Preselected, LineColor = haloPreColor, LineWidth = 5f };
      Graphic preselectedHalo = Graphic.Create(style, null, graphics, default(Matrix), default(MeshEdgeDisplay));

      style = new GraphicStyle { ShowWhen = ShowWhen.Selected, LineColor = haloColor, LineWidth = 7f };
      Graphic selectedHalo = Graphic.Create(style, null, graphics, default(Matrix), default(MeshEdgeDisplay));

      style = new GraphicStyle();
      Graphic halos = Graphic.Create(style, null, new Graphic[] { preselectedHalo, selectedHalo });

      Rendering = Graphic.Create(null, null, new Graphic[] { unselectedGraphic, preselectedGraphic, selectedGraphic, halos }, Matrix.Identity, default(MeshEdgeDisplay));
    }

    public static Primitive CreateHookPrimitive()
    {
      // The mesh is built once and shared by all hooks through the static field.
      if (m_hook_mesh == null)
      {
        using (var timedLog = new TimedLog(null, LogLevel.Info, "CreateHookPrimitive"))
        {
          // The embedded resource holds OBJ text, so its bytes are read as ASCII before parsing;
          // the scale factor 9 is passed to the reader.
          string hookMesh = System.Text.Encoding.ASCII.GetString(Properties.Resources.LinearSpringSphere);
          double scale = 9;

          MeshReader meshreader = new MeshReader();
          m_hook_mesh = meshreader.CreateGraphicsFromObj(hookMesh, scale);
        }
      }

      return m_hook_mesh;
    }

    agx.AffineMatrix4x4 CreateAffineMatrix()
    {
      return new agx.AffineMatrix4x4(m_transform[0], m_transform[1], m_transform[2], m_transform[3],
                                  m_transform[4], m_transform[5], m_transform[6], m_transform[7],
                                  m_transform[8], m_transform[9], m_transform[10], m_transform[11],
                                  m_transform[12], m_transform[13], m_transform[14], m_transform[15]);
    }
    agx.AffineMatrix4x4 CreateOldAffineMatrix()
    {
      return new agx.AffineMatrix4x4(m_oldTransform[0], m_oldTransform[1], m_oldTransform[2], m_oldTransform[3],
                            m_oldTransform[4], m_oldTransform[5], m_oldTransform[6], m_oldTransform[7],
                            m_oldTransform[8], m_oldTransform[9], m_oldTransform[10], m_oldTransform[11],
                            m_oldTransform[12], m_oldTransform[13], m_oldTransform[14], m_oldTransform[15]);
    }
    [NonSerialized]
    static MeshPrimitive m_hook_mesh;

    public override bool TryGetTransformFrame(out Frame frame, out Transformations transformations)
    {
      // The frame comes from the current buffer, and the result allows rotation, translation and
      // scaling.
      var transf = CreateAffineMatrix();
      frame = transf.ConvertToFrame();
      transformations = Transformations.Rotate | Transformations.Translate | Transformations.Scale;
      return true;
    }

    public void SetTransform(Matrix transformation, bool currentTransform, bool oldTransform)
    {
      // A flag set to true swaps in a new array for that slot before copying, so a false flag
      // leaves that buffer as it was.
      if (currentTransform)
        m_transform = new double[16];
      if (oldTransform)
        m_oldTransform = new double[16];
      for (int column = 0; column < 4; column++)
      {
        for (int row = 0; row < 4; row++)
        {
          if (oldTransform)
            m_oldTransform[column + row * 4] = transformation[column, row];
          if (currentTransform)
            m_transform[column + row * 4] = transformation[column, row];
        }
      }
      if (currentTransform)
        CreateAffineMatrix();
      if (oldTransform)
        CreateOldAffineMatrix();
      // Only an update of the current pose commits; updating just the start pose is not persisted
      // here.
      if (currentTransform)
        Commit();
    }

    public override void Transform(Matrix trans, bool final)
    {

      // Moves are ignored while the document is locked. After a move the constraint's resting
      // length is set to its new current length, so moving a hook resets the length the constraint
      // treats as relaxed.
      if (!Subject.Document.IsLocked)
      {
        DoTransform(trans, final);

        var conw = ConstraintWrapper.GetWrapper(Constraint.Master);
        conw.RestingLength = conw.CurrentLength;
      }
    }

    
 
    public void DoTransform(Matrix trans, bool final)
    {
      // The move is applied on top of the start pose. Repeated non-final calls during one drag
      // each replace the current pose instead of piling up; for example, two previews that both
      // pass a 10-unit shift give a 10-unit offset, not 20.
      var newTransformation = trans * ConversionUtils.ConvertMatrix(CreateOldAffineMatrix());
      var wrap = ConstraintWrapper.GetWrapper(Constraint.Master);

      // A final move also makes the result the new start pose and redraws the constraint from the
      // loaded dynamics objects. A preview only updates the current pose.
      if (final)
      {
        SetTransform(newTransformation, true, true);

        DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(Subject.Document);
        wrap.UpdateRendering(dos, false, false);
      }
      else
      {
        SetTransform(newTransformation, true, false);
      }

      Commit();
      // The constraint is told to refresh its hooks after every move, preview or final.
      wrap.UpdateHooks();
    }
    public void ResetTemporarySettings()
    {
      // Copies the current pose into the start pose without committing, so the next move is
      // measured from where the hook now stands.
      Matrix transformation = Transformation;
      SetTransform(transformation, false, true);
    }
    public Point Location => CreateAffineMatrix().getTranslate().ToPoint();
    public Matrix Transformation
    {
      get => ConversionUtils.ConvertMatrix(CreateAffineMatrix());
    }



    /// <summary>
    /// The hook stays alive only while its constraint resolves to a valid object and that
    /// constraint's wrapper is alive too.
    /// </summary>
    protected override bool IsAlive => base.IsAlive && SpaceClaimUtils.IsValid(Constraint) && ConstraintWrapper.TryGetConstraintWrapper(Constraint).PublicIsAlive;

    public ICustomObject Constraint
    {
      get
      {
        if (m_constraint == null)
        {
          // The resolved object is cached even if it later becomes invalid; the validity check
          // below then makes the property return null.
          m_constraint = ConversionUtils.ConvertMoniker<ICustomObject>(m_constraintMoniker, Subject.Document, true);
        }
        return SpaceClaimUtils.IsValid(m_constraint) ? m_constraint : null;
      }
    }


    /// <summary>
    /// Create a hook and rendered accordingly to the constraint.
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="constraint"></param>
    /// <param name="transformation"></param>
    /// <returns></returns>
    public static HookWrapper Create(Part parent, ICustomObject constraint, Matrix transformation)
    {
      // The private constructor commits the new object, so the returned wrapper is already stored.
      return new HookWrapper(parent, constraint, transformation);
    }


      

    /// <summary>
    /// Version migration steps for stored hooks; Commit forwards to the wrapped hook.
    /// </summary>
    public class Updater : VersionUtils.Updater<HookWrapper>
    {
      public override void Commit()
      {
        m_wrapper.Commit();
      }


      public override void UpdateFrom_4_to_5(Document document)
      {
        base.UpdateFrom_4_to_5(document);
        ConstraintWrapper conw = ConstraintWrapper.TryGetConstraintWrapper(m_wrapper.Constraint);
        // Hooks of constraint type 5 take their pose from the old location fields as a pure
        // translation. Every other type takes the transformation reported by the constraint
        // wrapper.
        if (conw.CType == 5)
        {
          Matrix transform = SpaceClaim.Api.V14.Geometry.Matrix.CreateTranslation(Vector.Create(m_wrapper.m_locationX, m_wrapper.m_locationY, m_wrapper.m_locationZ));
          m_wrapper.SetTransform(transform, true, true);
        }
        else
        {
          var test = conw.GetTransformation(null);
          m_wrapper.SetTransform(test, true, true);
        }
      }
    }
  }
}

/*
 * Holds two pieces of dynamics setup. AdvancedGeometryGroupProperty offers a collision-group entry
 * for a selected design body that has a geometry wrapper. It opens a group editor seeded with the
 * body's current groups and writes the edited list back by looking up names in the group manager.
 * ObserverWrapper is a nameable marker frame attached to a component. It keeps a committed
 * transform and a working one, stores its attachment as a moniker, and draws colored axis glyphs
 * at the working transform.
 */
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Geometry;
using System;
using System.Collections.Generic;

namespace SelsaTo.Wrappers.V1
{
	public class AdvancedGeometryGroupProperty : AdvancedCollisionGroupProperty
	{
		public AdvancedGeometryGroupProperty() : base(() => "Physical", () => "Collision Group")
		{ }

		/// <summary>
		/// Returns a fixed label only when the body maps to a geometry wrapper, and null otherwise,
		/// including for objects that are not bodies.
		/// </summary>
		public override string GetValue(IDocObject obj)
		{
			if (obj is IDesignBody designBody)
			{
				var dos = StructureUtils.LoadDynamicsObjects(designBody.Document);
				var geom = dos.GetGeometryFromDesignBodyMesh(designBody.ToDesignBodyMesh());
				if (geom != null)
				{
					return "Configure groups";
				}
			}
			return null;
		}

		/// <summary>
		/// Ignores the value and reports success.
		/// </summary>
		public override bool SetValue(IDocObject obj, string value)
		{
			return true;
		}

		/// <summary>
		/// Works on the active window's single selection, not on a passed object. Names that do not
		/// resolve to a valid group wrapper are dropped, and the geometry's groups are replaced as
		/// a whole, so an empty list clears them.
		/// </summary>
		public override void CommitChangesToGroups(List<GroupProxy> newGroups)
		{
			var obj = Window.ActiveWindow.ActiveContext.SingleSelection;
			var dos = StructureUtils.LoadDynamicsObjects(obj.Document);
			var gm = dos.GeomGroupManager;
			if (obj is IDesignBody designBody)
			{
                var designBodyMeshesToGeoms = dos.DesignBodyMeshesToGeoms;
				var geom = dos.GetGeometryFromDesignBodyMesh(designBody.ToDesignBodyMesh());
				if (geom != null)
				{
					var newCollisionGroups = new List<ICustomObject>();
					foreach (var proxy in newGroups)
					{
						var wrapper = gm.GetGroupByName(proxy.Name);
						if (wrapper.IsValid())
						{
							newCollisionGroups.Add(wrapper.Subject);
						}
					}
					geom.CollisionGroups = newCollisionGroups;
				}
			}
		}

		/// <summary>
		/// Returns null, so no editor is shown, unless the current single selection is a design
		/// body with a geometry wrapper.
		/// </summary>
		public override System.Windows.Forms.Control GetEditorControl(IPropertyEditorContext context)
		{
			var obj = Window.ActiveWindow.ActiveContext.SingleSelection;
			if (obj is IDesignBody designBody)
			{
				var dos = StructureUtils.LoadDynamicsObjects(obj.Document);
				var designBodyMeshesToGeoms = dos.DesignBodyMeshesToGeoms;
				var geom = dos.GetGeometryFromDesignBodyMesh(designBody.ToDesignBodyMesh());
				if (geom != null)
				{
					return new GroupControlEditor(dos.GeomGroupManager, this, geom.CollisionGroups);
				}
			}
			return null;
		}
	}

	public class ObserverWrapper : DynamicsCustomWrapper<ObserverWrapper>
	{
		/// <summary>
		/// Static, so every observer in the process shares one counter, and it only grows.
		/// </summary>
		private static int m_numGenerated = 1;

		/// <summary>
		/// Not serialized; it is rebuilt from m_attachmentMoniker on the first read of Attachment.
		/// </summary>
		[NonSerialized]
		private IComponent m_attachment;

		private string m_name;

		private bool m_enabled;

		private Matrix m_transform;

		/// <summary>
		/// Working transform used for rendering while a transform is in progress; it equals
		/// m_transform once a transform is final.
		/// </summary>
		private Matrix m_tempTransform;

		private string m_attachmentMoniker;

		public ObserverWrapper(CustomObject co) : base(co) { }

		private ObserverWrapper(Part part, Matrix transform, Component attachment) : base(part)
		{
			m_transform = m_tempTransform = transform;
			var dos = StructureUtils.LoadDynamicsObjects(part.Document);
			m_name = GenerateName(dos);

			m_enabled = true;
			Attachment = attachment;

			UpdateRendering();
			Commit();
		}

		/// <summary>
		/// The frame built from origin, tangent and normal becomes the starting mapping matrix.
		/// </summary>
		public static ObserverWrapper Create(Part part, Point origin, Direction tangent, Direction normal, Component attachment)
		{
			return new ObserverWrapper(part, Matrix.CreateMapping(Frame.Create(origin, tangent, normal)), attachment);
		}

		/// <summary>
		/// Advances the counter on every try and recurses past names the document already has. For
		/// example, with the counter at 3 and name+3 taken, it returns name+4 and leaves the
		/// counter at 5.
		/// </summary>
		private static string GenerateName(DynamicsObjects dos)
		{
			var name = Properties.Resources.DefaultGroupName + m_numGenerated;
			m_numGenerated++;
			if (dos.HasObserverName(name))
			{
				return GenerateName(dos);
			}
			return name;
		}

		/// <summary>
		/// Follows the chain from component to sub rigid body to rigid body, and returns null if
		/// the document objects are missing or either lookup fails.
		/// </summary>
		public RigidBodyWrapper GetRigidBodyAttachment(DynamicsObjects dos)
		{
			if (dos == null)
			{
				return null;
			}
			var srbw = dos.GetSubRigidBodyFromComponent(Attachment);
			if (srbw == null)
			{
				return null;
			}
			var rbw = dos.GetRigidBodyWrapperFromSubRigidBody(srbw);
			return rbw;
		}

		public override void Transform(Matrix trans, bool final)
		{
			// prevent transformation if the document is readonly
			if (Subject.Document.IsLocked)
			{
				return;
			}

			// Composes against the committed transform, not the working one, so each non-final
			// step is relative to the start and does not pile up.
			m_tempTransform = trans * m_transform;
			if (final)
			{
				m_transform = m_tempTransform;
			}

			UpdateRendering();
			Commit();
		}

		/// <summary>
		/// Reports the committed transform. If that transform cannot be expressed as a frame, it
		/// returns an origin/Z frame that allows no transformations.
		/// </summary>
		public override bool TryGetTransformFrame(out Frame frame, out Transformations transformations)
		{
			var convertedFrame = ConversionUtils.ConvertToFrame(m_transform);
			if (!convertedFrame.HasValue)
			{
				frame = Frame.Create(Point.Origin, Direction.DirZ);
				transformations = Transformations.None;
				return false;
			}
			frame = (Frame) convertedFrame;
			transformations = Transformations.All;
			return true;
		}

		public void UpdateRendering()
		{
            if (IsDeleted)
            {
                return;
            }
			// Pixel-space drawing with the depth buffer off, so the glyph keeps its screen size
			// and draws over geometry.
			var graphicStyle = new GraphicStyle { LineWidth = 1f, EnableDepthBuffer = false, IsPixelSpace = true, EnableCulling = true,  ShowWhen = default(ShowWhen)};
			var solidStyle = new GraphicStyle { LineColor = System.Drawing.Color.Transparent, FillColor = System.Drawing.Color.FromArgb(200, System.Drawing.Color.Red) };
			var graphicX = Graphic.Create(solidStyle, null, new[] { SelsaToPlugin.CenterOfMassXGraphic });
			solidStyle = new GraphicStyle { LineColor = System.Drawing.Color.Transparent, FillColor = System.Drawing.Color.FromArgb(200, System.Drawing.Color.Green) };
			var graphicY = Graphic.Create(solidStyle, null, new[] { SelsaToPlugin.CenterOfMassYGraphic });
			solidStyle = new GraphicStyle { LineColor = System.Drawing.Color.Transparent, FillColor = System.Drawing.Color.FromArgb(200, System.Drawing.Color.Blue) };
			var graphicZ = Graphic.Create(solidStyle, null, new[] { SelsaToPlugin.CenterOfMassZGraphic });
			solidStyle = new GraphicStyle { LineColor = System.Drawing.Color.Transparent, FillColor = System.Drawing.Color.FromArgb(200, System.Drawing.Color.Yellow) };
			var graphicO = Graphic.Create(solidStyle, null, new[] { SelsaToPlugin.CenterOfMassOrigoGraphic });
			// Child graphics are Z blue, Y green, X red and the origin yellow, each at alpha 200,
			// placed at the working transform.
			var rendering = Graphic.Create(graphicStyle, null, new[] { graphicZ, graphicY, graphicX, graphicO }, m_tempTransform);
			Rendering = rendering;
		}

		public string Name
		{
			get { return m_name; }
			set
			{
				m_name = value;
				Commit();
			}
		}

		public IComponent Attachment
		{
			get
			{
				// Lazily resolves the stored moniker; an empty moniker leaves the attachment null.
				if (m_attachment == null && m_attachmentMoniker != "")
				{
					m_attachment = ConversionUtils.ConvertMoniker<IComponent>(m_attachmentMoniker, Subject.Document, true);
				}
				return m_attachment;
			}
			set
			{
				m_attachment = value;
				m_attachmentMoniker = value.Moniker.ToString();
				Commit();
			}
		}

		public Matrix WorldTransformation
		{
			get { return m_transform; }
			// Resets both transforms, which discards any pending working transform; Rendering is
			// left unchanged.
			set
			{
				m_transform = value;
				m_tempTransform = value;
				Commit();
			}
		}

		public bool Enabled
		{
			get { return m_enabled; }
			set
			{
				// Commits only when the value actually changes.
				if (value != m_enabled)
				{
					m_enabled = value;
					Commit();
				}
			}
		}
    }
}

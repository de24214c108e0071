/*
 * Wraps either a SpaceClaim design body or a design mesh behind one interface and forwards each
 * query to whichever of the two it holds. When it holds neither, queries return null, empty, false
 * or Empty defaults. Many members read through Master and check it with IsValid first, so a
 * wrapper whose master is invalid also yields those defaults. For AGX, CreateShape tries AsSphere,
 * then AsBox, then AsCylinder. Only when none of them matches does it fall back to GetShapeAsMesh,
 * which builds a MeshUtils.Mesh from the per-face triangles of GetTessellation. Body wrappers
 * compare equal when their bodies match or when the Master of their Original bodies match.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Modeler;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Extensibility.Utility;

using agx;

using Plane = SpaceClaim.Api.V14.Geometry.Plane;
using Point = SpaceClaim.Api.V14.Geometry.Point;
using MassProperties = SpaceClaim.Api.V14.Geometry.MassProperties;
using SurfaceMaterial = SpaceClaim.Api.V14.Display.SurfaceMaterial;


namespace SelsaTo
{
	public class DesignBodyMesh
	{
		/// <summary>
		/// Each constructor sets only one of these two fields, and IsDesignBody and IsDesignMesh
		/// test them to pick a branch in nearly every member below.
		/// </summary>
		private IDesignBody m_designBody;
		private IDesignMesh m_designMesh;

		#region Constructors

		public DesignBodyMesh(IDesignBody designBody)
		{
			m_designBody = designBody;
		}

		public DesignBodyMesh(IDesignMesh designMesh)
		{
			m_designMesh = designMesh;
		}

		#endregion

		#region Attributes

		public IDesignBody DesignBody
		{
			get
			{
				return m_designBody;
			}
		}

		public IDesignMesh DesignMesh
		{
			get
			{
				return m_designMesh;
			}
		}

		public bool IsDesignBody
		{
			get
			{
				return DesignBody != null;
			}
		}

		public bool IsDesignMesh
		{
			get
			{
				return DesignMesh != null;
			}
		}

		/// <summary>
		/// The body branch is checked first. A wrapper with neither field set returns null here, as
		/// it does from Master, Parent and GetAncestor.
		/// </summary>
		public IDocObject DocObject
		{
			get
			{
				if (IsDesignBody)
				{
					return DesignBody;
				}
				if (IsDesignMesh)
				{
					return DesignMesh;
				}

				return null;
			}
		}

		public DocObject Master
		{
			get
			{
				if (IsDesignBody)
				{
					return DesignBody.Master;
				}
				if (IsDesignMesh)
				{
					return DesignMesh.Master;
				}

				return null;
			}
		}

		public IPart Parent
		{
			get
			{
				if (IsDesignBody)
				{
					return DesignBody.Parent;
				}
				if (IsDesignMesh)
				{
					return DesignMesh.Parent;
				}

				return null;
			}
		}

		public T GetAncestor<T>() where T : class, IDocObject
		{
			if (IsDesignBody)
			{
				return DesignBody.GetAncestor<T>();
			}
			if (IsDesignMesh)
			{
				return DesignMesh.GetAncestor<T>();
			}

			return null;
		}

		/// <summary>
		/// A wrapper holding neither object reports itself as deleted, so callers that skip deleted
		/// items also skip empty wrappers.
		/// </summary>
		public bool IsDeleted
		{
			get
			{
				if (IsDesignBody)
				{
					return DesignBody.IsDeleted;
				}
				if (IsDesignMesh)
				{
					return DesignMesh.IsDeleted;
				}

				return true;
			}
		}

		/// <summary>
		/// The name comes from the master object rather than the occurrence, and is the empty
		/// string when Master fails IsValid.
		/// </summary>
		public string Name
		{
			get
			{
				if (IsDesignBody && Master.IsValid())
				{
					return DesignBody.Master.Name;
				}
				else if (IsDesignMesh && Master.IsValid())
				{
					return DesignMesh.Master.Name;
				}

				return "";
			}
		}

		/// <summary>
		/// Builds a readable path from the ancestor component through the lookups in dos, in the
		/// form "rigid body &gt; sub rigid body &gt; body name". For example, a plate in sub rigid
		/// body Boom of rigid body Crane gives "Crane &gt; Boom &gt; Plate". A lookup that returns
		/// null is replaced by its UNKNOWN placeholder rather than aborting.
		/// </summary>
		public string GetCompleteStructureName(DynamicsObjects dos)
		{
			var subRigidBodyWrapper = dos.GetSubRigidBodyFromComponent(GetAncestor<IComponent>());
			var rigidBodyWrapper = dos.GetRigidBodyWrapperFromSubRigidBody(subRigidBodyWrapper);

			string subrigidbodyName = "UNKNOWN SUBRIGIDBODY";
			if (subRigidBodyWrapper != null)
			{
				subrigidbodyName = subRigidBodyWrapper.Name;
			}

			string rigidbodyName = "UNKNOWN RIGIDBODY";
			if (rigidBodyWrapper != null)
			{
				rigidbodyName = rigidBodyWrapper.Name;
			}

			return rigidbodyName + " > " + subrigidbodyName + " > " + Name;
		}

		public UpdateState UpdateState
		{
			get
			{
				if (IsDesignBody && Master.IsValid())
				{
					return DesignBody.Master.UpdateState;
				}
				else if (IsDesignMesh && Master.IsValid())
				{
					return DesignMesh.Master.UpdateState;
				}

				return UpdateState.Empty;
			}
		}

		public string MonikerString
		{
			get
			{
				if (IsDesignBody)
				{
					return DesignBody.Moniker.ToString();
				}
				if (IsDesignMesh)
				{
					return DesignMesh.Moniker.ToString();
				}

				return "";
			}
		}

		/// <summary>
		/// Only bodies expose mass properties here; a mesh wrapper returns null, just as an empty
		/// wrapper does.
		/// </summary>
		public MassProperties MassProperties
		{
			get
			{
				if (IsDesignBody)
				{
					return DesignBody.MassProperties;
				}
				if (IsDesignMesh)
				{
					return null;
				}

				return null;
			}
		}

		/// <summary>
		/// Meshes carry no document material in this wrapper, so the mesh branch returns null like
		/// the fallthrough.
		/// </summary>
		public DocumentMaterial Material
		{
			get
			{
				if (IsDesignBody && Master.IsValid())
				{
					return DesignBody.Master.Material;
				}
				if (IsDesignMesh && Master.IsValid())
				{
					return null;
				}

				return null;
			}
		}

		public Document Document
		{
			get
			{
				if (IsDesignBody)
				{
					return DesignBody.Document;
				}
				if (IsDesignMesh)
				{
					return DesignMesh.Document;
				}

				return null;
			}
		}

		public Layer Layer
		{
			get
			{
				if (IsDesignBody && Master.IsValid())
				{
					return DesignBody.Master.Layer;
				}
				if (IsDesignMesh && Master.IsValid())
				{
					return DesignMesh.Master.Layer;
				}

				return null;
			}
		}

		/// <summary>
		/// The as cast yields null when the surface material exists but is some other kind. Mesh
		/// wrappers always get null here.
		/// </summary>
		public TextureSurfaceMaterial TextureSurfaceMaterial
		{
			get
			{
				TextureSurfaceMaterial ret = null;

				if (IsDesignBody && Master.IsValid())
				{
					SurfaceMaterial sm = DesignBody.Master.SurfaceMaterial;
					
					if (sm != null)
					{
						return sm as TextureSurfaceMaterial;
					}
				}
				return ret;
			}
		}

		public KeyShotSurfaceMaterial KeyShotSurfaceMaterial
		{
			get
			{
				KeyShotSurfaceMaterial ret = null;

				if (IsDesignBody && Master.IsValid())
				{
					SurfaceMaterial sm = DesignBody.Master.SurfaceMaterial;
					if (sm != null)
					{
						return sm as KeyShotSurfaceMaterial;
					}
				}
				return ret;
			}
		}

		/// <summary>
		/// For a body the faces come from the occurrence, DesignBody.Faces, while for a mesh they
		/// come from the master's shape. Every call builds a fresh list.
		/// </summary>
		public IList<DesignBodyMeshFace> Faces
		{
			get
			{
				if (IsDesignBody)
				{
					return new List<DesignBodyMeshFace>(DesignBody.Faces.Select(f => f.ToDesignBodyMeshFace()));
				}
				if (IsDesignMesh && Master.IsValid())
				{
					return new List<DesignBodyMeshFace>(DesignMesh.Master.Shape.Faces.Select(f => f.ToDesignBodyMeshFace()));
				}

				return new List<DesignBodyMeshFace>();
			}
		}

		/// <summary>
		/// Keeps only wrapped faces whose BodyFace passes IsValid; MeshFaces below does the same
		/// with MeshFace.
		/// </summary>
		public IList<IDesignFace> BodyFaces
		{
			get
			{
				return new List<IDesignFace>(Faces.Select(f => f.BodyFace).Where(f => f.IsValid()));
			}
		}

		public IList<MeshFace> MeshFaces
		{
			get
			{
				return new List<MeshFace>(Faces.Select(f => f.MeshFace).Where(f => f.IsValid()));
			}
		}

		public IList<DesignBodyMeshEdge> Edges
		{
			get
			{
				if (IsDesignBody)
				{
					return new List<DesignBodyMeshEdge>(DesignBody.Edges.Select(f => f.ToDesignBodyMeshEdge()));
				}
				if (IsDesignMesh && Master.IsValid())
				{
					return new List<DesignBodyMeshEdge>(DesignMesh.Master.Shape.Edges.Select(f => f.ToDesignBodyMeshEdge()));
				}

				return new List<DesignBodyMeshEdge>();
			}
		}

		public ICollection<DesignBodyMeshVertex> Vertices
		{
			get
			{
				if (IsDesignBody && Master.IsValid())
				{
					return new List<DesignBodyMeshVertex>(DesignBody.Master.Shape.Vertices.Select(v => v.ToDesignBodyMeshVertex()));
				}
				if (IsDesignMesh && Master.IsValid())
				{
					return new List<DesignBodyMeshVertex>(DesignMesh.Master.Shape.Vertices.Select(v => v.ToDesignBodyMeshVertex()));
				}

				return new List<DesignBodyMeshVertex>();
			}
		}

		#endregion

		#region Methods

		public Box GetBoundingBox(bool tight = false)
		{
			// Uses the identity matrix, so the box is not moved by any extra transform.
			return GetBoundingBox(Matrix.Identity, tight);
		}

		public Box GetBoundingBox(Matrix trans, bool tight = false)
		{
			if (IsDesignBody)
			{
				return DesignBody.Shape.GetBoundingBox(trans, tight);
			}
			if (IsDesignMesh)
			{
				return DesignMesh.Shape.GetBoundingBox(trans, tight);
			}

			return Box.Empty;
		}

		public bool IsVisible(IAppearanceContext context = null)
		{
			if (IsDesignBody && Master.IsValid())
			{
				return DesignBody.IsVisible(context);
			}
			if (IsDesignMesh && Master.IsValid())
			{
				return DesignMesh.IsVisible(context);
			}

			return false;
		}

		#region GetTessellation methods

		/// <summary>
		///  Assumes all triangles for meshes!
		/// </summary>
		/// <returns></returns>
		public ICollection<DesignBodyFaceTessellation> GetTessellation()
		{
			return GetTessellation(TessellationSettings.DefaultSettings);
		}

		/// <summary>
		/// Returns one DesignBodyFaceTessellation per face. The result is an empty list, never
		/// null, when Master is invalid or tessellation yields nothing.
		/// </summary>
		public ICollection<DesignBodyFaceTessellation> GetTessellation(TessellationSettings tessSettings)
		{
			ICollection<DesignBodyFaceTessellation> geometry = new List<DesignBodyFaceTessellation>();

			if (IsDesignBody && Master.IsValid())
			{
				IDictionary<Face, FaceTessellation> faceTessellations = null;
				// With UseGraphicsTessellation the displayed tessellation is tried first. A null
				// result is logged as a warning and falls through to the shape tessellation below,
				// which uses the configured TessellationOptions.
				if (tessSettings.UseGraphicsTessellation)
				{
					faceTessellations = DesignBody.Master.GetTessellation((ICollection<Face>)null);
					if (faceTessellations == null)
					{
						Logger.Warning(Document, "Graphics tessellation failed for '{0}', falling back onto full tessellation", Name);
					}
				}

				if (faceTessellations == null)
				{
					faceTessellations = DesignBody.Master.Shape.GetTessellation((ICollection<Face>)null, tessSettings.TessellationOptions);
				}

				if (faceTessellations != null)
				{
					// Only the values are kept, so the link from each face to its triangles is
					// dropped and only facets and vertices go on to the mesh.
					geometry = new List<DesignBodyFaceTessellation>(faceTessellations.Values.Select(f => new DesignBodyFaceTessellation(f.Facets, f.Vertices)));
				}
			}
			else if (IsDesignMesh && Master.IsValid())
			{
				// Each mesh face becomes its own tessellation holding the single facet (0, 1, 2).
				// That facet indexes the vertices added next, which all carry the face normal and
				// a UV of the origin.
				foreach(var face in DesignMesh.Master.Shape.Faces)
				{
					var tess = new DesignBodyFaceTessellation();
					tess.Facets.Add(new Facet(0, 1, 2));
					foreach (var v in face.Vertices)
						tess.Vertices.Add(new PositionNormalTextured(v.Position, face.Normal, PointUV.Origin));

					geometry.Add(tess);
				}
			}

			return geometry;
		}

		#endregion

		public Color? GetColor(IAppearanceContext context = null)
		{
			if (IsDesignBody && Master.IsValid())
			{
				return DesignBody.Master.GetColor(context);
			}
			if (IsDesignMesh && Master.IsValid())
			{
				return DesignMesh.Master.GetColor(context);
			}

			return null;
		}

		public void SetColor(IAppearanceContext context, Color color)
		{
			if (IsDesignBody && Master.IsValid())
			{
				DesignBody.Master.SetColor(context, color);
				return;
			}
			if (IsDesignMesh && Master.IsValid())
			{
				DesignMesh.Master.SetColor(context, color);
				return;
			}
		}

		public void KeepAlive(bool keepAlive)
		{
			if (IsDesignBody)
			{
				DesignBody.KeepAlive(keepAlive);
				return;
			}
			if (IsDesignMesh)
			{
				DesignMesh.KeepAlive(keepAlive);
				return;
			}
		}

		#endregion

		#region Static methods

		/// <summary>
		/// Tries the moniker as a design body first. Only when that yields no wrapper is it tried
		/// as a design mesh.
		/// </summary>
		public static DesignBodyMesh ConvertMoniker(string moniker, Document document)
		{
            DesignBodyMesh ret = ConversionUtils.ConvertMoniker<IDesignBody>(moniker, document, true).ToDesignBodyMesh();

            if (ret == null)
            {
                ret = ConversionUtils.ConvertMoniker<IDesignMesh>(moniker, document, true).ToDesignBodyMesh();
            }

			return ret;
        }

		#endregion

		#region System.Object

		/// <summary>
		/// Two body wrappers match if they hold the same body, or if the bodies, or their Original
		/// when set, share a Master.
		/// </summary>
		public override bool Equals(object obj)
		{
			DesignBodyMesh other = obj as DesignBodyMesh;
			if (other == null)
			{
				return false;
			}

			if (IsDesignBody && other.IsDesignBody)
			{
				if (DesignBody == other.DesignBody)
				{
					return true;
				}

				// The above catch all is designed for designs in
				// editing mode, that is the IDesignBodies are
				// proxies... When in ongoing, these proxies are
				// removed thus the Master generally is only
				// a way to get back to a proxy again in edit mode
				IDesignBody thisBody = DesignBody.Original != null ? DesignBody.Original : DesignBody;
				IDesignBody otherBody = other.DesignBody.Original != null ? other.DesignBody.Original : other.DesignBody;
				return thisBody.Master == otherBody.Master;
			}
			// Mesh wrappers match only on the same mesh object. Mixed or empty pairs fall through
			// to object reference equality.
			if (IsDesignMesh && other.IsDesignMesh)
			{
				return DesignMesh == other.DesignMesh;
			}

			return base.Equals(other);
		}

		public override int GetHashCode()
		{
			if (IsDesignBody)
			{
				return DesignBody.GetHashCode();
			}
			if (IsDesignMesh)
			{
				return DesignMesh.GetHashCode();
			}

			return base.GetHashCode();
		}

		#endregion

		#region Agx conversions

		/// <summary>
		/// Requirement for AGX to create a box:
		/// 8 vertices, 6 faces for a body or 12 triangles for a mesh,
		/// adjacent faces either perpendicular or coplanar,
		/// edges spanning exactly 3 distinct directions.
		/// See MeshFactory.CreateBoxSphere
		/// </summary>
		/// <returns></returns>
		public MeshUtils.Box AsBox()
		{
			// A body box needs 6 faces. A mesh box needs 12 triangles, two per side. Either needs
			// exactly 8 corners.
			var faces = Faces;
			var edges = Edges;
			var verts = Vertices;

			if (verts.Count != 8 || (IsDesignBody && faces.Count != 6) || (IsDesignMesh && faces.Count != 12))
			{
				return null;
			}

			#region Find Orientation of the box

			// Every pair of adjacent faces must have frames whose normals are perpendicular or
			// identical. A face without a frame, or any slanted neighbour, rejects the shape.
			foreach (var face in faces)
			{
				foreach (var adj in face.AdjacentFaces)
				{
					if (face.Frame != null && adj.Frame != null &&
						face.Frame.Value.DirZ.IsPerpendicular(adj.Frame.Value.DirZ))
					{
						continue;
					}
					else if (face.Frame != null && adj.Frame != null &&
						face.Frame.Value.DirZ == adj.Frame.Value.DirZ)
					{
						continue;
					}
					else
					{
						return null;
					}
				}
			}

			#endregion

			#region Find the box's origin

			// The centroid of the 8 corners is the box centre. For a unit cube with corners at 0
			// and 1 it is (0.5, 0.5, 0.5).
			double x = 0d, y = 0d, z = 0d;
			foreach (var v in verts)
			{
				x += v.X;
				y += v.Y;
				z += v.Z;
			}
			x /= 8;
			y /= 8;
			z /= 8;

			#endregion

			#region Determine side lengths from the shape

			var norms = new List<Vector>();

			// Edges between two faces with the same normal, such as a triangle diagonal inside one
			// mesh side, are skipped. Each remaining edge vector is added unless it matches a
			// stored one, or its negation, within Accuracy tolerance.
			foreach (var e in edges)
			{
				if (e.Faces.Count == 2 &&
					e.Faces[0].Frame != null && e.Faces[1].Frame != null &&
					e.Faces[0].Frame.Value.DirZ == e.Faces[1].Frame.Value.DirZ)
				{
					continue;
				}

				var delta = e.StartPoint - e.EndPoint;

				var same = false;
				foreach (var norm in norms)
				{
					if (Accuracy.LengthIsZero((norm - delta).Magnitude) || Accuracy.LengthIsZero((norm + delta).Magnitude))
					{
						same = true;
						break;
					}
				}

				if (!same)
				{
					norms.Add(delta);
				}
			}

			#endregion

			// A box has exactly three distinct edge directions. Any other count means the shape is
			// not a box.
			if (norms.Count != 3)
			{
				return null;
			}

			// Full edge lengths are halved into half extents. Edges of 2, 4 and 6 give extents (1,
			// 2, 3).
			var extents = Vector.Create(norms[0].Magnitude / 2, norms[1].Magnitude / 2, norms[2].Magnitude / 2);
			// Only the first two directions are normalised. The third is rebuilt as their cross
			// product, which gives a unit, right-handed axis, while its length is already kept in
			// extents.z.
			for (int i = 0; i < 2; i++)
			{
				norms[i] = norms[i] / norms[i].Magnitude;
			}
			norms[2] = Vector.Cross(norms[0], norms[1]);

			var hi = norms[0];
			// The rows hold the three box axes, and the last row holds the centroid as
			// translation.
			var tf = new AffineMatrix4x4(hi.X, norms[0].Y, norms[0].Z, 0, norms[1].X, norms[1].Y, norms[1].Z, 0, norms[2].X, norms[2].Y, norms[2].Z, 0, x, y, z, 1);

			return new MeshUtils.Box(extents, tf);
		}

		/// <summary>
		/// Assumes only 1 face
		/// </summary>
		/// <returns></returns>
		public MeshUtils.Sphere AsSphere()
		{
			// Only a single-face body is checked. Each access to Faces builds a new list.
			if (Faces.Count == 1)
			{
				var sp = Faces[0].AsSphere();
				if (sp != null)
				{
					return new MeshUtils.Sphere(sp.Radius, sp.Frame.Origin);
				}
			}

			return null;
		}

		/// <summary>
		/// Requirement for AGX to create a cylinder:
		/// no more than 1 cylindrical surface, no other faces at all
		/// 2 plane surfaces with pairwise antialigned normals
		/// See MeshFactory.CreateCylinder
		/// </summary>
		/// <returns></returns>
		public MeshUtils.Cylinder AsCylinder()
		{
			var faces = Faces;
			var edges = Edges;

			// A cylinder must have exactly one side face plus two caps, joined by two rim edges.
			if (faces.Count != 3)
			{
				return null;
			}

			if (edges.Count != 2)
			{
				return null;
			}

			#region Find the cylindrical surface, assert it is centrically symmetric

			Cylinder cyl = null;
			var planes = new List<Plane>();

			// Each face is tested as a cylinder before a plane. A second cylindrical face rejects
			// the shape at once.
			foreach (var f in Faces)
			{
				var cylinder = f.AsCylinder();
				var plane = f.AsPlane();

				if (cylinder != null)
				{
					if (cyl != null)
					{
						return null;
					}
					else
					{
						cyl = cylinder;
					}
				}
				else if (plane != null)
				{
					planes.Add(plane);
				}
			}

			if (cyl == null || planes.Count != 2)
			{
				return null;
			}

			// Both cap normals must be parallel to the axis and to each other, so the caps are
			// square to the axis.
			foreach (var p in planes)
			{
				if (!p.Frame.DirZ.IsParallel(cyl.Axis.Direction))
				{
					return null;
				}
			}

			if (!planes[0].Frame.DirZ.IsParallel(planes[1].Frame.DirZ))
			{
				return null;
			}

			#endregion

			#region Compute the height of the cylinder and locate its axis

			// Intersecting each cap plane with the axis gives the two end points. Ends at z = 0
			// and z = 3 give a height of 3.
			var ends = new Point[2];
			for (int i = 0; i < 2; i++)
			{
				if (!planes[i].TryIntersectLine(cyl.Axis, out ends[i]))
				{
					return null;
				}
			}

			var height = (ends[1] - ends[0]).Magnitude;

			#endregion

			#region Make a transform that matches cylinder axis with cylinder local z

			var basis = new Vector[3];
			basis[0] = cyl.Axis.Direction.UnitVector;
			Vector aux;
			// The helper axis must not be close to parallel with the cylinder axis. When |X| < 0.5
			// the X axis is far enough away; otherwise Y is used, because then the axis leans
			// toward X.
			if (Math.Abs(basis[0].X) < 0.5)
			{
				aux = Vector.Create(1, 0, 0);
			}
			else
			{
				aux = Vector.Create(0, 1, 0);
			}
			basis[1] = Vector.Cross(basis[0], aux);
			basis[1] /= basis[1].Magnitude;
			// The cross product of two perpendicular unit vectors is already unit length, so
			// basis[2] needs no normalising.
			basis[2] = Vector.Cross(basis[0], basis[1]);
			var comp = basis;

			var pos = 0.5 * (ends[0].Vector + ends[1].Vector);
			// The rows are basis[1], the axis direction, and the negated basis[2]. Negating keeps
			// the frame right-handed, because basis[1] × basis[0] = −basis[2]. The centre between
			// the two ends is the translation.
			var trans = new AffineMatrix4x4(comp[1].X, comp[1].Y, comp[1].Z, 0, comp[0].X, comp[0].Y, comp[0].Z, 0, -comp[2].X, -comp[2].Y, -comp[2].Z, 0, pos.X, pos.Y, pos.Z, 1);

			#endregion

			return new MeshUtils.Cylinder(cyl.Radius, height, trans);
		}

		#endregion

		#region Generate Mesh

		/// <summary>
		/// Creates the AGX shape for this body: a sphere, a box or a cylinder
		/// when the geometry matches one, otherwise a triangle mesh.
		/// </summary>
		/// <returns></returns>
		public MeshUtils.IToAgxShape CreateShape(TessellationSettings tessSettings)
		{
			// Analytic shapes are tried from the most specific to the most general. The sphere
			// check needs only one face, and the triangle mesh is the fallback when nothing
			// matches.
			var sp = AsSphere();
			if (sp != null)
			{
				return sp;
			}

			var box = AsBox();
			if (box != null)
			{
				return box;
			}

			var cylinder = AsCylinder();
			if (cylinder != null)
			{
				return cylinder;
			}

			return GetShapeAsMesh(tessSettings);
		}

		public MeshUtils.Mesh GetShapeAsMesh(TessellationSettings tessSettings)
		{
			// The timed log wraps the whole tessellation and is disposed on every return path.
			using (var tl = new TimedLog(Document, "GetShapeAsMesh: '{0}'", Name))
			{
				var design = GetTessellation(tessSettings);
				if (design == null)
				{
					return null;
				}

				return new MeshUtils.Mesh(design);
			}
		}

		#endregion
	}
}

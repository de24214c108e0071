/*
 * Derives a constraint's start and end points from the design entity it follows, which is a
 * trimmed curve, a face of revolution or sphere, or a mesh edge, and turns them into placement
 * frames. GenerateFromOriginal drives the update: it picks endpoints from the geometry and passes
 * them through SetStartAndEnd, so that a reversed pair keeps the stored orientation. After the
 * first sync it moves the hooks if the resulting frame changed. Faces can fall back on probing the
 * owning body along the axis with a bisection search. The frames put local -Z along the constraint
 * at a chosen fraction between the endpoints, optionally carried by a rigid body's
 * initial-to-current matrix.
 */
using System;
using System.Collections.Generic;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;
using Point = SpaceClaim.Api.V14.Geometry.Point;
using Plane = SpaceClaim.Api.V14.Geometry.Plane;
using Line = SpaceClaim.Api.V14.Geometry.Line;
using Curve = SpaceClaim.Api.V14.Geometry.Curve;
using Mesh = SpaceClaim.Api.V14.Modeler.Mesh;
using agx;
using SelsaTo;
using SelsaTo.Wrappers;
using SelsaTo.Wrappers.V1;
using Edge = SpaceClaim.Api.V14.Modeler.MeshEdge;

namespace SelsaTo.Wrappers.V1
{
	public partial class ConstraintWrapper : DynamicsCustomWrapper<ConstraintWrapper>
	{
		/// <summary>
		/// Bisection search for where the line from origin leaves body along direction. pCur stays
		/// outside the body: each pass tries a step back toward origin, keeps it only if that point
		/// is still outside, then halves the step. With an initial outside distance d, steps run
		/// from d/2 down to d/2^18, so the result ends within about d/2^18 of the crossing. If
		/// origin is not inside, the method returns false with point set to origin.
		/// </summary>
		private static bool FindExtremePointOnLine(Point origin, Direction direction, out Point point, ITrimmedSpace body)
		{
			if (!body.ContainsPoint(origin))
			{
				point = origin;
				return false;
			}

			// The search only moves back from this point toward origin, never past it, so the
			// result lies between origin and this point.
			var pCur = GetOutsidePoint(origin, direction, body, DEFAULT_MOTOR_LINEAR_SPEED);
			double magnitude = (pCur - origin).Magnitude/2.0;
			for (int i = 0; i < 18; i++)
			{
				var pNext = pCur - direction*magnitude;
				if (!body.ContainsPoint(pNext))
				{
					pCur = pNext;
				}
				magnitude /= 2.0;
			}

			point = pCur;
			return true;
		}

		/// <summary>
		/// start is the crossing along +direction and end the crossing along -direction; if either
		/// search fails, both outputs are origin and the result is false.
		/// </summary>
		private static bool FindExtremePointsOnLine(Point origin, Direction direction, out Point start, out Point end, ITrimmedSpace body)
		{
			Point e1, e2;
			if (!FindExtremePointOnLine(origin, direction, out e1, body))
			{
				start = end = origin;
				return false;
			};
			if (!FindExtremePointOnLine(origin, -direction, out e2, body))
			{
				start = end = origin;
				return false;
			};

			start = e1;
			end = e2;
			return true;
		}

		/// <summary>
		/// Rejects pairs that are 1e7 or more apart, or where either point is 1e33 or more from the
		/// coordinate origin.
		/// </summary>
		private static bool ArePointsOk(Point pA, Point pB)
		{
			const double MAX_LENGTH = 1e7;
			const double MAX_POINT = 1e33;

			var dif = pA - pB;
			if (dif.Magnitude < MAX_LENGTH)
			{
				var axA = pA.Vector;
				if (axA.Magnitude < MAX_POINT)
				{
					var axB = pB.Vector;
					if (axB.Magnitude < MAX_POINT)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Returns two points on the axis of a cylindrical, conical, toroidal or spherical face,
		/// placed with the rigid parent's composite placement matrix; found reports whether
		/// ArePointsOk accepted them. Faces of other kinds, or faces without a rigid parent, yield
		/// two origin points and found false.
		/// </summary>
		public static KeyValuePair<Point, Point> GetPointsFromFace(IDesignFace faceAttachment, out bool found, DynamicsObjects dos)
		{
			var baseComponent = faceAttachment.GetAncestor<IComponent>();

			// for cylinder: need to get local Z axis and convert to global frame
			Line axis = null;
			var rigidParent = dos.GetSubRigidBodyFromComponent(baseComponent);
			var isAxisValid = false;
			// For these faces the transformed axis is evaluated at the start and end of the face's
			// V range. If both evaluations coincide, control falls through to the body search
			// below.
			if (faceAttachment.Master.Shape.GetGeometry<Cylinder>() != null || faceAttachment.Master.Shape.GetGeometry<Cone>() != null ||
				faceAttachment.Master.Shape.GetGeometry<Torus>() != null)
			{
				if (rigidParent != null)
				{
					var theGeometry = faceAttachment.Master.Shape.GetGeometry<Cylinder>();
					var coneCylinderOrTorus = theGeometry != null
						? theGeometry.Axis
						: (faceAttachment.Master.Shape.GetGeometry<Cone>() != null
							? faceAttachment.Master.Shape.GetGeometry<Cone>().Axis
							: (faceAttachment.Master.Shape.GetGeometry<Torus>() != null ? faceAttachment.Master.Shape.GetGeometry<Torus>().Axis : null));
					axis = coneCylinderOrTorus;
					isAxisValid = true;
					Matrix rigidparentCSTransformation = ConversionUtils.GetCompositePlacementMatrix(rigidParent.Component);
					Line axisTransformed = Transform(axis, rigidparentCSTransformation);
					Interval rangeV = faceAttachment.Shape.BoxUV.RangeV;

					Point pp1 = ((Curve) axisTransformed).Evaluate(rangeV.Start).Point;
					Point pp2 = ((Curve) axisTransformed).Evaluate(rangeV.End).Point;
					if (pp1 != pp2)
					{
						found = ArePointsOk(pp1, pp2);
						return new KeyValuePair<Point, Point>(pp1,pp2);
					}
				}
			}

			// for spheres: need to get local Y axis and convert to global frame
			if (faceAttachment.Master.Shape.GetGeometry<Sphere>() != null && rigidParent != null)
			{
				var sphereCS = faceAttachment.Master.Shape.GetGeometry<Sphere>().Frame;
				axis = Line.Create(sphereCS.Origin, sphereCS.DirY);
				isAxisValid = true;
			}

			if (isAxisValid)
			{
				Line axisGlobal = Transform(axis, ConversionUtils.GetCompositePlacementMatrix(rigidParent.Component)); //converted to the global frame
				Point start, end;
				// Probes the parent's shape along the global axis in both directions from the axis
				// origin; this fails when that origin is not inside the shape.
				if (FindExtremePointsOnLine(axisGlobal.Origin, axisGlobal.Direction, out start, out end, faceAttachment.Parent.Shape))
				{
					found = ArePointsOk(start, end);
					return new KeyValuePair<Point, Point>(start, end);
				}
				// fallback if start and end points can't be found
				const double epsilon = CONSTRAINT_EPSILON; //in meters

				// Fallback points lie CONSTRAINT_EPSILON on either side of the axis origin,
				// measured by curve parameter.
				Point p1 = ((Curve) axisGlobal).Evaluate(-epsilon).Point;
				Point p2 = ((Curve) axisGlobal).Evaluate(epsilon).Point;

				found = ArePointsOk(p1, p2);
				return new KeyValuePair<Point, Point>(p1, p2);

			}

			found = false;
			return new KeyValuePair<Point, Point>(Point.Create(0.0,0.0,0.0), Point.Create(0,0,0));
		}

		/// <summary>
		/// Keeps the stored orientation stable when the geometry reports its endpoints reversed.
		/// The last stored direction, un-swapped when m_swapped is set, is compared with the new
		/// one. Two unit vectors differ by magnitude 2 only when they are opposite, so a difference
		/// within 1e-6 of 2 toggles m_swapped. Example: stored start (0,0,0), end (0,0,1), not
		/// swapped; new start (0,0,1), end (0,0,0) gives difference 2, sets m_swapped, and stores
		/// start (0,0,0), end (0,0,1) again.
		/// </summary>
		private void SetStartAndEnd(Point start, Point end, bool firstSync)
		{
			// if the start and the end point get swapped (because we are staring at the part from a different side)
			// we need to switch our start and end

			if ((m_start - m_end).Magnitude > 10E-7)
			{
				// we subtract 2 because we expect a difference of 2 if we are looking at the other side of the part. Epsilon is added for tolerance of the lightweight API Code.
				var directionOfSelectionOld = m_swapped ? (m_start - m_end).Direction.UnitVector : (m_end - m_start).Direction.UnitVector;
				var directionOfSelectionNew = (end - start).Direction.UnitVector;
				var difference = (directionOfSelectionOld - directionOfSelectionNew).Magnitude;
				if (difference - 2.0 > -10E-7)
				{
					m_swapped = !m_swapped;
				}
			}

			if (m_swapped)
			{
				m_start = end;
				m_end = start;
			}
			else
			{
				m_start = start;
				m_end = end;
			}
		}

		/// <summary>
		/// Recomputes the endpoints from DesignToFollow, tried as a trimmed curve, then a design
		/// face, then a design mesh. An exception is not propagated: it marks the constraint
		/// invalid, commits and calls UpdateWithCO.
		/// </summary>
		public void GenerateFromOriginal(DynamicsObjects dos)
		{
			try
			{

				var usedOnCurve = DesignToFollow as IHasTrimmedCurve;

				var linkedFace = DesignToFollow as IDesignFace;
				var linkedMesh = DesignToFollow as IDesignMesh;
				var o2R = Controller;
				if (o2R == null)
				{
					return;
				}
				var firstSync = o2R.FirstSyncInProgress;

				var foundPoints = false;

				// Captured before the endpoints change, so it describes the old placement for the
				// comparison below.
				var localToGlobalMatrix = GetTransformation(dos);
				var start = Point.Create(0.0, 0.0, 0.0);
				var end = Point.Create(0.0, 0.0, 0.0);
				if (usedOnCurve != null)
				{
					var trimmedCurve = usedOnCurve.Shape;
					start = trimmedCurve.StartPoint;
					end = trimmedCurve.EndPoint;
					m_isReversed = trimmedCurve.IsReversed;

					// A closed curve has equal start and end; for a circle the points become its
					// centre and a point one unit along its axis, giving the constraint the
					// circle's axis direction.
					if (Accuracy.LengthIsZero((start - end).Magnitude))
					{
						var circleEdge = trimmedCurve.GetGeometry<Circle>();
						if (circleEdge != null)
						{
							start = circleEdge.Axis.Origin;
							end = circleEdge.Axis.Origin + circleEdge.Axis.Direction.UnitVector;
						}
					}
				}
				else if (linkedFace != null)
				{
					bool foundPointsFace;
					var points = GetPointsFromFace(linkedFace, out foundPointsFace, dos);
					if (foundPointsFace)
					{
						start = points.Key;
						end = points.Value;
					}
				}
				else if (linkedMesh != null)
				{
					Mesh mesh = linkedMesh.Shape;
					if (mesh != null && mesh.Edges.Count >= m_meshEdgeIndex)
					{
						Edge edge = mesh.Edges[m_meshEdgeIndex];
						if (edge.Vertices.Count >= 2)
						{
							start = edge.Vertices[0].Position;
							end = edge.Vertices[1].Position;
						}
					}
				}

				// Coincident endpoints leave foundPoints false and mark the constraint invalid;
				// this includes the case where no branch above set the points.
				if (!Accuracy.LengthIsZero((start - end).Magnitude))
				{
					SetStartAndEnd(start, end, firstSync);

					DuplicateStartEnd();

					foundPoints = true;
				}

				if (!foundPoints)
				{
					m_isInvalid = true;
				}
				else if (!firstSync)
				{
					if (!ConversionUtils.HasNaN(localToGlobalMatrix))
					{
						// change is the old frame's inverse times the new one; it is the identity
						// when the placement did not move, and then the hooks are left alone.
						Matrix change = localToGlobalMatrix.Inverse * GetTransformation(dos);
						if (!change.IsIdentity)
						{
							// update current transform as now we must match the design. 

							var baseHook = DynamicsCustomWrapper<HookWrapper>.TryGetWrapper(GetBaseHook(true), false);
							if (baseHook != null)
							{
								baseHook.SetTransform(GetTransformation(dos), true, true);
							}

							// With CType 5 only the base hook is moved.
							if (CType != 5)
							{
								var attachHook = DynamicsCustomWrapper<HookWrapper>.TryGetWrapper(GetAttachHook(true), false);
								if (attachHook != null)
								{
									attachHook.SetTransform(GetTransformation(dos), true, true);
								}
								// both hooks have been moved to the new location along with 
								// the constraint so there is nothing to do.
							}
						}
					}

					CommitWithoutDestroyingUpdateState();
				}
			}
			catch (Exception)
			{
				m_isInvalid = true;
				Commit();

				UpdateWithCO(dos);
			}
		}

		/// <summary>
		/// offset is the fraction from start toward end where the frame sits: 0 at start, 0.5 at
		/// the midpoint, 1 at end. With a rigid body the frame is premultiplied by its
		/// InitialToCurrent matrix.
		/// </summary>
		public static Matrix GetTransformationFromPoints(Point start, Point end, double offset,
															RigidBodyWrapper rb)
		{
			// this is a local grid frame at the middle of the constraint with one axis pointing along the constraint
			Matrix res = GetTransformationFromPointsWithoutBody(start, end, offset);

			Matrix init = rb != null ? rb.InitialToCurrent : Matrix.Identity;
			Matrix result = init*res;

			return result;
		}

		/// <summary>
		/// Builds a frame whose local -Z points along start minus end, from end toward start.
		/// rotOut first turns -Z into the horizontal part of that direction, then a second rotation
		/// tilts it onto the full direction, so the roll about the axis follows the horizontal
		/// component. Example: start (0,0,1), end (0,0,0), offset 0.5: dirXY is zero, rotOut is the
		/// identity, -Z is turned onto +Z, and the frame sits at (0,0,0.5).
		/// </summary>
		public static Matrix GetTransformationFromPointsWithoutBody(Point start, Point end, double offset)
		{
			Matrix translation = Matrix.CreateTranslation(start.Vector + (end.Vector - start.Vector)*offset);
			Vector force = Vector.Create(0, 0, -1);
			Vector direction = start.Vector - end.Vector;
			Vector dirXY = Vector.Create(direction.X, direction.Y, 0);
			Matrix rotOut;
			if (!Accuracy.LengthIsZero(dirXY.Magnitude))
			{
				Quat rotinDirXY = Quat.rotate(ConversionUtils.ConvertVector(force),
												 ConversionUtils.ConvertVector(dirXY/dirXY.Magnitude));
				rotOut = ConversionUtils.ConvertQuatToMatrix(rotinDirXY);
			}
			else
			{
				rotOut = Matrix.Identity;
			}

			Vector resultDirection = rotOut*force;
			Quat rotinDir = Quat.rotate(ConversionUtils.ConvertVector(resultDirection),
										   ConversionUtils.ConvertVector(direction/direction.Magnitude));
			Matrix finalRotInDir = ConversionUtils.ConvertQuatToMatrix(rotinDir);

			Matrix result = translation*finalRotInDir*rotOut;

			return result;
		}

		/// <summary>
		/// True when base and attachment resolve to the same rigid body, or when either rigid body
		/// is deleted. False when there is no attachment or a lookup returns null.
		/// </summary>
		public bool HasSameRigidParentRigidBody(DynamicsObjects dos)
		{
			if (Attachment == null)
				return false;

			var baseSubRigidBodyWrapper = dos.GetSubRigidBodyFromComponent(Base);
			if (baseSubRigidBodyWrapper != null)
			{
				var attachmentSubRigidBodyWrapper = dos.GetSubRigidBodyFromComponent(Attachment);
				if (attachmentSubRigidBodyWrapper != null)
				{
					var baseRigidBody = dos.GetRigidBodyWrapperFromSubRigidBody(baseSubRigidBodyWrapper).Subject;
					var attacmentRigidBody = dos.GetRigidBodyWrapperFromSubRigidBody(attachmentSubRigidBodyWrapper);

					if (attacmentRigidBody == null)
						return false;

					return (baseRigidBody.IsDeleted || attacmentRigidBody.Subject.IsDeleted || 
						baseRigidBody == attacmentRigidBody.Subject);
				}
			}
			return false;
		}

		/// <summary>
		/// Frame at the midpoint of the stored endpoints; without dos no rigid body is looked up,
		/// so InitialToCurrent is not applied.
		/// </summary>
		public Matrix GetTransformation(DynamicsObjects dos = null)
		{
			var rigidBody = dos == null ? null : GetRigidBodyBase(dos);

			//If the wrapper is created in getOrCreate the hook was moved already and the transformation will be inital to current...
			Matrix res = GetTransformationFromPoints(m_start, m_end, 0.5,
											   rigidBody);
			return res;
		}

		/// <summary>
		/// Copies the temporary endpoint pair over the current one.
		/// </summary>
		public void UpdateStartEnd()
		{
			m_start = m_tempStart;
			m_end = m_tempEnd;
		}

		/// <summary>
		/// Loads the dynamics objects of the subject's document and refreshes rendering from them.
		/// </summary>
		public void UpdateHooks()
		{
			var dos = StructureUtils.LoadDynamicsObjects(Subject.Document);
			UpdateRendering(dos);
		}

		/// <summary>
		/// Reads the current violation from the force data of the AGX constraint that the
		/// simulation data holds for this subject.
		/// </summary>
		public double GetViolation(SimulationData data)
		{
			var constraint = data.GetAgxConstraint(Subject);
			var constraintImpl = constraint.getRep();
			return constraintImpl.getForceData().getViolation();
		}
	}
}

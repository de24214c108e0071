/*
 * Builds an AGX physics simulation from the dynamics objects held in a SpaceClaim document. Rigid
 * bodies with their collision geometries, cables, constraints with their timed actions, observers
 * and plot curves are each created and registered in SimulationData, where later steps look them
 * up again. Constraints, cable attachments, observers and curves find their bodies through
 * SimulationData.GetAgxBody, so the rigid-body setup has to run first. When ConversionUtils
 * reports that a sub-body placement, body transform or joint hook cannot be converted exactly, the
 * offending object is handed back through an out parameter and the setup loop stops. The rest
 * holds value-range intervals, parallel mesh preloading with a lock-guarded progress tracker,
 * material lookup through the component tree, and mass and inertia summation over a body's meshes.
 */
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;
using SC = SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;
using agxModel;
using System;
using System.Linq;
using System.Collections.Generic;
using Vector = SpaceClaim.Api.V14.Geometry.Vector;

namespace SelsaTo
{
	public static class PhysicsUtils
	{
		/// <summary>
		/// The four force and torque intervals span the whole real line and differ only in their
		/// open ends. Here negative infinity is accepted and positive infinity rejected, so
		/// InInterval(double.NegativeInfinity) is true while InInterval(double.PositiveInfinity) is
		/// false; every finite value passes.
		/// </summary>
		public static Interval ForceIntervalMin = new Interval(double.NegativeInfinity, double.PositiveInfinity, true, false);
		/// <summary>
		/// The mirror of ForceIntervalMin: negative infinity is rejected and positive infinity
		/// accepted, while every finite value passes.
		/// </summary>
		public static Interval ForceIntervalMax = new Interval(double.NegativeInfinity, double.PositiveInfinity, false, true);
		public static Interval TorqueIntervalMin = new Interval(double.NegativeInfinity, double.PositiveInfinity, true, false);
		public static Interval TorqueIntervalMax = new Interval(double.NegativeInfinity, double.PositiveInfinity, false, true);
		/// <summary>
		/// Open at both ends, so any finite value passes and both infinities are rejected;
		/// PositionInterval and OverlapInterval behave the same way.
		/// </summary>
		public static Interval VelocityInterval = new Interval(double.NegativeInfinity, double.PositiveInfinity, false, false);
		/// <summary>
		/// Half-open [0, +inf): zero is a legal time, while negative values and positive infinity
		/// are not.
		/// </summary>
		public static Interval TimeInterval = new Interval(0, double.PositiveInfinity, true, false);
		/// <summary>
		/// Open (0, +inf): a damping of exactly 0 fails, as does infinity. The mass, density,
		/// radius and several other intervals below share this shape.
		/// </summary>
		public static Interval DampingInterval = new Interval(0, double.PositiveInfinity, false, false);
		public static Interval MassInterval = new Interval(0, double.PositiveInfinity, false, false);
		/// <summary>
		/// (0, +inf]: zero fails, but positive infinity passes. The break-point and yield-point
		/// intervals share this shape.
		/// </summary>
		public static Interval ElasticityInterval = new Interval(0, double.PositiveInfinity, false, true);
		public static Interval PositionInterval = new Interval(double.NegativeInfinity, double.PositiveInfinity, false, false);
		/// <summary>
		/// Built with the default flags, so both ends are inclusive: [-inf, +inf] accepts the
		/// infinities too, unlike VelocityInterval.
		/// </summary>
		public static Interval RangeInterval = new Interval(double.NegativeInfinity, double.PositiveInfinity);
		public static Interval LengthInterval = new Interval(0, double.PositiveInfinity, true, false);
		public static Interval ExistingLengthInterval = new Interval(0, double.PositiveInfinity, true, false);
		public static Interval DeviationInterval = new Interval(0, double.PositiveInfinity, false, false);
		/// <summary>
		/// [1, +inf]: an aspect ratio of exactly 1 is allowed and 0.99 is not. Because the maximum
		/// defaults to inclusive, even positive infinity passes.
		/// </summary>
		public static Interval AspectRatioInterval = new Interval(1, double.PositiveInfinity);
		/// <summary>
		/// (0, 10]: 0 is rejected, 10 is accepted and 10.5 is rejected.
		/// </summary>
		public static Interval SpeedFactorInterval = new Interval(0, 10, false, true);
		public static Interval OverlapInterval = new Interval(double.NegativeInfinity, double.PositiveInfinity, false, false);
		/// <summary>
		/// Closed [0, pi], so both 0 and Math.PI themselves pass.
		/// </summary>
		public static Interval HalfCircleInterval = new Interval(0, Math.PI, true, true);
		public static Interval GravityInterval = new Interval(0, double.PositiveInfinity, true, false);
		/// <summary>
		/// The lower bound 1e-8 is inclusive, so a time step of 1e-8 passes and 1e-9 fails.
		/// </summary>
		public static Interval TimeStepInterval = new Interval(1e-8, double.PositiveInfinity, true, false);
		/// <summary>
		/// The constructor defaults make this interval closed, so 0 and 1 both pass.
		/// </summary>
		public static Interval RestitutionInterval = new Interval(0, 1);
		public static Interval FrictionInterval = new Interval(0, double.PositiveInfinity, true, false);
		public static Interval YoungsModulusInterval = new Interval(0, double.PositiveInfinity, false, false);
		/// <summary>
		/// With every constructor default this is [-inf, +inf], so InInterval returns true for any
		/// finite value and for both infinities. AdhesiveOverlapInterval is identical.
		/// </summary>
		public static Interval AdhesionInterval = new Interval();
		public static Interval AdhesiveOverlapInterval = new Interval();
		public static Interval PenetrationDepthInterval = new Interval(0, double.PositiveInfinity, false, false);
		public static Interval RadiusInterval = new Interval(0, double.PositiveInfinity, false, false);
		public static Interval MaxSegmentLengthInterval = new Interval(0, double.PositiveInfinity, false, false);
		public static Interval DensityInterval = new Interval(0, double.PositiveInfinity, false, false);
		public static Interval BreakPointInterval = new Interval(0, double.PositiveInfinity, false, true);
		public static Interval PoissonsRatioInterval = new Interval(0, double.PositiveInfinity, false, false);
		public static Interval YieldPointInterval = new Interval(0, double.PositiveInfinity, false, true);

		/// <summary>
		/// Lets several worker threads report progress to one SpaceClaim ProgressTracker.
		/// LoadMeshesInParallel calls Increment from its Parallel.ForEach body. Each call bumps the
		/// shared counter under a lock, but writes the counter and label to the wrapped tracker
		/// only when more than a quarter second has passed since the last write. Dispose releases
		/// the wrapped tracker, so the using block in LoadMeshesInParallel bounds its lifetime.
		/// </summary>
		private class ThreadSafeProgressTracker : IDisposable
		{
			private ProgressTracker m_progTracker;
			private string m_msg;
			private int m_progress;
			private int m_count;
			/// <summary>
			/// Starts at construction time, so Increment first writes through only once 0.25 s have
			/// passed since the constructor ran, not on the first call.
			/// </summary>
			private DateTime m_lastUpdate = DateTime.Now;

			/// <summary>
			/// The constructor writes the label once, so the display reads "msg (0 / stepCount)"
			/// before any work starts. The delay is handed unchanged to ProgressTracker.Create.
			/// </summary>
			public ThreadSafeProgressTracker(string msg, int stepCount, int delay)
			{
				m_msg = msg;
				m_progress = 0;
				m_count = stepCount;
				m_progTracker = SC.ProgressTracker.Create(stepCount, delay);
				UpdateLabel();
			}

			public void Dispose()
			{
				m_progTracker.Dispose();
			}

			public void Increment()
			{
				// The lock covers the counter, the timestamp and the writes to the wrapped
				// tracker. Two threads therefore cannot interleave between reading m_lastUpdate
				// and resetting it, and the Progress value written is the count at that moment.
				// The class is private and its instances stay local to LoadMeshesInParallel, so no
				// outside code takes this lock.
				lock (this)
				{
					m_progress++;

					DateTime currentTime = DateTime.Now;
					TimeSpan t = currentTime - m_lastUpdate;
					// Throttle example: increments come 0.1 s, 0.2 s and 0.3 s after the last
					// write. Only the third one pushes progress, showing 3, and moves the
					// timestamp to that moment; the first two only bump the counter.
					if (t.TotalSeconds > 0.25)
					{
						m_progTracker.Progress = m_progress;
						UpdateLabel();
						m_lastUpdate = currentTime;
					}
				}
			}

			private void UpdateLabel()
			{
				// For msg "Tessellating", progress 12 and count 40, this gives "Tessellating (12 /
				// 40)".
				m_progTracker.Message = string.Format("{0} ({1} / {2})", m_msg, m_progress, m_count);
			}
		}

		/// <summary>
		/// Describes a range of doubles by two bounds and an inclusive flag for each end. The
		/// values are fixed at construction, since no member changes them later. InInterval tests a
		/// value against the range, and ToString renders it in bracket notation through UnitHelper.
		/// </summary>
		public class Interval
		{
			double m_min;
			double m_max;
			bool m_minInclusive;
			bool m_maxInclusive;

			/// <summary>
			/// Leaves the upper end at positive infinity and makes it inclusive, so new Interval(0,
			/// false) means (0, +inf] and accepts positive infinity.
			/// </summary>
			public Interval(double min, bool minInclusive) :
				this(min, double.PositiveInfinity, minInclusive, true)
			{
			}

			/// <summary>
			/// With no arguments this is [-inf, +inf]. The inclusive flags come after both bounds,
			/// so a call that gives only min and max keeps both ends closed.
			/// </summary>
			public Interval(double min = double.NegativeInfinity, double max = double.PositiveInfinity, bool minInclusive = true, bool maxInclusive = true)
			{
				m_min = min;
				m_max = max;
				m_minInclusive = minInclusive;
				m_maxInclusive = maxInclusive;
			}

			/// <summary>
			/// Checks the strict comparisons first and equality with an exclusive end second. For
			/// (0, 10]: -1 fails the first test, and 0 passes it but fails the exclusive-minimum
			/// test. 10 passes both upper tests because the max is inclusive, and 10.5 fails the
			/// value &gt; m_max test.
			/// </summary>
			public bool InInterval(double value)
			{
				if (value < m_min)
				{
					return false;
				}
				if (!m_minInclusive && value == m_min)
				{
					return false;
				}
				if (value > m_max)
				{
					return false;
				}
				if (!m_maxInclusive && value == m_max)
				{
					return false;
				}
				return true;
			}

			public override string ToString()
			{
				// Formats with a null numeric presentation and leaves number formatting for that
				// case to UnitHelper.SafeFormat.
				return ToString(null);
			}

			public string ToString(INumericPresentation unit)
			{
				// Produces text shaped like "(min, max]". The bracket characters come from
				// MinInclusiveString and MaxInclusiveString, and each bound is formatted through
				// the given unit presentation.
				return string.Format("{0}{1}, {2}{3}", MinInclusiveString, UnitHelper.SafeFormat(unit, Min), UnitHelper.SafeFormat(unit, Max), MaxInclusiveString);
			}

			public double Min
			{
				get { return m_min; }
			}

			public double Max
			{
				get { return m_max; }
			}

			public bool MinInclusive
			{
				get { return m_minInclusive; }
			}

			public bool MaxInclusive
			{
				get { return m_maxInclusive; }
			}

			/// <summary>
			/// "[" for an inclusive lower end and "(" for an exclusive one, so (0, 10] opens with
			/// "(".
			/// </summary>
			public string MinInclusiveString
			{
				get
				{
					if (!m_minInclusive)
					{
						return "(";
					}
					return "[";
				}
			}

			public string MaxInclusiveString
			{
				get
				{
					if (!m_maxInclusive)
					{
						return ")";
					}
					return "]";
				}
			}
		}

		/// <summary>
		/// Tests the lower bound first, so if minimum exceeds maximum, a value below minimum
		/// returns minimum. Clamp(5, 10, 3) yields 10, while Clamp(12, 10, 3) yields 3.
		/// </summary>
		public static int Clamp(int val, int minimum, int maximum)
		{
			if (val < minimum)
				return minimum;
			if (val > maximum)
				return maximum;
			return val;
		}

		/// <summary>
		/// Uses the same order of tests as the int overload. Both comparisons are false for NaN, so
		/// a NaN input is returned unchanged.
		/// </summary>
		public static double Clamp(double val, double minimum, double maximum)
		{
			if (val < minimum)
				return minimum;
			if (val > maximum)
				return maximum;
			return val;
		}

		/// <summary>
		/// Returns true when the two values lie closer together than maxDiff. It compares squared
		/// differences, so no absolute value is needed. For 1.0 and 1.0 + 5e-10 with maxDiff 1e-9,
		/// the squared difference 2.5e-19 is below 1e-18, so the result is true.
		/// </summary>
		static bool DiffValues(double valA, double valB, double maxDiff)
		{
			double diff = valA - valB;
			return diff * diff < maxDiff * maxDiff;
		}

		/// <summary>
		/// Expects the nine entries of a 3x3 tensor in row-major order (index = row * 3 + column);
		/// fewer entries throw IndexOutOfRangeException. The three mirrored off-diagonal pairs must
		/// first agree within an absolute 1e-9, and then AGX gives the final verdict.
		/// </summary>
		public static bool IsLegalInertia(double[] inertia)
		{
			// Pairs compared: entries 1 and 3 are (0,1) and (1,0), 2 and 6 are (0,2) and (2,0),
			// and 5 and 7 are (1,2) and (2,1). A tensor with 0.5 at index 1 and 0.5000001 at index
			// 3 fails here, since their difference of 1e-7 exceeds 1e-9.
			if (!DiffValues(inertia[1], inertia[3], 1e-9) ||
				!DiffValues(inertia[2], inertia[6], 1e-9) ||
				!DiffValues(inertia[5], inertia[7], 1e-9))
			{
				return false;
			}
			// Reached only for a symmetric input; the verdict then comes from the matrix's own
			// isValid.
			agx.SPDMatrix3x3 matrix = new agx.SPDMatrix3x3(
				inertia[0], inertia[1], inertia[2],
				inertia[3], inertia[4], inertia[5],
				inertia[6], inertia[7], inertia[8]);
			if (!matrix.isValid())
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Copies global settings from the simulation wrapper into the AGX simulation: gravity,
		/// time step, render scale factor and journal frequency. It also sets the collision flag
		/// for each configured pair of collision groups.
		/// </summary>
		public static void SetupSimulationSettings(SimulationData simulationData, SimulationWrapper settings, DynamicsObjects dos, bool isUndoOrRedoStep)
		{
			simulationData.Simulation.setUniformGravity(new agx.Vec3(settings.Gravity[0], settings.Gravity[1], settings.Gravity[2]));
			// The step is the reciprocal of Frequency, so 60 gives 1/60, about 0.0167 s. A
			// Frequency of 0 gives an infinite step in double arithmetic rather than an exception.
			simulationData.Simulation.setTimeStep(1.0 / settings.Frequency);
			simulationData.SimulationController.setRealTimeSync(false);
			simulationData.Simulation.getRenderManager().setScaleFactor((float)settings.ScaleFactor);
			simulationData.Simulation.getSpace().setContactReductionBinResolution(3);

			// The journal frequency is left untouched on undo or redo steps. Otherwise the
			// controller returns the frequency it actually applied, and SetStride uses that
			// returned value, not the requested one, together with the simulation frequency.
			if (!isUndoOrRedoStep)
			{
				double actual_journalFrequency = simulationData.SimulationController.setJournalFrequency(settings.JournalFrequency);
				settings.SetStride(actual_journalFrequency, settings.Frequency);
			}

			GeometryGroupManagerWrapper geometryGroupManager = dos.GeomGroupManager;
			// Null entries in GroupPairs are skipped. Each pair switches collisions between two
			// groups identified by name. These are the same names SetGeometrySettings adds to
			// geometries, so renaming a group changes which geometries a pair affects.
			foreach (CustomObject cObj in geometryGroupManager.GroupPairs)
			{
				if (cObj != null)
				{
					GroupPairWrapper pair = GroupPairWrapper.GetWrapper(cObj);
					GroupWrapper group1 = GroupWrapper.GetWrapper(pair.Group1 as CustomObject);
					GroupWrapper group2 = GroupWrapper.GetWrapper(pair.Group2 as CustomObject);
					simulationData.Simulation.getSpace().setEnablePair(group1.Name, group2.Name, pair.ShouldCollide);
				}
			}
		}

		/// <summary>
		/// Creates AGX bodies for the document's rigid bodies through SetupRigidBodiesSerial,
		/// inside a scoped log entry. Both out parameters start null and are set only when a
		/// transform could not be converted exactly. In that case the method returns before
		/// badShapes.WarnIfNeeded, so no shape warning is issued for a setup that stopped early.
		/// </summary>
		public static void SetupRigidBodies(SimulationData simulationData, MaterialManager materialManager, DynamicsObjects dos,
			bool isUndoOrRedoStep, out IComponent mirroredComponent, out RigidBodyWrapper mirroredRigidBody)
		{
			mirroredComponent = null;
			mirroredRigidBody = null;

			// Exit early no bodies are found
			if (dos.DesignBodyMeshesToGeoms.Count == 0)
			{
				return;
			}

			// Collects shape problems while the bodies are set up, so WarnIfNeeded can issue them
			// once after the loop.
			BadShapes badShapes = new BadShapes();
			using (var logger = new ScopeLogger(dos.Document, "SetupRigidBodies with {0} bodies", dos.DesignBodyMeshesToGeoms.Count))
			{
				SetupRigidBodiesSerial(simulationData, materialManager, badShapes, dos, isUndoOrRedoStep, out mirroredComponent, out mirroredRigidBody);

				// The using block disposes the scope logger even on this early return.
				if (mirroredComponent != null || mirroredRigidBody != null)
				{
					return;
				}
			}

			badShapes.WarnIfNeeded();
		}

		/// <summary>
		/// The tracker's step count is the number of body meshes, not bodies, because
		/// CreateAgxRigidBody advances it once per mesh. Bodies are handled in order, and the loop
		/// stops at the first one that reports a mirrored component or body. Bodies created before
		/// that stay registered in simulationData.
		/// </summary>
		public static void SetupRigidBodiesSerial(SimulationData simulationData, MaterialManager materialManager, BadShapes badShapes, DynamicsObjects dos,
			bool isUndoOrRedoStep, out IComponent mirroredComponent, out RigidBodyWrapper mirroredRigidBody)
		{
			// The tracker is created with delay 0 and disposed when the loop ends or returns
			// early.
			using (var progressTracker = ProgressTracker.Create(dos.DesignBodyMeshesToGeoms.Count, 0))
			{
				mirroredComponent = null;
				mirroredRigidBody = null;

				progressTracker.Message = SelsaTo.Properties.Resources.TesselationMessage + "(" + progressTracker.Progress + "/" + progressTracker.StepCount + ")";

				foreach (var rigidBody in dos.RigidBodies)
				{
					agx.RigidBody agxRigidBody = CreateAgxRigidBody(
						simulationData,
						progressTracker,
						rigidBody,
						materialManager,
						badShapes,
						dos,
						isUndoOrRedoStep,
						out mirroredComponent,
						out mirroredRigidBody);

					// A mirrored result means this body is not registered: AddRigidBody is skipped
					// and the caller receives the out values.
					if (mirroredComponent != null || mirroredRigidBody != null)
					{
						return;
					}

					// Null here means the wrapper had no content (IsEmpty), so nothing is
					// registered for it.
					if (agxRigidBody != null)
					{
						simulationData.AddRigidBody(rigidBody.Subject, agxRigidBody);
					}
				}

				progressTracker.Message = "";
			}
		}

		/// <summary>
		/// Builds one AGX cable per cable wrapper and registers it under the wrapper's subject.
		/// Cable nodes attach to bodies found through GetAgxBody, so this has to run after
		/// SetupRigidBodies for the attachments to reach those bodies.
		/// </summary>
		public static void SetupCables(SimulationData simulationData, MaterialManager materialManager, DynamicsObjects dos)
		{
			if (dos.Cables.Count == 0)
			{
				return;
			}

			using (var progressTracker = ProgressTracker.Create(dos.Cables.Count, 0))
			{
				progressTracker.Message = SelsaTo.Properties.Resources.TesselationMessage + "(" + progressTracker.Progress + "/" + progressTracker.StepCount + ")";

				foreach (var cable in dos.Cables)
				{
					Deformable1D cableAgx = CreateAgxCable(
					simulationData,
					materialManager,
					progressTracker,
					cable);

					if (cableAgx != null)
					{
						simulationData.AddCable(cable.Subject, cableAgx);
					}
				}

				progressTracker.Message = "";
			}
		}

		/// <summary>
		/// Returns an AGX plot curve for the document curve, reusing the one registered under
		/// curve.Id unless forceNew is set. Two build paths follow. With UseStoredData, plain
		/// DataSeries are made from axis metadata alone; otherwise each axis is bound to a live
		/// source. Each newly built curve is registered under curve.Id, so the next call without
		/// forceNew returns it.
		/// </summary>
		public static agxPlot.Curve CreateCurve(IPlotCurve curve, SimulationData simulationData, bool forceNew)
		{
			agxPlot.Curve existingCurve = simulationData.GetCurve(curve.Id);
			if (existingCurve != null && !forceNew)
			{
				return existingCurve;
			}
			if (curve.UseStoredData && !forceNew)
			{
				var xSeries = new agxPlot.DataSeries(curve.XAxis.Name);
				xSeries.setName(curve.XAxis.Name);
				xSeries.setUnit(curve.XAxis.Unit);
				xSeries.setLogarithmic(curve.XAxis.IsLogarithmic);
				if (curve.XAxis.IsTime)
				{
					xSeries.setSettings(1);
				}

				var ySeries = new agxPlot.DataSeries(curve.YAxis.Name);
				ySeries.setName(curve.YAxis.Name);
				ySeries.setUnit(curve.YAxis.Unit);
				ySeries.setLogarithmic(curve.YAxis.IsLogarithmic);
				if (curve.YAxis.IsTime)
				{
					ySeries.setSettings(1);
				}

				agxPlot.Curve newCurve = new agxPlot.Curve(xSeries, ySeries, curve.Name);
				newCurve.setColor(curve.Color.ToVec4());
				simulationData.AddCurve(curve.Id, newCurve);
				return newCurve;
			}
			// A live curve needs both axes and both axis objects, and neither object may be
			// deleted; archived curves are also dropped. Any failure returns null, which SetupPlot
			// treats as nothing to add.
			if (curve.XAxis == null || curve.YAxis == null || curve.Archived || curve.XAxis.Object == null || curve.YAxis.Object == null || curve.XAxis.Object.IsDeleted || curve.YAxis.Object.IsDeleted)
			{
				return null;
			}

			// An existing series for this axis is reused, so curves sharing an axis read from one
			// series. Otherwise the axis object is tried as a rigid body, then as a constraint,
			// then as the simulation object, which yields a time series. Any other object makes
			// the whole result null.
			agxPlot.DataSeries xDataSeries = simulationData.GetDataSeries(curve.XAxis);
			if (xDataSeries == null)
			{
				agx.RigidBody body = simulationData.GetAgxBody(curve.XAxis.Object);
				if (body != null)
				{
					xDataSeries = new agxPlot.CallableDataSeries(body, curve.XAxis.CallString, curve.XAxis.Name);
				}
				else
				{
					agx.Constraint joint = simulationData.GetAgxConstraint(curve.XAxis.Object);
					if (joint != null)
					{
						xDataSeries = new agxPlot.CallableDataSeries(joint, curve.XAxis.CallString, curve.XAxis.Name);
					}
					else if (curve.XAxis.Object.Type == SimulationWrapper.Type)
					{
						xDataSeries = new agxPlot.TimeDataSeries(simulationData.Simulation);
					}
					else
					{
						return null;
					}
				}
				// Name, unit and log scale are applied only to a freshly created series. A reused
				// one keeps the settings it was given when it was first created.
				xDataSeries.setName(curve.XAxis.Name);
				xDataSeries.setUnit(curve.XAxis.Unit);
				xDataSeries.setLogarithmic(curve.XAxis.IsLogarithmic);
				if (curve.XAxis.IsTime)
				{
					xDataSeries.setSettings(1);
				}
			}

			// Follows the same resolution order as the X axis: rigid body, then constraint, then
			// simulation time.
			agxPlot.DataSeries yDataSeries = simulationData.GetDataSeries(curve.YAxis);
			if (yDataSeries == null)
			{
				agx.RigidBody body = simulationData.GetAgxBody(curve.YAxis.Object);
				if (body != null)
				{
					yDataSeries = new agxPlot.CallableDataSeries(body, curve.YAxis.CallString, curve.YAxis.Name);
				}
				else
				{
					agx.Constraint joint = simulationData.GetAgxConstraint(curve.YAxis.Object);
					if (joint != null)
					{
						yDataSeries = new agxPlot.CallableDataSeries(joint, curve.YAxis.CallString, curve.YAxis.Name);
					}
					else if (curve.YAxis.Object.Type == SimulationWrapper.Type)
					{
						yDataSeries = new agxPlot.TimeDataSeries(simulationData.Simulation);
					}
					else
					{
						return null;
					}
				}
				yDataSeries.setName(curve.YAxis.Name);
				yDataSeries.setUnit(curve.YAxis.Unit);
				yDataSeries.setLogarithmic(curve.YAxis.IsLogarithmic);
				if (curve.YAxis.IsTime)
				{
					yDataSeries.setSettings(1);
				}
			}

			// Registering the curve under curve.Id is what lets later calls return it from the
			// cache check at the top.
			agxPlot.Curve newCurv = new agxPlot.Curve(xDataSeries, yDataSeries, curve.Name);
			newCurv.setColor(curve.Color.ToVec4());
			simulationData.AddCurve(curve.Id, newCurv);
			return newCurv;
		}

		/// <summary>
		/// Adds one plot window per figure with that figure's curves, then attaches a new WebPlot
		/// to the plot system and stores it in simulationData. Windows are looked up by figure
		/// name, so two figures with the same name end up in one window.
		/// </summary>
		public static void SetupPlot(SimulationController controller, SimulationData simulationData, DynamicsObjects dos)
		{
			var plot = dos.Plot;

			agxPlot.System plotsystem = simulationData.PlotSystem;

			foreach (var figure in plot.Figures)
			{
				// getOrCreateWindow reuses an existing window with the same name rather than
				// adding a second one.
				agxPlot.Window window = plotsystem.getOrCreateWindow(figure.Name);

				foreach (var curve in figure.Curves)
				{
					var agxcurve = CreateCurve(curve, simulationData, false);
					if (agxcurve != null)
					{
						window.add(agxcurve);
					}
				}
			}

			// A new WebPlot is created on each call. The plot container is asked to change ports
			// only after the new WebPlot is stored in simulationData.
			agxPlot.WebPlot webPlot = new agxPlot.WebPlot(false);
			webPlot.getPort();
			plotsystem.add(webPlot);
			simulationData.WebPlot = webPlot;

			controller.PlotContainer.ChangePorts();
		}

		/// <summary>
		/// Tessellates the enabled geometries that the mesh buffer has not yet prepared, spreading
		/// the work over threads. The filter runs serially first. The parallel part calls
		/// MeshBuffer.GetShape and ShapeInfo.Prebuffer, passing the shared badShapes, from several
		/// threads at once, so those members have to tolerate concurrent calls.
		/// </summary>
		public static void LoadMeshesInParallel(SimulationData simulationData, BadShapes badShapes, DynamicsObjects dos)
		{
			List<GeometryWrapper> geometriesToPreload = new List<GeometryWrapper>();
			foreach (GeometryWrapper geom in dos.Geometries)
			{
				bool isEnabled = geom.GetHierarchicalEnable(dos);

				if (isEnabled && simulationData.MeshBuffer.NeedsPreLoading(geom))
				{
					geometriesToPreload.Add(geom);
				}
			}

			// With nothing to tessellate, neither the log scope nor the progress display is
			// opened.
			if (geometriesToPreload.Count == 0)
			{
				return;
			}

			System.Threading.Tasks.ParallelOptions pOption = new System.Threading.Tasks.ParallelOptions();
			// One worker per logical processor: on an 8-processor machine, up to 8 geometries are
			// tessellated at a time.
			pOption.MaxDegreeOfParallelism = Environment.ProcessorCount;

			using (var logger = new ScopeLogger(dos.Document, "Tessellating {0} geometries (parallel over {1} threads)", geometriesToPreload.Count, pOption.MaxDegreeOfParallelism))
			{
				// Progress counts only the geometries selected above, not all geometries in dos.
				using (ThreadSafeProgressTracker pTracker = new ThreadSafeProgressTracker(SelsaTo.Properties.Resources.TesselationMessage, geometriesToPreload.Count, 0))
				{
					System.Threading.Tasks.Parallel.ForEach(
						geometriesToPreload,
						pOption,
						geom =>
						{
							// Each lambda call handles one geometry. pTracker.Increment is the
							// only shared write made directly here, and the tracker locks it
							// internally.
							ShapeInfo info = simulationData.MeshBuffer.GetShape(geom, dos.SimWrapper);
							info.Prebuffer(badShapes, dos);
							pTracker.Increment();
						}
					);
				}
			}
		}

		/// <summary>
		/// Creates and registers an AGX constraint for each constraint wrapper, then schedules
		/// their timed actions. On the first mirrored joint or body the method returns at once.
		/// AddAllControllers is then skipped, and the constraints created so far stay registered
		/// without their actions.
		/// </summary>
		public static void SetupConstraints(SimulationData simulationData, DynamicsObjects dos, bool isUndoOrRedoStep, out ConstraintWrapper mirroredJoint, out RigidBodyWrapper mirroredRigidBody)
		{
			mirroredJoint = null;
			mirroredRigidBody = null;
			foreach (ConstraintWrapper constraint in dos.Constraints)
			{
				agx.Constraint agxConstraint = CreateAgxConstraint(simulationData, constraint, dos, isUndoOrRedoStep, out mirroredJoint, out mirroredRigidBody);

				// A mirrored joint or body stops the loop before this constraint is registered.
				if (mirroredJoint != null || mirroredRigidBody != null)
				{
					return;
				}

				if (agxConstraint != null)
				{
					simulationData.AddConstraint(constraint.Subject, agxConstraint);
				}
			}

			// Runs only after the loop, so GetConstraint can find each constraint registered
			// above.
			PhysicsUtils.AddAllControllers(simulationData, dos.Constraints);
		}

		/// <summary>
		/// Each observer that is not deleted gets an AGX observer frame registered under its
		/// subject. Unlike constraints, no mirrored result is reported here.
		/// </summary>
		public static void SetupObservers(SimulationData simulationData, DynamicsObjects dos, bool isUndoOrRedoStep)
		{
			foreach (ObserverWrapper observer in dos.Observers)
			{
				agx.ObserverFrame agxObserver = CreateAgxObserverFrame(simulationData, observer, dos, isUndoOrRedoStep);
				if (agxObserver != null)
				{
					simulationData.AddObserver(observer.Subject, agxObserver);
				}
			}
		}

		/// <summary>
		/// Sets the action manager's time stamp to -1.0 before scheduling anything. It then adds
		/// actions for each wrapper whose constraint GetConstraint can find; wrappers with no
		/// registered constraint are skipped.
		/// </summary>
		public static void AddAllControllers(SimulationData simulationData, System.Collections.Generic.ICollection<ConstraintWrapper> constraints)
		{
			simulationData.Simulation.setActionManagerTimeStamp(-1.0);
			foreach (ConstraintWrapper cWrapper in constraints)
			{
				agx.Constraint constraint = simulationData.GetConstraint(cWrapper);
				if (constraint != null)
					AddControllers(simulationData, cWrapper, constraint);
			}
		}

		/// <summary>
		/// Turns the wrapper's operation sequence into timed agxControl actions, one or two per
		/// operation. Only hinge, prismatic and cylindrical constraints get actions; other types
		/// and unknown attributes produce nothing. Hinge and prismatic are driven as
		/// one-degree-of-freedom constraints. In the cylindrical case, attributes ending in LINEAR
		/// address DOF.FIRST and those ending in ANGULAR address DOF.SECOND.
		/// </summary>
		public static void AddControllers(SimulationData simulationData, ConstraintWrapper wrapper, agx.Constraint constraint)
		{
			var operations = wrapper.GetOperations(false);

			if (wrapper.CType == ConstraintWrapper.ConstraintType.HINGE || wrapper.CType == ConstraintWrapper.ConstraintType.PRISMATIC)
			{
				var constraintAs1DOF = constraint as agx.Constraint1DOF;
				foreach (var operation in operations)
				{
					if (operation.Attribute == ConstraintWrapper.SequenceAttributes.GENERAL_ENABLED)
					{
						// The enable operation targets the whole constraint rather than one of its
						// controllers, so it uses the uncast constraint.
						simulationData.AddAction(agxControl.Action.setEnableConstraint(operation.Time, constraint, ConstraintWrapper.BoolAttribute.Convert(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.LOCK_ELASTICITY)
					{
						// Stored values are elasticities, and ElasticityToCompliance turns them
						// into the compliance the action expects.
						simulationData.AddAction(agxControl.Action.setLockCompliance(operation.Time, constraintAs1DOF, ConstraintWrapper.ElasticityToCompliance(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.LOCK_DAMPING)
					{
						// The damping coefficient is converted using the lock elasticity in force
						// at this operation's time. A damping step scheduled at t = 2 s therefore
						// uses the elasticity the sequence holds at 2 s, not the one from the
						// initial setup.
						simulationData.AddAction(agxControl.Action.setLockDamping(operation.Time, constraintAs1DOF, agx.agxSWIG.convertDampingCoefficientToSpookDamping(operation.Value, wrapper.GetLockElasticityAtTime(operation.Time))));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.LOCK_ENABLED)
					{
						simulationData.AddAction(agxControl.Action.enableLock(operation.Time, constraintAs1DOF, ConstraintWrapper.BoolAttribute.Convert(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.LOCK_FORCE)
					{
						// Force-range operations carry the minimum in Value and the maximum in
						// SecondaryValue. This gives two actions at the same time, for example
						// -100 and 100 for a symmetric limit.
						simulationData.AddAction(agxControl.Action.setLockMinForceRange(operation.Time, constraintAs1DOF, operation.Value));
						simulationData.AddAction(agxControl.Action.setLockMaxForceRange(operation.Time, constraintAs1DOF, operation.SecondaryValue));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.LOCK_POSITION)
					{
						// With UseState, the lock takes whatever position the joint has when the
						// action fires, instead of the fixed Value.
						if (operation.UseState)
						{
							simulationData.AddAction(agxControl.Action.setLockPositionToCurrent(operation.Time, constraintAs1DOF));
						}
						else
						{
							simulationData.AddAction(agxControl.Action.setLockPosition(operation.Time, constraintAs1DOF, operation.Value));
						}
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.MOTOR_ELASTICITY)
					{
						simulationData.AddAction(agxControl.Action.setMotorCompliance(operation.Time, constraintAs1DOF, ConstraintWrapper.ElasticityToCompliance(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.MOTOR_DAMPING)
					{
						simulationData.AddAction(agxControl.Action.setMotorDamping(operation.Time, constraintAs1DOF, agx.agxSWIG.convertDampingCoefficientToSpookDamping(operation.Value, wrapper.GetMotorElasticityAtTime(operation.Time))));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.MOTOR_ENABLED)
					{
						simulationData.AddAction(agxControl.Action.enableMotor(operation.Time, constraintAs1DOF, ConstraintWrapper.BoolAttribute.Convert(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.MOTOR_FORCE)
					{
						simulationData.AddAction(agxControl.Action.setMotorMinForceRange(operation.Time, constraintAs1DOF, operation.Value));
						simulationData.AddAction(agxControl.Action.setMotorMaxForceRange(operation.Time, constraintAs1DOF, operation.SecondaryValue));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.MOTOR_VELOCITY)
					{
						simulationData.AddAction(agxControl.Action.setMotorSpeed(operation.Time, constraintAs1DOF, operation.Value));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.RANGE_ELASTICITY)
					{
						simulationData.AddAction(agxControl.Action.setRangeCompliance(operation.Time, constraintAs1DOF, ConstraintWrapper.ElasticityToCompliance(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.RANGE_DAMPING)
					{
						simulationData.AddAction(agxControl.Action.setRangeDamping(operation.Time, constraintAs1DOF, agx.agxSWIG.convertDampingCoefficientToSpookDamping(operation.Value, wrapper.GetRangeElasticityAtTime(operation.Time))));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.RANGE_ENABLED)
					{
						simulationData.AddAction(agxControl.Action.enableRange(operation.Time, constraintAs1DOF, ConstraintWrapper.BoolAttribute.Convert(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.RANGE_FORCE)
					{
						simulationData.AddAction(agxControl.Action.setRangeMinForceRange(operation.Time, constraintAs1DOF, operation.Value));
						simulationData.AddAction(agxControl.Action.setRangeMaxForceRange(operation.Time, constraintAs1DOF, operation.SecondaryValue));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.RANGE_RANGE)
					{
						// Range limits follow the same split: Value is the lower limit and
						// SecondaryValue the upper one.
						simulationData.AddAction(agxControl.Action.setRangeMinRange(operation.Time, constraintAs1DOF, operation.Value));
						simulationData.AddAction(agxControl.Action.setRangeMaxRange(operation.Time, constraintAs1DOF, operation.SecondaryValue));
					}
				}
			}
			else if (wrapper.CType == ConstraintWrapper.ConstraintType.CYLINDRICAL)
			{
				// This branch mirrors the one above for each axis. Each damping conversion uses
				// the elasticity of the matching axis and controller, for example
				// GetLinearLockElasticityAtTime for LOCK_DAMPING_LINEAR.
				var constraintAs2DOF = constraint as agx.Constraint2DOF;
				foreach (var operation in operations)
				{
					if (operation.Attribute == ConstraintWrapper.SequenceAttributes.GENERAL_ENABLED)
					{
						simulationData.AddAction(agxControl.Action.setEnableConstraint(operation.Time, constraint, ConstraintWrapper.BoolAttribute.Convert(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.LOCK_ELASTICITY_LINEAR)
					{
						simulationData.AddAction(agxControl.Action.setLockCompliance(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, ConstraintWrapper.ElasticityToCompliance(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.LOCK_DAMPING_LINEAR)
					{
						simulationData.AddAction(agxControl.Action.setLockDamping(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, agx.agxSWIG.convertDampingCoefficientToSpookDamping(operation.Value, wrapper.GetLinearLockElasticityAtTime(operation.Time))));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.LOCK_ELASTICITY_ANGULAR)
					{
						simulationData.AddAction(agxControl.Action.setLockCompliance(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, ConstraintWrapper.ElasticityToCompliance(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.LOCK_DAMPING_ANGULAR)
					{
						simulationData.AddAction(agxControl.Action.setLockDamping(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, agx.agxSWIG.convertDampingCoefficientToSpookDamping(operation.Value, wrapper.GetAngularLockElasticityAtTime(operation.Time))));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.LOCK_ENABLED_LINEAR)
					{
						simulationData.AddAction(agxControl.Action.enableLock(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, ConstraintWrapper.BoolAttribute.Convert(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.LOCK_ENABLED_ANGULAR)
					{
						simulationData.AddAction(agxControl.Action.enableLock(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, ConstraintWrapper.BoolAttribute.Convert(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.LOCK_FORCE_LINEAR)
					{
						simulationData.AddAction(agxControl.Action.setLockMinForceRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, operation.Value));
						simulationData.AddAction(agxControl.Action.setLockMaxForceRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, operation.SecondaryValue));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.LOCK_FORCE_ANGULAR)
					{
						simulationData.AddAction(agxControl.Action.setLockMinForceRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, operation.Value));
						simulationData.AddAction(agxControl.Action.setLockMaxForceRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, operation.SecondaryValue));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.LOCK_POSITION_LINEAR)
					{
						if (operation.UseState)
						{
							simulationData.AddAction(agxControl.Action.setLockPositionToCurrent(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST));
						}
						else
						{
							simulationData.AddAction(agxControl.Action.setLockPosition(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, operation.Value));
						}
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.LOCK_POSITION_ANGULAR)
					{
						if (operation.UseState)
						{
							simulationData.AddAction(agxControl.Action.setLockPositionToCurrent(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND));
						}
						else
						{
							simulationData.AddAction(agxControl.Action.setLockPosition(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, operation.Value));
						}
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.MOTOR_ELASTICITY_LINEAR)
					{
						simulationData.AddAction(agxControl.Action.setMotorCompliance(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, ConstraintWrapper.ElasticityToCompliance(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.MOTOR_DAMPING_LINEAR)
					{
						simulationData.AddAction(agxControl.Action.setMotorDamping(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, agx.agxSWIG.convertDampingCoefficientToSpookDamping(operation.Value, wrapper.GetLinearMotorElasticityAtTime(operation.Time))));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.MOTOR_ELASTICITY_ANGULAR)
					{
						simulationData.AddAction(agxControl.Action.setMotorCompliance(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, ConstraintWrapper.ElasticityToCompliance(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.MOTOR_DAMPING_ANGULAR)
					{
						simulationData.AddAction(agxControl.Action.setMotorDamping(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, agx.agxSWIG.convertDampingCoefficientToSpookDamping(operation.Value, wrapper.GetAngularMotorElasticityAtTime(operation.Time))));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.MOTOR_ENABLED_LINEAR)
					{
						simulationData.AddAction(agxControl.Action.enableMotor(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, ConstraintWrapper.BoolAttribute.Convert(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.MOTOR_ENABLED_ANGULAR)
					{
						simulationData.AddAction(agxControl.Action.enableMotor(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, ConstraintWrapper.BoolAttribute.Convert(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.MOTOR_FORCE_LINEAR)
					{
						simulationData.AddAction(agxControl.Action.setMotorMinForceRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, operation.Value));
						simulationData.AddAction(agxControl.Action.setMotorMaxForceRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, operation.SecondaryValue));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.MOTOR_FORCE_ANGULAR)
					{
						simulationData.AddAction(agxControl.Action.setMotorMinForceRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, operation.Value));
						simulationData.AddAction(agxControl.Action.setMotorMaxForceRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, operation.SecondaryValue));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.MOTOR_VELOCITY_LINEAR)
					{
						simulationData.AddAction(agxControl.Action.setMotorSpeed(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, operation.Value));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.MOTOR_VELOCITY_ANGULAR)
					{
						simulationData.AddAction(agxControl.Action.setMotorSpeed(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, operation.Value));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.RANGE_ELASTICITY_LINEAR)
					{
						simulationData.AddAction(agxControl.Action.setRangeCompliance(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, ConstraintWrapper.ElasticityToCompliance(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.RANGE_ELASTICITY_ANGULAR)
					{
						simulationData.AddAction(agxControl.Action.setRangeCompliance(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, ConstraintWrapper.ElasticityToCompliance(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.RANGE_DAMPING_LINEAR)
					{
						simulationData.AddAction(agxControl.Action.setRangeDamping(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, agx.agxSWIG.convertDampingCoefficientToSpookDamping(operation.Value, wrapper.GetLinearRangeElasticityAtTime(operation.Time))));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.RANGE_DAMPING_ANGULAR)
					{
						simulationData.AddAction(agxControl.Action.setRangeDamping(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, agx.agxSWIG.convertDampingCoefficientToSpookDamping(operation.Value, wrapper.GetAngularRangeElasticityAtTime(operation.Time))));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.RANGE_ENABLED_LINEAR)
					{
						simulationData.AddAction(agxControl.Action.enableRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, ConstraintWrapper.BoolAttribute.Convert(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.RANGE_ENABLED_ANGULAR)
					{
						simulationData.AddAction(agxControl.Action.enableRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, ConstraintWrapper.BoolAttribute.Convert(operation.Value)));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.RANGE_FORCE_LINEAR)
					{
						simulationData.AddAction(agxControl.Action.setRangeMinForceRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, operation.Value));
						simulationData.AddAction(agxControl.Action.setRangeMaxForceRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, operation.SecondaryValue));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.RANGE_FORCE_ANGULAR)
					{
						simulationData.AddAction(agxControl.Action.setRangeMinForceRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, operation.Value));
						simulationData.AddAction(agxControl.Action.setRangeMaxForceRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, operation.SecondaryValue));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.RANGE_RANGE_LINEAR)
					{
						simulationData.AddAction(agxControl.Action.setRangeMinRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, operation.Value));
						simulationData.AddAction(agxControl.Action.setRangeMaxRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.FIRST, operation.SecondaryValue));
					}
					else if (operation.Attribute == ConstraintWrapper.SequenceAttributes.RANGE_RANGE_ANGULAR)
					{
						simulationData.AddAction(agxControl.Action.setRangeMinRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, operation.Value));
						simulationData.AddAction(agxControl.Action.setRangeMaxRange(operation.Time, constraintAs2DOF, agx.Constraint2DOF.DOF.SECOND, operation.SecondaryValue));
					}
				}
			}
		}

		/// <summary>
		/// Returns the refId value from a moniker's text, or the whole input after a logged warning
		/// when the expected markers are missing. The rigid-body, geometry and constraint builders
		/// store the result as the uuid property and derive the AGX Uuid from it.
		/// </summary>
		public static string ExtractUuid(this string monikerString)
		{
			//Moniker looks something like that:
			//<scdm version="2.0"><localRef refId="it2du07dwb"/>
			//Position of the desired string needs to be figured out:

			int startIndex = monikerString.LastIndexOf("refId=");
			// LastIndexOf picks the final refId occurrence in the string. On a miss, the input
			// comes back unchanged.
			if (startIndex == -1)
			{
				Logger.Warning(null, "Unable to locate string 'refID=' in moniker string: {0}", monikerString);
				return monikerString;
			}
			// Skips the six characters of refId= plus the opening quote, so for the sample moniker
			// startIndex points at the first character of it2du07dwb.
			startIndex += 7;

			// The result ends at the id's closing quote, whether "/>" follows it directly or after a
			// space. For <localRef refId="it2du07dwb"/> this ends the result just before the
			// closing quote.
			int stopIndex = monikerString.LastIndexOf("/>") < 0 ? -1 : monikerString.IndexOf('"', startIndex);
			if (stopIndex < 0)
			{
				Logger.Warning(null, "Unable to locate string '/>' in moniker string: {0}", monikerString);
				return monikerString;
			}

			// For the sample, the length is the closing quote's index minus the start index, ten
			// characters, which gives it2du07dwb.
			string result = monikerString.Substring(startIndex, stopIndex - startIndex);
			return result;
		}

		/// <summary>
		/// Builds one AGX rigid body from a body wrapper. Each sub-body contributes its meshes as
		/// geometries placed relative to the body's own transform; then the body is added to the
		/// simulation and SetRigidBodySettings fills in motion control, velocities and mass. A
		/// sub-body placement that converts inexactly ends the method with null and
		/// mirroredComponent set. An inexact body transform is reported through mirroredRigidBody,
		/// and the body, already in the simulation, is still returned.
		/// </summary>
		public static agx.RigidBody CreateAgxRigidBody(SimulationData simulationData, SC.ProgressTracker progressTracker, RigidBodyWrapper rigidBody,
			MaterialManager materialManager, BadShapes badShapes, DynamicsObjects dos, bool isUndoOrRedoStep, out SC.IComponent mirroredComponent, out RigidBodyWrapper mirroredRigidBody)
		{
			mirroredComponent = null;
			mirroredRigidBody = null;

			if (rigidBody.IsEmpty(true))
			{
				return null;
			}

			Matrix rbMatrix = rigidBody.GetRigidBodyTransform(dos);
			bool hasDisabledOrSensorGeometries = false;
			agx.RigidBody agxRigidBody = new agx.RigidBody();
			// The uuid property and the AGX Uuid are both derived from the refId in the subject's
			// moniker, tying the AGX object to its document object.
			string rbUuid = ExtractUuid(rigidBody.Subject.Moniker.ToString());
			agxRigidBody.getPropertyContainer().addPropertyString("uuid", rbUuid);
			agxRigidBody.setUuid(agx.Uuid.generateFromString(rbUuid));
			agxRigidBody.getPropertyContainer().addPropertyString("uuid", rbUuid);

			// Mass-property generation starts with mask 0 and is switched to 7 below once any mesh
			// is a design mesh. SetRigidBodySettings later checks for exactly 7 to decide whether
			// to keep the mass AGX generated.
			agxRigidBody.getMassProperties().setAutoGenerateMask(0);

			var subRigidBodies = rigidBody.SubRigidBodies(true);
			// Counts on from the tracker's current value, so consecutive bodies keep one running
			// total: a body that starts after 120 meshes continues at 121.
			int progress = progressTracker.Progress;

			foreach (var subRigidBody in subRigidBodies)
			{
				SubRigidBodyWrapper subWrapper = SubRigidBodyWrapper.GetWrapper(subRigidBody.Master);

				bool isConversionExact;
				// Expresses the sub-body placement in the rigid body's frame by applying the
				// inverse body transform. An inexact conversion marks this sub-component as
				// mirrored.
				agx.AffineMatrix4x4 subMatrix = ConversionUtils.ConvertMatrix(rbMatrix.Inverse * subWrapper.Component.GetCompositePlacementMatrix(), out isConversionExact);
				if (!isConversionExact)
				{
					mirroredComponent = subWrapper.Component;
				}

				// Returns before any geometry of this sub-body is created. The AGX body built so
				// far is not added to the simulation.
				if (mirroredComponent != null)
				{
					return null;
				}

				foreach (DesignBodyMesh bodyMesh in subWrapper.Component.BodyMeshes())
				{
					if (bodyMesh.IsDesignMesh)
					{
						agxRigidBody.getMassProperties().setAutoGenerateMask(7);
					}

					// The dictionary indexer throws KeyNotFoundException for a mesh that
					// DesignBodyMeshesToGeoms does not contain.
					GeometryWrapper geometry = dos.DesignBodyMeshesToGeoms[bodyMesh];
					agxCollide.Geometry agxGeometry = CreateAgxGeometry(simulationData, geometry, materialManager, true, badShapes, dos);
					if (agxGeometry != null)
					{
						simulationData.AddGeometry(geometry.Subject, agxGeometry);
						// Once any geometry is a sensor or disabled, the flag stays set for the
						// rest of the body.
						hasDisabledOrSensorGeometries |= agxGeometry.isSensor() || !agxGeometry.isEnabled();
						agxRigidBody.add(agxGeometry, subMatrix);
					}

					progress++;
					// Update the progress tracker only 50 increments to counteract the delay
					if (progress % 50 == 0)
					{
						// Example: with the body starting at 48, the mesh that brings progress to
						// 50 refreshes the display, while 49 and 51 do not.
						progressTracker.Progress = progress;
						progressTracker.Message = SelsaTo.Properties.Resources.TesselationMessage + "(" + progressTracker.Progress + "/" + progressTracker.StepCount + ")";
					}
				}
			}

			// Writes the final count even when it is not a multiple of 50, so the display matches
			// the meshes actually processed.
			progressTracker.Progress = progress;
			progressTracker.Message = SelsaTo.Properties.Resources.TesselationMessage + "(" + progressTracker.Progress + "/" + progressTracker.StepCount + ")";
			// The body enters the simulation before SetRigidBodySettings runs. A mirrored
			// transform found there leaves it in the simulation without mass, center-of-mass or
			// inertia settings.
			simulationData.Simulation.add(agxRigidBody);
			SetRigidBodySettings(rigidBody, agxRigidBody, hasDisabledOrSensorGeometries, rbMatrix, isUndoOrRedoStep, dos, out mirroredRigidBody);

			if (mirroredRigidBody != null)
			{
				return agxRigidBody;
			}

			if (!rigidBody.GetHierarchicalEnable(dos))
			{
				agxRigidBody.setEnable(false);
			}

			return agxRigidBody;
		}

		/// <summary>
		/// Builds an AGX cable from the wrapper's segments: one route node per segment, capsule
		/// geometry of the cable radius, the cable material and per-direction bulk properties. Once
		/// the cable is in the simulation, each node attached to a rigid body has collisions
		/// between its own body and that body switched off through two named collision groups.
		/// </summary>
		public static Deformable1D CreateAgxCable(SimulationData simulationData, MaterialManager materialManager, ProgressTracker progressTracker, CableWrapper cable)
		{
			IEnumerable<ICableSegment> segments = cable.Segments;
			int progress = progressTracker.Progress;

			// create node route from the cable segments
			Deformable1DNodeRoute nodeRoute = new Deformable1DNodeRoute();
			foreach (ICableSegment currentSegment in segments)
			{
				CreateAgxCableNode(simulationData, cable, nodeRoute, currentSegment);
			}

			progressTracker.Progress = progress;
			progressTracker.Message = SelsaTo.Properties.Resources.TesselationMessage + "(" + progressTracker.Progress + "/" + progressTracker.StepCount + ")";

			// instantiate CableAGX from the node route component
			Deformable1D newDeformable1D = new Deformable1D(nodeRoute, new Deformable1DCapsuleGeometryFactory(cable.Radius));

			// set material
			newDeformable1D.setMaterial(materialManager.GetOrCreateAgXMaterial(cable.Material));

			// get and set bulk properties
			Deformable1DBulkProperties bulkProperties = new Deformable1DBulkProperties();
			// Only the directions in EnabledCableDirections get break point, Poisson's ratio,
			// yield point and Young's modulus. The other directions keep the values
			// Deformable1DBulkProperties starts with.
			foreach (CableDirection direction in CableWrapper.EnabledCableDirections)
			{
				bulkProperties.setBreakPoint(cable.GetBreakPoint(direction), direction.ToAgXEnum());
				bulkProperties.setPoissonsRatio(cable.GetPoissonsRatio(direction), direction.ToAgXEnum());
				bulkProperties.setYieldPoint(cable.GetYieldPoint(direction), direction.ToAgXEnum());
				bulkProperties.setYoungsModulus(cable.GetYoungsModulus(direction), direction.ToAgXEnum());
			}
			newDeformable1D.setBulkProperties(bulkProperties);

			simulationData.Simulation.add(newDeformable1D);

			// Walks each node of the cable from the begin iterator until isEnd reports the end.
			for (Deformable1DIterator iter = newDeformable1D.getBeginIterator();
				(iter.isEnd() == false);
				iter.inc())
			{
				Deformable1DNode node = iter.get();
				// Only the first attachment of a node is examined.
				NodeAttachment attachment = node.getAttachment(0);

				if (attachment == null)
					continue;

				agx.RigidBody selfRigidBody = node.getRigidBody();
				agx.RigidBody otherRigidBody = attachment.getRigidBody();

				// An attachment without a rigid body needs no collision filtering, so it is
				// skipped.
				if (otherRigidBody == null)
					continue;

				// Group names use the cable index and the other body's name and index: cable 3
				// attached to a body named Arm with index 7 gives "Cable: 3" and "Arm Id: 7".
				string cableGroup = "Cable: " + newDeformable1D.getIndex();
				string cableOtherBodyGroup = otherRigidBody.getName() + " Id: " + otherRigidBody.getIndex();

				foreach (agxCollide.GeometryRef geometryRef in selfRigidBody.getGeometries())
				{
					geometryRef.addGroup(cableGroup);
				}
				foreach (agxCollide.GeometryRef geometryRef in otherRigidBody.getGeometries())
				{
					geometryRef.addGroup(cableOtherBodyGroup);
				}

				// Disables contacts between the two groups, so the node's body no longer collides
				// with the body it is attached to.
				simulationData.Simulation.getSpace().setEnablePair(cableGroup, cableOtherBodyGroup, false);
			}

			return newDeformable1D;
		}

		/// <summary>
		/// Appends one node to the route for a cable segment and, depending on the segment's
		/// attachment type, attaches it to the segment's rigid body. The node frame combines a
		/// rotation of the Z axis onto the segment direction with a translation to the segment's
		/// start point.
		/// </summary>
		static void CreateAgxCableNode(SimulationData simulationData, CableWrapper cable, Deformable1DNodeRoute route, ICableSegment currentSegment)
		{
			Direction direction = currentSegment.Direction;
			Point startPosition = currentSegment.StartPosition;
			// Translate form SC to AGX will create a matrix on right format for the segment direction.
			agx.AffineMatrix4x4 nodeMatrix = agx.AffineMatrix4x4.rotate(agx.Vec3.Z_AXIS(), direction.ToAgxVector()).Multiply(agx.AffineMatrix4x4.translate(startPosition.ToVector()));

			Deformable1DNodeRef nodeRef = new Deformable1DNodeRef(new Deformable1DNode(nodeMatrix));
			// Each node is added with the cable's common SegmentLength, not a per-segment length.
			route.add(nodeRef, cable.SegmentLength);

			NodeAttachment rbAttachment = null;
			// A segment without a registered AGX body yields null here, and the attachments below
			// are then made with a null body.
			agx.RigidBody rigidBody = simulationData.GetAgxBody(currentSegment.RigidBody);
			agx.Vec3 nodePos = currentSegment.RigidBodyRelativePosition.ToVector();

			if (rigidBody == null && currentSegment.IsLastSegment)
			{
				// If attached to ground at last segment we must set node position to .EndPosition
				nodePos = currentSegment.EndPosition.ToVector();
			}

			// Ball joint, lock, hinge and prismatic map to point, rigid, rotating and sliding
			// attachments. Any other type leaves the node unattached.
			switch (currentSegment.AttachmentType)
			{
				case AttachmentType.BallJoint:
					rbAttachment = new PointNodeAttachment(rigidBody, nodePos);
					break;
				case AttachmentType.Lock:
					rbAttachment = new RigidNodeAttachment(rigidBody, nodePos);
					break;
				case AttachmentType.Hinge:
					rbAttachment = new RotatingNodeAttachment(rigidBody, nodePos);
					break;
				case AttachmentType.Prismatic:
					rbAttachment = new SlidingNodeAttachment(rigidBody, nodePos);
					break;
			}

			if (rbAttachment != null)
			{
				nodeRef.add(new NodeAttachmentRef(rbAttachment));
			}

			// The node is registered by cable subject and segment index, so it can be found again
			// per segment.
			simulationData.AddCableNode(cable.Subject, nodeRef, currentSegment.Index);
		}

		/// <summary>
		/// Treats the two 3x3 matrices as close when their largest element difference is below a
		/// tenth of matrixA's largest absolute element; matrixA is row-major like the other tensors
		/// here. If matrixA's largest entry is 2.0, differences up to 0.19 pass and 0.2 fails. An
		/// all-zero matrixA never passes, since no difference is below 0.
		/// </summary>
		static bool MatrixClose(double[] matrixA, agx.SPDMatrix3x3 matrixB)
		{
			double maxDiff = 0;
			double maxValue = 0;
			for (uint i = 0; i < 3; i++)
			{
				for (uint j = 0; j < 3; j++)
				{
					double diff = Math.Abs(matrixA[i * 3 + j] - matrixB.at(i, j));
					if (diff > maxDiff)
					{
						maxDiff = diff;
					}
					if (Math.Abs(matrixA[i * 3 + j]) > maxValue)
					{
						maxValue = Math.Abs(matrixA[i * 3 + j]);
					}
				}
			}
			return maxDiff < (maxValue / 10);
		}

		/// <summary>
		/// Applies the wrapper's settings to a freshly created AGX body: motion control, initial
		/// velocities, name, enable state and world transform, then mass, center-of-mass offset and
		/// inertia. If the transform converts inexactly, it stops right after setting it, sets
		/// mirroredRigidBody and leaves the mass untouched.
		/// </summary>
		static void SetRigidBodySettings(RigidBodyWrapper wrapper, agx.RigidBody rigidBody, bool hasDisabledOrSensorGeometries, Matrix rbMatrix, bool isUndoOrRedoStep, DynamicsObjects dos, out RigidBodyWrapper mirroredRigidBody)
		{
			mirroredRigidBody = null;

			// A MotionControl value that matches none of the three constants leaves the body's
			// motion control as it was.
			if (wrapper.MotionControl == RigidBodyWrapper.MOTIONCONTROL_STATIC)
			{
				rigidBody.setMotionControl(agx.RigidBody.MotionControl.STATIC);
			}
			else if (wrapper.MotionControl == RigidBodyWrapper.MOTIONCONTROL_DYNAMICS)
			{
				rigidBody.setMotionControl(agx.RigidBody.MotionControl.DYNAMICS);
			}
			else if (wrapper.MotionControl == RigidBodyWrapper.MOTIONCONTROL_KINEMATICS)
			{
				rigidBody.setMotionControl(agx.RigidBody.MotionControl.KINEMATICS);
			}

			double[] initialVelocityAxis = wrapper.InitialVelocityAxis;
			var initialVelocity = new agx.Vec3(initialVelocityAxis[0], initialVelocityAxis[1], initialVelocityAxis[2]);
			double[] initialAngularVelocityAxis = wrapper.InitialAngularVelocityAxis;
			var initialAngularVelocity = new agx.Vec3(initialAngularVelocityAxis[0], initialAngularVelocityAxis[1], initialAngularVelocityAxis[2]);

			rigidBody.setVelocity(initialVelocity);
			rigidBody.setAngularVelocity(initialAngularVelocity);
			rigidBody.setName(wrapper.Name);
			rigidBody.setEnable(wrapper.GetHierarchicalEnable(dos));

			// Apply position if it does not break the inverseness of the CenterOfmassFrame
			bool isConversionExact;
			// The transform is set before the exactness check, so even a mirrored body carries the
			// converted matrix.
			rigidBody.setTransform(ConversionUtils.ConvertMatrix(rbMatrix, out isConversionExact));
			if (!isConversionExact)
			{
				mirroredRigidBody = wrapper;
				return;
			}
			double mass = wrapper.Mass;
			double[] inertiaTensor;
			bool stashedMatrix = wrapper.GetInertiaTensor(dos, out inertiaTensor);
			// With mask 7, which CreateAgxRigidBody sets when a design mesh is present, and
			// MassChanged false, the mass AGX computed replaces wrapper.Mass.
			if (rigidBody.getMassProperties().getAutoGenerateMask() == 7 && !wrapper.MassChanged)
			{
				mass = rigidBody.getMassProperties().getMass();
			}

			// Zero or negative mass takes the else branch. A warning is reported and the body
			// becomes kinematic, overriding the motion control set above.
			if (mass > 0.0)
			{
				rigidBody.getMassProperties().setMass(mass);
				// The offset is given in world directions and is rotated by the inverse body
				// rotation before it is added to the center-of-mass frame. With the body turned 90
				// degrees about Z, a world offset of (1, 0, 0) becomes the local (0, -1, 0).
				rigidBody.getCmFrame().setLocalTranslate(rigidBody.getCmFrame().getLocalTranslate() + ConversionUtils.ConvertVector(rbMatrix.Rotation.Inverse * wrapper.CenterOfMassOffset));
				if (stashedMatrix)
				{
					// Only a tensor that GetInertiaTensor actually computed is applied. The
					// identity fallback it returns with false is ignored, and the body keeps its
					// existing inertia.
					agx.Matrix3x3 inertiaMatrix = new agx.Matrix3x3(inertiaTensor[0], inertiaTensor[1], inertiaTensor[2],
						inertiaTensor[3], inertiaTensor[4], inertiaTensor[5],
						inertiaTensor[6], inertiaTensor[7], inertiaTensor[8]);
					rigidBody.getMassProperties().setInertiaTensor(new agx.SPDMatrix3x3(inertiaMatrix));
				}
			}
			else
			{
				wrapper.Controller.ReportDocObj(wrapper.Subject, StatusMessageType.Warning, SelsaTo.Properties.Resources.BodyHasNoMassMessage, wrapper.Name);
				rigidBody.setMotionControl(agx.RigidBody.MotionControl.KINEMATICS);
			}

			// StartTransform is recorded only outside undo or redo, so replaying an undo step does
			// not overwrite the recorded start.
			if (!isUndoOrRedoStep)
			{
				wrapper.StartTransform = rbMatrix;
			}
		}

		/// <summary>
		/// Creates the AGX geometry for one mesh: the shape comes from the mesh buffer, followed by
		/// settings, uuid and, when addToSimulation is set, registration with the simulation.
		/// Returns null when there is no mesh, when no shape info or shape can be built, or when
		/// the mesh is both hidden and disabled.
		/// </summary>
		public static agxCollide.Geometry CreateAgxGeometry(SimulationData simulationData, GeometryWrapper geometry, MaterialManager materialManager, bool addToSimulation, BadShapes badShapes, DynamicsObjects dos)
		{
			var mesh = geometry.DesignBodyMesh;
			// Both conditions must hold to skip, so a hidden mesh that is enabled, or a visible
			// one that is disabled, still gets a geometry.
			if (mesh == null || (!mesh.IsVisible(null) && !geometry.GetHierarchicalEnable(dos)))
			{
				return null;
			}

			// Shapes prepared by LoadMeshesInParallel come from this same buffer.
			ShapeInfo shapeInfo = simulationData.MeshBuffer.GetShape(geometry, dos.SimWrapper);

			if (shapeInfo == null)
			{
				return null;
			}

			agx.AffineMatrix4x4 newMatrix;
			// The shape comes with its own matrix, which places it inside the geometry; badShapes
			// is passed along to the shape info.
			var agxShape = shapeInfo.GetShapeAndMatrix(out newMatrix, badShapes, dos);

			if (agxShape == null)
			{
				return null;
			}

			// Create the agx geometry with the proper shape and matrix
			agxCollide.Geometry agxGeometry = new agxCollide.Geometry();
			agxGeometry.add(agxShape, newMatrix);

			SetGeometrySettings(simulationData, geometry, agxGeometry, materialManager, dos);

			string geometryUuid = ExtractUuid(geometry.Subject.Moniker.ToString());
			agxGeometry.getPropertyContainer().addPropertyString("uuid", geometryUuid);
			agxGeometry.setUuid(agx.Uuid.generateFromString(geometryUuid));

			// Passing false builds a geometry without adding it to the simulation.
			if (addToSimulation)
			{
				simulationData.Simulation.add(agxGeometry);
			}

			// The shape's Uuid is derived from the geometry's Uuid string, so the shape and
			// geometry ids both trace back to the moniker.
			string agxGeometryUuid = agxGeometry.getUuid().str();
			agx.Uuid shapeUuid = agx.Uuid.generateFromString(agxGeometryUuid);
			agxShape.setUuid(shapeUuid);

			return agxGeometry;
		}

		/// <summary>
		/// Copies collision, sensor, surface velocity, material, name and group settings from the
		/// wrapper. Nothing is set when the wrapper has no mesh.
		/// </summary>
		static void SetGeometrySettings(SimulationData simulationData, GeometryWrapper wrapper, agxCollide.Geometry geometry, MaterialManager materialManager, DynamicsObjects dos)
		{
			var mesh = wrapper.DesignBodyMesh;
			if (mesh != null)
			{
				// Collisions stay on only when the geometry's own flag is set and
				// GetHierarchicalEnable also returns true.
				geometry.setEnableCollisions(wrapper.CollisionEnabled && wrapper.GetHierarchicalEnable(dos));
				geometry.setSensor(wrapper.IsSensor);
				geometry.setSurfaceVelocity(new agx.Vec3f((float)wrapper.SurfaceVelocityX, (float)wrapper.SurfaceVelocityY, (float)wrapper.SurfaceVelocityZ));

				// The material is looked up on the mesh first and then up the component tree, so a
				// mesh without its own material takes the nearest ancestor's.
				DocumentMaterial docMat = GetMaterialFromDesignBodyMesh(mesh);
				agx.Material material = materialManager.GetOrCreateAgXMaterial(docMat);
				geometry.setMaterial(material);

				geometry.setName(mesh.Name);

				// Invalid group objects are skipped. The group names added here are the ones
				// SetupSimulationSettings pairs up with setEnablePair.
				foreach (CustomObject customObject in wrapper.CollisionGroups)
				{
					if (customObject.IsValid())
					{
						GroupWrapper group = GroupWrapper.GetWrapper(customObject);
						geometry.addGroup(group.Name);
					}
				}
			}
		}

		/// <summary>
		/// Returns the world placement of the constraint's first attachment. The attachment frame
		/// matrix, which is local to body 0, is composed with that body's current transform and
		/// converted back to a SpaceClaim matrix.
		/// </summary>
		public static Matrix GetConstraintBaseTransform(agx.Constraint constraint)
		{
			agx.AffineMatrix4x4 rbTransform = constraint.getBodyAt(0).getTransform();
			agx.AffineMatrix4x4 contraintTransform = constraint.getAttachment(0).getFrame().getMatrix();
			agx.AffineMatrix4x4 result = contraintTransform.Multiply(rbTransform);

			return ConversionUtils.ConvertMatrix(result);
		}

		/// <summary>
		/// Performs the same computation for the second body and attachment, so it needs a second
		/// body. CreateAgxConstraint calls it only when the constraint has an attachment, whose AGX
		/// body it has already confirmed.
		/// </summary>
		public static Matrix GetConstraintAttachmentTransform(agx.Constraint constraint)
		{
			agx.AffineMatrix4x4 rbTransform = constraint.getBodyAt(1).getTransform();
			agx.AffineMatrix4x4 contraintTransform = constraint.getAttachment(1).getFrame().getMatrix();
			agx.AffineMatrix4x4 result = contraintTransform.Multiply(rbTransform);

			return ConversionUtils.ConvertMatrix(result);
		}

		/// <summary>
		/// Creates an agx observer from a SelsaTo observer.
		/// </summary>
		/// <param name="simulationData">The simulation data context</param>
		/// <param name="wrapper">The ObserverWrapper that will be used to create the observer</param>
		/// <param name="dos">The scene graph in tree form</param>
		/// <param name="isUndoOrRedoStep">Indicates if the current step is a step for undo or redo operation</param>
		/// <returns>An agx observer, that has the properties defined in wrapper</returns>
		public static agx.ObserverFrame CreateAgxObserverFrame(SimulationData simulationData, ObserverWrapper wrapper,
			DynamicsObjects dos, bool isUndoOrRedoStep)
		{
			if (wrapper.IsDeleted)
			{
				return null;
			}
			agx.ObserverFrame observer = null;


			// Values, including the parent frame, are set before the observer is added to the
			// dynamics system.
			observer = new agx.ObserverFrame();
			SetObserverValues(wrapper, observer, simulationData, dos);

			// Add the observer to the agx dynamics system.
			simulationData.Simulation.getDynamicsSystem().add(observer);

			return observer;
		}

		/// <summary>
		/// Creates an agx constraint from a SelsaTo constraint.
		/// </summary>
		/// <param name="simulationData">The simulation data context</param>
		/// <param name="wrapper">The ConstraintWrapper that will be used to create the constraint</param>
		/// <param name="dos">The scene graph in tree form</param>
		/// <param name="isUndoOrRedoStep">Indicates if the current step is a step for undo or redo operation</param>
		/// <returns>An agx contstraints, that has the properties defined in wrapper.</returns>
		public static agx.Constraint CreateAgxConstraint(SimulationData simulationData, ConstraintWrapper wrapper, DynamicsObjects dos,
			bool isUndoOrRedoStep, out ConstraintWrapper mirroredJoint, out RigidBodyWrapper mirroredRigidBody)
		{
			mirroredJoint = null;
			mirroredRigidBody = null;

			if (wrapper.IsDeleted)
			{
				return null;
			}
			agx.Constraint joint = null;

			// When base and attachment resolve to the same rigid body subject, no AGX joint is
			// built. The else branch at the end returns null and records only the component's
			// placement as OriginalTransform.
			var baseRigidBody = wrapper.GetRigidBodyBase(dos);
			var attachmentRigidBody = (RigidBodyWrapper)null;
			if (wrapper.Attachment != null)
			{
				attachmentRigidBody = wrapper.GetRigidBodyAttachment(dos);

				// Do not create the constraint if the attachment is not defined as a rigid body
				if (simulationData.GetAgxBody(attachmentRigidBody.Subject) == null)
				{
					return null;
				}
			}

			// If we have a valid frame component, then generate an agx constraint
			if (wrapper.Attachment == null || baseRigidBody.Subject != attachmentRigidBody.Subject)
			{
				// The base frame is the base hook's world transform made local to the base body by
				// combining it with the inverse body transform. An inexact hook conversion is
				// reported as a mirrored joint, and an inexact body conversion as a mirrored body.
				var baseAgxBody = simulationData.GetAgxBody(baseRigidBody.Subject);
				if (baseAgxBody == null)
				{
					return null;
				}
				bool isConversionExact;
				var mirrored1 = ConversionUtils.ConvertMatrix(wrapper.BaseHookTransformation, out isConversionExact);
				if (!isConversionExact)
				{
					mirroredJoint = wrapper;
					return null;
				}

				var mirrored2 = ConversionUtils.ConvertMatrix(baseRigidBody.GetRigidBodyTransform(dos).Inverse, out isConversionExact);
				if (!isConversionExact)
				{
					mirroredRigidBody = baseRigidBody;
					return null;
				}

				var mirroredFinal = mirrored1.Multiply(mirrored2);
				var baseFrame = new agx.Frame(mirroredFinal);

				// Without an attachment body, the attach hook stays in world coordinates; with
				// one, it is made local to that body in the same way as the base hook.
				var mirrored3 = ConversionUtils.ConvertMatrix(wrapper.AttachHookTransformation, out isConversionExact);
				var attachingAgxBody = wrapper.Attachment == null ? null : simulationData.GetAgxBody(attachmentRigidBody.Subject);
				var attachmentFrame = attachingAgxBody == null ? new agx.Frame(mirrored3) : new agx.Frame(mirrored3.Multiply(ConversionUtils.ConvertMatrix(attachmentRigidBody.GetRigidBodyTransform(dos).Inverse, out isConversionExact)));
				if (!isConversionExact)
				{
					mirroredRigidBody = attachmentRigidBody;
					return null;
				}

				// Creates a constraint from a factory, using the two frames just created
				if (wrapper.CType == ConstraintWrapper.ConstraintType.HINGE)
				{
					joint = new agx.Hinge(baseAgxBody, baseFrame, attachingAgxBody, attachmentFrame);
				}
				else if (wrapper.CType == ConstraintWrapper.ConstraintType.CYLINDRICAL)
				{
					joint = new agx.CylindricalJoint(baseAgxBody, baseFrame, attachingAgxBody, attachmentFrame);
				}
				else if (wrapper.CType == ConstraintWrapper.ConstraintType.PRISMATIC)
				{
					joint = new agx.Prismatic(baseAgxBody, baseFrame, attachingAgxBody, attachmentFrame);
				}
				else if (wrapper.CType == ConstraintWrapper.ConstraintType.LOCK)
				{
					joint = new agx.LockJoint(baseAgxBody, baseFrame, attachingAgxBody, attachmentFrame);
				}
				else if (wrapper.CType == ConstraintWrapper.ConstraintType.BALL)
				{
					joint = new agx.BallJoint(baseAgxBody, baseFrame, attachingAgxBody, attachmentFrame);
				}
				else if (wrapper.CType == ConstraintWrapper.ConstraintType.DISTANCE)
				{
					// calculate flipped frames
					Vector flippedCenter = (wrapper.BaseHookPoint.Vector + wrapper.AttachHookPoint.Vector) / 2.0;
					// The distance joint is first constructed with frames exactly RestingLength
					// apart, centered between the two hook points along the line joining them.
					// Hooks at (0,0,0) and (4,0,0) with RestingLength 2 give center (2,0,0),
					// direction (-1,0,0) and frame points (1,0,0) and (3,0,0).
					Vector flippedDir = (wrapper.BaseHookPoint.Vector - wrapper.AttachHookPoint.Vector);
					// Hooks closer than 1e-6 give no usable direction, so the X axis is used
					// instead.
					if (flippedDir.Magnitude < 1e-6)
					{
						flippedDir = Vector.Create(1, 0, 0);
					}
					else
					{
						flippedDir /= flippedDir.Magnitude;
					}

					// doubledLength holds half of RestingLength: the offset from the center to
					// each frame point.
					double doubledLength = wrapper.RestingLength / 2;
					Vector flippedPointAdded = flippedCenter + flippedDir * doubledLength;
					Vector flippedPointSubtracted = flippedCenter - flippedDir * doubledLength;

					// apply flipped frames
					var flippedTransform = agx.AffineMatrix4x4.translate(ConversionUtils.ConvertVector(flippedPointAdded));
					// In the distance branch, an inexact conversion returns null without setting
					// either out parameter, so the constraint is left out with no mirrored report.
					var flippedTransformMirrored = ConversionUtils.ConvertMatrix(baseRigidBody.GetRigidBodyTransform(dos).Inverse, out isConversionExact);
					if (!isConversionExact)
					{
						return null;
					}

					baseFrame = new agx.Frame(flippedTransform.Multiply(flippedTransformMirrored));

					flippedTransformMirrored = agx.AffineMatrix4x4.translate(ConversionUtils.ConvertVector(flippedPointSubtracted));
					if (attachingAgxBody != null)
					{
						flippedTransformMirrored = flippedTransformMirrored.Multiply(ConversionUtils.ConvertMatrix(attachmentRigidBody.GetRigidBodyTransform(dos).Inverse, out isConversionExact));
						if (!isConversionExact)
						{
							return null;
						}
					}

					flippedTransform = flippedTransformMirrored;
					attachmentFrame = new agx.Frame(flippedTransform);

					// Right after construction, both attachment frames are reset to the actual
					// hook points below. Only the construction itself sees the frames
					// RestingLength apart.
					joint = new agx.DistanceJoint(baseAgxBody, baseFrame, attachingAgxBody, attachmentFrame);

					// fix frames - non flipped frames
					flippedTransform = agx.AffineMatrix4x4.translate(wrapper.BaseHookPoint.ToVector());
					flippedTransformMirrored = ConversionUtils.ConvertMatrix(baseRigidBody.GetRigidBodyTransform(dos).Inverse, out isConversionExact);
					if (!isConversionExact)
					{
						return null;
					}

					baseFrame = new agx.Frame(flippedTransform.Multiply(flippedTransformMirrored));
					// The base frame now sits at the real base hook point, made local to the base
					// body.
					joint.getAttachment(0).setFrame(baseFrame);

					flippedTransformMirrored = agx.AffineMatrix4x4.translate(wrapper.AttachHookPoint.ToVector());
					if (attachingAgxBody != null)
					{
						flippedTransformMirrored = flippedTransformMirrored.Multiply(ConversionUtils.ConvertMatrix(attachmentRigidBody.GetRigidBodyTransform(dos).Inverse, out isConversionExact));
						if (!isConversionExact)
						{
							return null;
						}
					}

					flippedTransform = flippedTransformMirrored;
					attachmentFrame = new agx.Frame(flippedTransform);
					joint.getAttachment(1).setFrame(attachmentFrame);
				}

				//If Collision is not enabled, it shall be disabled between the two bodies of constraint.
				if (wrapper.GetHierarchicalEnable(dos) && attachingAgxBody != null && !wrapper.CollisionEnable)
				{
					// Collision filtering between the joined bodies uses a group named after each
					// body, for example "Arm Id:7" for a body named Arm with index 7. It applies
					// only to enabled constraints that have an attachment body and have collision
					// turned off.
					string baseBodyGroup = baseAgxBody.getName() + " Id:" + baseAgxBody.getIndex();
					string attachmentBodyGroup = attachingAgxBody.getName() + " Id:" + attachingAgxBody.getIndex();
					foreach (agxCollide.GeometryRef baseBodyGeometries in baseAgxBody.getGeometries())
					{
						baseBodyGeometries.addGroup(baseBodyGroup);
					}
					foreach (agxCollide.GeometryRef attachmentBodyGeometries in attachingAgxBody.getGeometries())
					{
						attachmentBodyGeometries.addGroup(attachmentBodyGroup);
					}
					simulationData.Simulation.getSpace().setEnablePair(baseBodyGroup, attachmentBodyGroup, false);
				}


				// OriginalTransform and OriginalTransformAttachment are read back from the built
				// joint in world coordinates, and only outside undo or redo.
				if (!isUndoOrRedoStep)
				{
					wrapper.OriginalTransform = GetConstraintBaseTransform(joint);
					if (wrapper.Attachment != null)
					{
						wrapper.OriginalTransformAttachment = GetConstraintAttachmentTransform(joint);
					}
				}

				// Values are set before the joint enters the simulation, and the uuid is attached
				// afterwards.
				SetConstraintValues(wrapper, joint, dos);

				// Add the constraint to the agx dynamics system.
				simulationData.Simulation.add(joint);
				string constraintUuid = ExtractUuid(wrapper.Subject.Moniker.ToString());
				joint.getPropertyContainer().addPropertyString("uuid", constraintUuid);
				joint.setUuid(agx.Uuid.generateFromString(constraintUuid));
			}
			else
			{
				joint = null;
				IComponent component = wrapper.Component;
				if (component != null && !isUndoOrRedoStep)
				{
					wrapper.OriginalTransform = component.GetCompositePlacementMatrix();
				}
			}

			return joint;
		}

		/// <summary>
		/// Places the observer either relative to its attachment body, with that body's frame as
		/// parent and the world transform expressed in body coordinates, or directly in world
		/// coordinates. It then copies the enabled flag.
		/// </summary>
		static void SetObserverValues(ObserverWrapper observerWrapper, agx.ObserverFrame agxObserver, SimulationData simulationData, DynamicsObjects dos)
		{
			agx.RigidBody attachingAgxBody = null;

			var transform = Matrix.Identity;
			if (observerWrapper.Attachment != null)
			{
				var attachmentWrapper = observerWrapper.GetRigidBodyAttachment(dos);
				attachingAgxBody = simulationData.GetAgxBody(attachmentWrapper.Subject);
				agxObserver.setParentFrame(attachingAgxBody.getFrame());
				transform = attachmentWrapper.GetRigidBodyTransform(dos).Inverse * observerWrapper.WorldTransformation;
			}
			else
			{
				transform = observerWrapper.WorldTransformation;
			}

			bool isConversionExact;
			var mirrored = ConversionUtils.ConvertMatrix(transform, out isConversionExact);
			agxObserver.setLocalTransform(mirrored);
			agxObserver.setEnable(observerWrapper.Enabled);
		}

		/// <summary>
		/// Copies name, enable state, solver type, the motor, lock and range controller settings,
		/// and the per-row compliance and damping from the wrapper to the AGX constraint. An
		/// unknown solver type throws after only the name and enable state have been set.
		/// </summary>
		static void SetConstraintValues(ConstraintWrapper constraintWrapper, agx.Constraint agxConstraint, DynamicsObjects dos)
		{
			agxConstraint.setName(constraintWrapper.Name);
			agxConstraint.setEnable(constraintWrapper.GetHierarchicalEnable(dos));
			if (constraintWrapper.SolverType == ConstraintWrapper.SolverTypes.DIRECT)
			{
				agxConstraint.setSolveType(agx.Constraint.SolveType.DIRECT);
			}
			else if (constraintWrapper.SolverType == ConstraintWrapper.SolverTypes.DIRECT_AND_ITERATIVE)
			{
				agxConstraint.setSolveType(agx.Constraint.SolveType.DIRECT_AND_ITERATIVE);
			}
			else if (constraintWrapper.SolverType == ConstraintWrapper.SolverTypes.ITERATIVE)
			{
				agxConstraint.setSolveType(agx.Constraint.SolveType.ITERATIVE);
			}
			else
			{
				throw new Exception("Unknown solve type");
			}

			// At most one of these casts succeeds for a given joint. The Has flags below decide
			// which controller blocks run, and each block uses the matching cast.
			var constraint1DOF = agxConstraint as agx.Constraint1DOF;
			var constraint2DOF = agxConstraint as agx.Constraint2DOF;

			// Motor, lock and range each take an enable flag, force limits, compliance and
			// damping. The motor also takes a speed and whether it locks at zero speed.
			if (constraintWrapper.HasMotor1D)
			{
				constraint1DOF.getMotor1D().setEnable(constraintWrapper.MotorEnabled);
				constraint1DOF.getMotor1D().setLockedAtZeroSpeed(constraintWrapper.MotorLockAtZeroSpeed);
				constraint1DOF.getMotor1D().setSpeed(constraintWrapper.MotorSpeed);
				constraint1DOF.getMotor1D().setForceRange(constraintWrapper.MotorMinForce, constraintWrapper.MotorMaxForce);
				constraint1DOF.getMotor1D().setCompliance(constraintWrapper.MotorCompliance);

				// Damping is given as a coefficient and converted using the spring constant
				// derived from the same compliance, so changing MotorCompliance also changes the
				// effective damping.
				constraint1DOF.getMotor1D().setDamping(agx.agxSWIG.convertDampingCoefficientToSpookDamping(constraintWrapper.MotorDamping, agx.agxSWIG.convertComplianceToSpringConstant(constraintWrapper.MotorCompliance)));
			}

			if (constraintWrapper.HasLock1D)
			{
				constraint1DOF.getLock1D().setEnable(constraintWrapper.LockEnabled);
				constraint1DOF.getLock1D().setPosition(constraintWrapper.LockPosition);
				constraint1DOF.getLock1D().setForceRange(constraintWrapper.LockMinForce, constraintWrapper.LockMaxForce);
				constraint1DOF.getLock1D().setCompliance(constraintWrapper.LockCompliance);

				constraint1DOF.getLock1D().setDamping(agx.agxSWIG.convertDampingCoefficientToSpookDamping(constraintWrapper.LockDamping, agx.agxSWIG.convertComplianceToSpringConstant(constraintWrapper.LockCompliance)));
			}

			if (constraintWrapper.HasRange1D)
			{
				constraint1DOF.getRange1D().setEnable(constraintWrapper.RangeEnabled);
				constraint1DOF.getRange1D().setRange(constraintWrapper.RangeMin, constraintWrapper.RangeMax);
				constraint1DOF.getRange1D().setForceRange(constraintWrapper.RangeMinForce, constraintWrapper.RangeMaxForce);
				constraint1DOF.getRange1D().setCompliance(constraintWrapper.RangeCompliance);

				constraint1DOF.getRange1D().setDamping(agx.agxSWIG.convertDampingCoefficientToSpookDamping(constraintWrapper.RangeDamping, agx.agxSWIG.convertComplianceToSpringConstant(constraintWrapper.RangeCompliance)));
			}

			// The LINEAR blocks address DOF.FIRST and the ANGULAR blocks DOF.SECOND of the
			// two-degree-of-freedom constraint, matching AddControllers.
			if (constraintWrapper.HasLinearMotor1D)
			{
				constraint2DOF.getMotor1D(agx.Constraint2DOF.DOF.FIRST).setEnable(constraintWrapper.LinearMotorEnabled);
				constraint2DOF.getMotor1D(agx.Constraint2DOF.DOF.FIRST).setLockedAtZeroSpeed(constraintWrapper.LinearMotorLockAtZeroSpeed);
				constraint2DOF.getMotor1D(agx.Constraint2DOF.DOF.FIRST).setSpeed(constraintWrapper.LinearMotorSpeed);
				constraint2DOF.getMotor1D(agx.Constraint2DOF.DOF.FIRST).setForceRange(constraintWrapper.LinearMotorMinForce, constraintWrapper.LinearMotorMaxForce);
				constraint2DOF.getMotor1D(agx.Constraint2DOF.DOF.FIRST).setCompliance(constraintWrapper.LinearMotorCompliance);
				constraint2DOF.getMotor1D(agx.Constraint2DOF.DOF.FIRST).setDamping(agx.agxSWIG.convertDampingCoefficientToSpookDamping(constraintWrapper.LinearMotorDamping, agx.agxSWIG.convertComplianceToSpringConstant(constraintWrapper.LinearMotorCompliance)));
			}

			if (constraintWrapper.HasLinearLock1D)
			{
				constraint2DOF.getLock1D(agx.Constraint2DOF.DOF.FIRST).setEnable(constraintWrapper.LinearLockEnabled);
				constraint2DOF.getLock1D(agx.Constraint2DOF.DOF.FIRST).setPosition(constraintWrapper.LinearLockPosition);
				constraint2DOF.getLock1D(agx.Constraint2DOF.DOF.FIRST).setForceRange(constraintWrapper.LinearLockMinForce, constraintWrapper.LinearLockMaxForce);
				constraint2DOF.getLock1D(agx.Constraint2DOF.DOF.FIRST).setCompliance(constraintWrapper.LinearLockCompliance);
				constraint2DOF.getLock1D(agx.Constraint2DOF.DOF.FIRST).setDamping(agx.agxSWIG.convertDampingCoefficientToSpookDamping(constraintWrapper.LinearLockDamping, agx.agxSWIG.convertComplianceToSpringConstant(constraintWrapper.LinearLockCompliance)));
			}

			if (constraintWrapper.HasLinearRange1D)
			{
				constraint2DOF.getRange1D(agx.Constraint2DOF.DOF.FIRST).setEnable(constraintWrapper.LinearRangeEnabled);
				constraint2DOF.getRange1D(agx.Constraint2DOF.DOF.FIRST).setRange(constraintWrapper.LinearRangeMin, constraintWrapper.LinearRangeMax);
				constraint2DOF.getRange1D(agx.Constraint2DOF.DOF.FIRST).setForceRange(constraintWrapper.LinearRangeMinForce, constraintWrapper.LinearRangeMaxForce);
				constraint2DOF.getRange1D(agx.Constraint2DOF.DOF.FIRST).setCompliance(constraintWrapper.LinearRangeCompliance);
				constraint2DOF.getRange1D(agx.Constraint2DOF.DOF.FIRST).setDamping(agx.agxSWIG.convertDampingCoefficientToSpookDamping(constraintWrapper.LinearRangeDamping, agx.agxSWIG.convertComplianceToSpringConstant(constraintWrapper.LinearRangeCompliance)));
			}

			if (constraintWrapper.HasAngularMotor1D)
			{
				constraint2DOF.getMotor1D(agx.Constraint2DOF.DOF.SECOND).setEnable(constraintWrapper.AngularMotorEnabled);
				constraint2DOF.getMotor1D(agx.Constraint2DOF.DOF.SECOND).setLockedAtZeroSpeed(constraintWrapper.AngularMotorLockAtZeroSpeed);
				constraint2DOF.getMotor1D(agx.Constraint2DOF.DOF.SECOND).setSpeed(constraintWrapper.AngularMotorSpeed);
				constraint2DOF.getMotor1D(agx.Constraint2DOF.DOF.SECOND).setForceRange(constraintWrapper.AngularMotorMinForce, constraintWrapper.AngularMotorMaxForce);
				constraint2DOF.getMotor1D(agx.Constraint2DOF.DOF.SECOND).setCompliance(constraintWrapper.AngularMotorCompliance);
				constraint2DOF.getMotor1D(agx.Constraint2DOF.DOF.SECOND).setDamping(agx.agxSWIG.convertDampingCoefficientToSpookDamping(constraintWrapper.AngularMotorDamping, agx.agxSWIG.convertComplianceToSpringConstant(constraintWrapper.AngularMotorCompliance)));
			}

			if (constraintWrapper.HasAngularLock1D)
			{
				constraint2DOF.getLock1D(agx.Constraint2DOF.DOF.SECOND).setEnable(constraintWrapper.AngularLockEnabled);
				constraint2DOF.getLock1D(agx.Constraint2DOF.DOF.SECOND).setPosition(constraintWrapper.AngularLockPosition);
				constraint2DOF.getLock1D(agx.Constraint2DOF.DOF.SECOND).setForceRange(constraintWrapper.AngularLockMinForce, constraintWrapper.AngularLockMaxForce);
				constraint2DOF.getLock1D(agx.Constraint2DOF.DOF.SECOND).setCompliance(constraintWrapper.AngularLockCompliance);
				constraint2DOF.getLock1D(agx.Constraint2DOF.DOF.SECOND).setDamping(agx.agxSWIG.convertDampingCoefficientToSpookDamping(constraintWrapper.AngularLockDamping, agx.agxSWIG.convertComplianceToSpringConstant(constraintWrapper.AngularLockCompliance)));
			}

			if (constraintWrapper.HasAngularRange1D)
			{
				constraint2DOF.getRange1D(agx.Constraint2DOF.DOF.SECOND).setEnable(constraintWrapper.AngularRangeEnabled);
				constraint2DOF.getRange1D(agx.Constraint2DOF.DOF.SECOND).setRange(constraintWrapper.AngularRangeMin, constraintWrapper.AngularRangeMax);
				constraint2DOF.getRange1D(agx.Constraint2DOF.DOF.SECOND).setForceRange(constraintWrapper.AngularRangeMinForce, constraintWrapper.AngularRangeMaxForce);
				constraint2DOF.getRange1D(agx.Constraint2DOF.DOF.SECOND).setCompliance(constraintWrapper.AngularRangeCompliance);
				constraint2DOF.getRange1D(agx.Constraint2DOF.DOF.SECOND).setDamping(agx.agxSWIG.convertDampingCoefficientToSpookDamping(constraintWrapper.AngularRangeDamping, agx.agxSWIG.convertComplianceToSpringConstant(constraintWrapper.AngularRangeCompliance)));
			}

			// By default, every lock row uses the common damping from CalculateDamping. The
			// per-axis user values are converted only when automatic damping is off or the
			// constraint is a distance joint.
			double commonDamping = ConstraintWrapper.CalculateDamping(dos);

			double lockDampingXTranslation = commonDamping;
			double lockDampingYTranslation = commonDamping;
			double lockDampingZTranslation = commonDamping;
			double lockDampingXRotation = commonDamping;
			double lockDampingYRotation = commonDamping;
			double lockDampingZRotation = commonDamping;

			if (!dos.SimWrapper.CalculateDampingAutomatically || constraintWrapper.CType == ConstraintWrapper.ConstraintType.DISTANCE)
			{
				lockDampingXTranslation = agx.agxSWIG.convertDampingCoefficientToSpookDamping(constraintWrapper.LockDampingXTranslation, agx.agxSWIG.convertComplianceToSpringConstant(constraintWrapper.LockComplianceXTranslation));
				lockDampingYTranslation = agx.agxSWIG.convertDampingCoefficientToSpookDamping(constraintWrapper.LockDampingYTranslation, agx.agxSWIG.convertComplianceToSpringConstant(constraintWrapper.LockComplianceYTranslation));
				lockDampingZTranslation = agx.agxSWIG.convertDampingCoefficientToSpookDamping(constraintWrapper.LockDampingZTranslation, agx.agxSWIG.convertComplianceToSpringConstant(constraintWrapper.LockComplianceZTranslation));
				lockDampingXRotation = agx.agxSWIG.convertDampingCoefficientToSpookDamping(constraintWrapper.LockDampingXRotation, agx.agxSWIG.convertComplianceToSpringConstant(constraintWrapper.LockComplianceXRotation));
				lockDampingYRotation = agx.agxSWIG.convertDampingCoefficientToSpookDamping(constraintWrapper.LockDampingYRotation, agx.agxSWIG.convertComplianceToSpringConstant(constraintWrapper.LockComplianceYRotation));
				lockDampingZRotation = agx.agxSWIG.convertDampingCoefficientToSpookDamping(constraintWrapper.LockDampingZRotation, agx.agxSWIG.convertComplianceToSpringConstant(constraintWrapper.LockComplianceZRotation));
			}

			// The row index given to setCompliance and setDamping differs by type, and rows are
			// set only for the axes each type constrains. For a hinge, translations X, Y and Z go
			// to rows 0 to 2 and rotations X and Y to rows 3 and 4; no Z-rotation value is set.
			if (constraintWrapper.CType == ConstraintWrapper.ConstraintType.HINGE)
			{
				agxConstraint.setCompliance(constraintWrapper.LockComplianceXTranslation, 0);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceYTranslation, 1);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceZTranslation, 2);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceXRotation, 3);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceYRotation, 4);

				agxConstraint.setDamping(lockDampingXTranslation, 0);
				agxConstraint.setDamping(lockDampingYTranslation, 1);
				agxConstraint.setDamping(lockDampingZTranslation, 2);
				agxConstraint.setDamping(lockDampingXRotation, 3);
				agxConstraint.setDamping(lockDampingYRotation, 4);

				// The winding number is set on the hinge's angle 0, while the cylindrical joint
				// uses angle 1 below.
				var angle = agx.RotationalAngle.safeCast(constraint1DOF.getAttachmentPair().getAngle(0));
				angle.setWindingNumber(constraintWrapper.WindingNumber);
			}
			else if (constraintWrapper.CType == ConstraintWrapper.ConstraintType.PRISMATIC)
			{
				// Prismatic rows put rotations X, Y and Z at 0 to 2 and translations X and Y at 3
				// and 4; no Z-translation value is set.
				agxConstraint.setCompliance(constraintWrapper.LockComplianceXTranslation, 3);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceYTranslation, 4);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceXRotation, 0);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceYRotation, 1);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceZRotation, 2);

				agxConstraint.setDamping(lockDampingXTranslation, 3);
				agxConstraint.setDamping(lockDampingYTranslation, 4);
				agxConstraint.setDamping(lockDampingXRotation, 0);
				agxConstraint.setDamping(lockDampingYRotation, 1);
				agxConstraint.setDamping(lockDampingZRotation, 2);
			}
			else if (constraintWrapper.CType == ConstraintWrapper.ConstraintType.CYLINDRICAL)
			{
				// Cylindrical rows put rotations X and Y at 0 and 1 and translations X and Y at 2
				// and 3; neither Z value is set.
				agxConstraint.setCompliance(constraintWrapper.LockComplianceXTranslation, 2);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceYTranslation, 3);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceXRotation, 0);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceYRotation, 1);

				agxConstraint.setDamping(lockDampingXTranslation, 2);
				agxConstraint.setDamping(lockDampingYTranslation, 3);
				agxConstraint.setDamping(lockDampingXRotation, 0);
				agxConstraint.setDamping(lockDampingYRotation, 1);

				var angle = agx.RotationalAngle.safeCast(constraint2DOF.getAttachmentPair().getAngle(1));
				angle.setWindingNumber(constraintWrapper.WindingNumber);
			}
			else if (constraintWrapper.CType == ConstraintWrapper.ConstraintType.LOCK)
			{
				// The lock joint uses all six rows: translations at 0 to 2 and rotations at 3 to
				// 5.
				agxConstraint.setCompliance(constraintWrapper.LockComplianceXTranslation, 0);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceYTranslation, 1);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceZTranslation, 2);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceXRotation, 3);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceYRotation, 4);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceZRotation, 5);

				agxConstraint.setDamping(lockDampingXTranslation, 0);
				agxConstraint.setDamping(lockDampingYTranslation, 1);
				agxConstraint.setDamping(lockDampingZTranslation, 2);
				agxConstraint.setDamping(lockDampingXRotation, 3);
				agxConstraint.setDamping(lockDampingYRotation, 4);
				agxConstraint.setDamping(lockDampingZRotation, 5);
			}
			else if (constraintWrapper.CType == ConstraintWrapper.ConstraintType.BALL)
			{
				// The ball joint is given translation rows only, 0 to 2.
				agxConstraint.setCompliance(constraintWrapper.LockComplianceXTranslation, 0);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceYTranslation, 1);
				agxConstraint.setCompliance(constraintWrapper.LockComplianceZTranslation, 2);

				agxConstraint.setDamping(lockDampingXTranslation, 0);
				agxConstraint.setDamping(lockDampingYTranslation, 1);
				agxConstraint.setDamping(lockDampingZTranslation, 2);
			}
			else if (constraintWrapper.CType == ConstraintWrapper.ConstraintType.DISTANCE)
			{
				// The distance joint takes the Z-translation compliance in row 0, and its damping
				// through the setDamping overload without a row index.
				agxConstraint.setCompliance(constraintWrapper.LockComplianceZTranslation, 0);
				agxConstraint.setDamping(lockDampingZTranslation);
			}
		}

		/// <summary>
		/// Adds to materials each material found on the component and its descendants. If the
		/// downward walk finds a solid with no material and no material on a component above it in
		/// the walk, it also adds the material of the component itself or its nearest ancestor.
		/// That material can be null when none of them has one.
		/// </summary>
		public static void GetMaterialFromComponentUpAndDown(this SC.IComponent component, HashSet<DocumentMaterial> materials)
		{
			var materialsUpAndDown = new HashSet<DocumentMaterial>();
			var materialFound = GetMaterialFromComponentAndDown(component, materialsUpAndDown, false);

			if (materialFound)
			{
				DocumentMaterial material = GetMaterialFromComponent(component);
				materials.Add(material);
			}

			materials.UnionWith(materialsUpAndDown);
		}

		//Return true if there is solid without material.
		static bool GetMaterialFromComponentAndDown(SC.IComponent component, HashSet<DocumentMaterial> materials, bool foundSolidWithoutMaterial = false, bool foundComponentWithMaterial = false)
		{
			// An invalid component contributes nothing and passes the flag through unchanged.
			if (!component.IsValid())
			{
				return foundSolidWithoutMaterial;
			}

			if (component.Content.Master.Material != null)
			{
				// Once a component has a material, its meshes and all its descendants count as
				// covered, because this flag is passed down to the children.
				foundComponentWithMaterial = true;
				materials.Add(component.Content.Master.Material);
			}

			foreach (var bodyMesh in component.BodyMeshes())
			{
				if (bodyMesh.Material != null)
				{
					materials.Add(bodyMesh.Material);
				}
				else if (!foundComponentWithMaterial)
				{
					// Example: component A without a material holding a bare mesh sets the flag.
					// If A instead holds only a child B that has a material, B's bare meshes do
					// not set it.
					foundSolidWithoutMaterial = true;
				}
			}

			foreach (var child in component.Content.Components)
			{
				// The flag is threaded through the children, so one bare solid anywhere below
				// keeps it true for the rest of the walk.
				foundSolidWithoutMaterial = GetMaterialFromComponentAndDown(child, materials, foundSolidWithoutMaterial, foundComponentWithMaterial);

			}
			return foundSolidWithoutMaterial;
		}

		/// <summary>
		/// Walks up from the component, taking two Parent steps per level, and returns the first
		/// material set on a component's content master, or null when the chain ends.
		/// </summary>
		public static DocumentMaterial GetMaterialFromComponent(IComponent component)
		{
			if (!component.IsValid())
			{
				return null;
			}

			if (component.Content.Master.Material != null)
			{
				return component.Content.Master.Material;
			}
			else if (!component.Parent.IsValid())
			{
				return null;
			}

			// The as-cast yields null if the object two Parent steps up is not an IComponent.
			return GetMaterialFromComponent(component.Parent.Parent as IComponent);
		}

		/// <summary>
		/// A mesh's own material takes precedence. Otherwise the search continues from the
		/// component two Parent steps above the mesh.
		/// </summary>
		public static DocumentMaterial GetMaterialFromDesignBodyMesh(this DesignBodyMesh dBodyMesh)
		{
			if (!dBodyMesh.IsValid())
			{
				return null;
			}

			if (dBodyMesh.Material != null)
			{
				return dBodyMesh.Material;
			}
			else if (!dBodyMesh.Parent.IsValid())
			{
				return null;
			}

			return GetMaterialFromComponent(dBodyMesh.Parent.Parent as IComponent);
		}

		/// <summary>
		/// Sums stored mass times material density over the sub-body's design bodies, skipping
		/// disabled geometries and those excluded from mass properties. A stored mass of 0.002 with
		/// density 7800 contributes 15.6. A mesh without stored mass properties contributes 0.
		/// </summary>
		public static double GetMass(SubRigidBodyWrapper subRigidBodyWrapper, SimulationController controller, DynamicsObjects dos)
		{
			double summedMass = 0;
			var component = subRigidBodyWrapper.Component;
			var bodyMeshes = component.BodyMeshes();
			foreach (DesignBodyMesh bodyMesh in bodyMeshes)
			{
				if (bodyMesh == null || bodyMesh.Master == null || !bodyMesh.IsDesignBody)
				{
					continue;
				}
				var geometry = dos.GetGeometryFromDesignBodyMesh(bodyMesh);
				bool isMassEnabled = geometry.GetHierarchicalEnable(dos);
				if (!isMassEnabled || !geometry.UseInMassProperties)
				{
					continue;
				}

				var massProperty = controller.SimulationData.GetMassProperties(bodyMesh);
				double mass = 0;
				if (massProperty != null)
				{
					mass = massProperty.Mass;
				}
				double density = controller.MaterialManager.GetDensity(PhysicsUtils.GetMaterialFromDesignBodyMesh(bodyMesh));
				summedMass += mass * density;
			}
			return summedMass;
		}

		/// <summary>
		/// Returns the summed mass of the enabled sub-bodies. It returns 1 as soon as any sub-body
		/// contains a design mesh, and also when the sum falls below 1e-12, so the result is never
		/// below 1e-12. A body without sub-bodies is reported and ends at 1.
		/// </summary>
		public static double GetMass(RigidBodyWrapper rigidBodyWrapper, SimulationController controller, DynamicsObjects dos)
		{
			var subRigidBodies = rigidBodyWrapper.SubRigidBodies(true);
			if (subRigidBodies.Count == 0)
			{
				controller.ReportDocObj(rigidBodyWrapper.Subject, SC.StatusMessageType.Warning, SelsaTo.Properties.Resources.BodyHasNoSubRigidBodiesMessage, rigidBodyWrapper.Name);
			}

			double mass = 0;
			foreach (var subRigidBody in subRigidBodies)
			{
				SubRigidBodyWrapper subWrapper = SubRigidBodyWrapper.GetWrapper(subRigidBody.Master);
				// This early return discards anything summed so far, so the order of the
				// sub-bodies does not change the result.
				if (subWrapper.Component.BodyMeshes().Where((bm) => bm.IsDesignMesh).Count() > 0)
				{
					return 1;
				}
				if (subWrapper.GetHierarchicalEnable(dos))
				{
					mass += GetMass(subWrapper, controller, dos);
				}
			}

			// Covers an empty or fully disabled body, where a sum of 0 becomes 1.
			if (mass < 1e-12)
			{
				return 1;
			}

			return mass;
		}

		/// <summary>
		/// Computes the inertia tensor about a frame at the body transform shifted by the
		/// center-of-mass offset, flattened row-major into nine values. Without mass properties it
		/// returns the identity and false, and SetRigidBodySettings then does not apply the tensor.
		/// </summary>
		public static bool GetInertiaTensor(RigidBodyWrapper rigidBodyWrapper, SimulationController controller, DynamicsObjects dos, out double[] matrix)
		{
			var subRigidBodies = rigidBodyWrapper.SubRigidBodies(true);
			var rbMatrix = rigidBodyWrapper.GetRigidBodyTransform(dos);
			var matrixWithOffset = Matrix.CreateTranslation(rigidBodyWrapper.CenterOfMassOffset) * rbMatrix;

			Point point = Point.Create(matrixWithOffset.Translation.X, matrixWithOffset.Translation.Y, matrixWithOffset.Translation.Z);
			Direction unitX = (matrixWithOffset * Vector.Create(1, 0, 0)).Direction;
			Direction unitY = (matrixWithOffset * Vector.Create(0, 1, 0)).Direction;
			Direction unitZ = (matrixWithOffset * Vector.Create(0, 0, 1)).Direction;
			// The frame's origin is the shifted position, and its axes are the transformed unit X
			// and Y directions.
			Frame posFrame = Frame.Create(point, unitX, unitY);

			MassProperties massProperties = controller.SimulationData.GetMassProperties(rigidBodyWrapper, dos);
			if (massProperties != null)
			{
				// A changed mass scales the computed properties by the ratio of the two masses: a
				// computed mass of 2 and a wrapper mass of 3 scale them by 1.5.
				if (rigidBodyWrapper.MassChanged)
				{
					massProperties *= (rigidBodyWrapper.Mass / massProperties.Mass);
				}

				// Entry (i, j) of the 2D tensor is copied to index i * 3 + j, the layout
				// IsLegalInertia and SetRigidBodySettings expect.
				double[,] matrix2D = massProperties.GetInertiaTensor(posFrame);
				// convert to 1D array
				var matrix1D = new double[9];
				for (int i = 0; i < 3; i++)
				{
					for (int j = 0; j < 3; j++)
					{
						matrix1D[i * 3 + j] = matrix2D[i, j];
					}
				}
				matrix = matrix1D;

				return true;
			}
			else
			{
				matrix = new double[]
				{
					1, 0, 0,
					0, 1, 0,
					0, 0, 1

				};
				return false;
			}
		}

		/// <summary>
		/// Sums density-weighted mass properties over the sub-body's enabled design-body meshes.
		/// The result is false when there are no meshes, when any mesh is a design mesh, when a
		/// mesh throws NullReferenceException, or when nothing was summed. massProperties can still
		/// hold a sum when the result is false.
		/// </summary>
		public static bool GetWeighedMassProperties(SubRigidBodyWrapper subRigidBodyWrapper, SimulationController controller, DynamicsObjects dos, out MassProperties massProperties)
		{
			MassProperties mProps = null;
			var component = subRigidBodyWrapper.Component;
			bool result = true;
			if (component != null)
			{
				var bodyMeshes = component.BodyMeshes();
				int index = 0;
				// When there are no meshes, a warning names the sub-body and massProperties is
				// null.
				if (bodyMeshes.Count == 0)
				{
					controller.ReportDocObj(component, SC.StatusMessageType.Warning, SelsaTo.Properties.Resources.CouldNotDetermineRigidBodyMassPropertiesMessage, subRigidBodyWrapper.Name);
					massProperties = null;
					return false;
				}
				foreach (DesignBodyMesh bodyMesh in bodyMeshes)
				{
					try
					{
						// we check if it is design mesh,  error message should be supersceded by the hasNoMassMessage
						if (bodyMesh.IsDesignMesh)
						{
							// A design mesh makes the result false, but it is still summed below
							// if it also passes the design-body checks.
							result = false;
						}

						// Use this condition to discover irregular bodies that otherwise causes null reference exceptions.
						if (bodyMesh == null || bodyMesh.Master == null || !bodyMesh.IsDesignBody)
						{
							continue;
						}

						var geometry = dos.GetGeometryFromDesignBodyMesh(bodyMesh);
						bool isMassEnabled = geometry.GetHierarchicalEnable(dos);
						if (!isMassEnabled || !geometry.UseInMassProperties)
						{
							continue;
						}

						// Each mesh's mass properties are scaled by its material density before
						// being added, so each mesh contributes in proportion to its material's
						// density.
						var bodyMassProperties = controller.SimulationData.GetMassProperties(bodyMesh) * controller.MaterialManager.GetDensity(PhysicsUtils.GetMaterialFromDesignBodyMesh(bodyMesh));
						if (mProps == null)
						{
							mProps = bodyMassProperties;
						}
						else
						{
							mProps += bodyMassProperties;
						}

						var debugAxis = mProps.PrincipleAxes;
						index = 0;
					}
					catch (NullReferenceException)
					{
						// A failing mesh is reported by name and skipped, and the sum keeps what
						// was added before it.
						controller.ReportDocObj(bodyMesh, SC.StatusMessageType.Warning, SelsaTo.Properties.Resources.CouldNotDetermineSolidMassPropertiesMessage, bodyMesh.Name);
						result = false;
					}
				}
			}

			// If nothing was summed, the result is false even when no exception occurred.
			if (mProps == null)
			{
				result = false;
			}

			massProperties = mProps;
			return result;
		}

		/// <summary>
		/// Adds up the cached mass properties of each sub-body, skipping those with none, and
		/// returns true when at least one was found.
		/// </summary>
		public static bool GetWeighedMassProperties(RigidBodyWrapper rigidBodyWrapper, SimulationController controller, DynamicsObjects dos, out MassProperties massProperties)
		{
			var subRigidBodies = rigidBodyWrapper.SubRigidBodies(true);

			MassProperties mProps = null;
			foreach (var subRigidBody in subRigidBodies)
			{
				SubRigidBodyWrapper subWrapper = SubRigidBodyWrapper.GetWrapper(subRigidBody.Master);
				var subMassProps = controller.SimulationData.GetMassProperties(subWrapper, dos);
				if (subMassProps != null)
				{
					if (mProps == null)
					{
						mProps = subMassProps;
					}
					else
					{
						mProps += subMassProps;
					}
				}
			}
			massProperties = mProps;

			return massProperties != null;
		}

		/// <summary>
		/// Performs the same summation as GetWeighedMassProperties but without density weighting
		/// and without the enable-state, UseInMassProperties and design-mesh checks. A component
		/// with no design bodies yields null with a true result.
		/// </summary>
		public static bool GetMassProperties(SubRigidBodyWrapper subRigidBodyWrapper, SimulationController controller, out MassProperties massProperties)
		{
			MassProperties mProps = null;
			var component = subRigidBodyWrapper.Component;
			bool result = true;
			var bodyMeshes = component.BodyMeshes();
			int index = 0;
			foreach (var bodyMesh in bodyMeshes)
			{
				try
				{
					// Use this condition to discover irregular bodies that otherwise causes null reference exceptions.
					if (bodyMesh == null || bodyMesh.Master == null || !bodyMesh.IsDesignBody)
					{
						continue;
					}

					// The first usable mesh starts the sum, and later ones are added with +=.
					if (mProps == null)
					{
						mProps = controller.SimulationData.GetMassProperties(bodyMesh);
					}
					else
					{
						mProps += controller.SimulationData.GetMassProperties(bodyMesh);
					}
					var debugAxis = mProps.PrincipleAxes;
					index = 0;
				}
				catch (NullReferenceException)
				{
					controller.ReportDocObj(bodyMesh, SC.StatusMessageType.Warning, SelsaTo.Properties.Resources.CouldNotDetermineSolidMassPropertiesMessage, bodyMesh.Name);
					result = false;
				}
			}

			massProperties = mProps;
			return result;
		}

		/// <summary>
		/// Combines the unweighted sub-body sums. One failing sub-body makes the result false, but
		/// its partial sum and those of the others are still added.
		/// </summary>
		public static bool GetMassProperties(RigidBodyWrapper rigidBodyWrapper, SimulationController controller, out MassProperties massProperties)
		{
			var subRigidBodies = rigidBodyWrapper.SubRigidBodies(true);

			MassProperties mProps = null;
			bool result = true;
			foreach (var subRigidBody in subRigidBodies)
			{
				SubRigidBodyWrapper subWrapper = SubRigidBodyWrapper.GetWrapper(subRigidBody.Master);
				MassProperties subMassProps;
				var success = GetMassProperties(subWrapper, controller, out subMassProps);

				if (!success)
				{
					result = false;
				}

				if (subMassProps != null)
				{
					if (mProps == null)
					{
						mProps = subMassProps;
					}
					else
					{
						mProps += subMassProps;
					}
				}
			}

			massProperties = mProps;
			return result;
		}

		/// <summary>
		/// Returns the mapping built from the principal axes of the body's cached mass properties,
		/// or the identity when none are stored.
		/// </summary>
		public static Matrix GetRigidBodyCenter(RigidBodyWrapper rigidBodyWrapper, DynamicsObjects dos, SimulationController controller)
		{
			MassProperties mp = controller.SimulationData.GetMassProperties(rigidBodyWrapper, dos);
			if (mp == null)
			{
				return Matrix.Identity;
			}
			return Matrix.CreateMapping(mp.PrincipleAxes);
		}
	}
}

/*
 * Property displays for rigid bodies. Per-body properties cover the name, enable state,
 * auto-calculated mass flag, world center of mass and principal axes. For multi-body selections
 * there is a total mass that can be rescaled and a mass-weighted combined center of mass. Both
 * multi-body values are cached on the active SimulationController and are recomputed only while
 * its HasCalculated flag is unset. They need at least two rigid bodies, and the window selection
 * count must equal the number of rigid bodies found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Extensibility;
using SelsaTo.Properties;
using SelsaTo.Wrappers.V1;
using PropertyList = System.Linq.Enumerable;
namespace SelsaTo
{
	/// <summary>
	/// Passes the Z index so the shared offset base works on the Z component.
	/// </summary>
	internal class RigidBodyPropertyCoMOffsetZ : RigidBodyPropertyCoMOffset
	{
		public RigidBodyPropertyCoMOffsetZ()
			: base(PropertyUtils.CartesianIndex.Z) { }
	}
	class RigidBodyPropertyTotalMass : SimplePropertyDisplay
	{
		public RigidBodyPropertyTotalMass()
			: base(
		Resources.RigidBodyMassPropertiesOptions,
		Resources.TotalMassText
			)
		{
		}
		/// <summary>
		/// Plain sum of the body masses; an empty collection gives 0.
		/// </summary>
		double GetTotalMass(ICollection<RigidBodyWrapper> wrappers)
		{
			double totalMass = 0;
			foreach (RigidBodyWrapper wrapper in wrappers)
			{
				totalMass += wrapper.Mass;
			}
			return totalMass;
		}
		private PhysicsUtils.Interval GetInterval()
		{
			return PhysicsUtils.MassInterval;

		}
		public override string GetValue(IDocObject obj)
		{
			SimulationController sim = SimulationController.ActiveSimulationOrNull;
			if (sim != null)
			{
				// The value is only rebuilt when the controller reports no cached total; otherwise
				// the stored string is returned unchanged.
				if (!sim.HasCalculatedTotalMass)
				{
					DynamicsObjectsSelection activeSelection = StructureUtils.LoadActiveDynamicsObjectsSelection();
					ICollection<IDocObject> selection = Window.ActiveWindow.ActiveContext.Selection;
					ICollection<RigidBodyWrapper> wrappers = activeSelection.RigidBodies;
					// A count mismatch, such as a selection that mixes rigid bodies with other
					// objects, stores and shows no value.
					if (selection.Count != wrappers.Count)
					{
						sim.CalculatedTotalMass = null;
						return sim.CalculatedTotalMass;
					}
					if (wrappers.Count < 2)
					{
						sim.CalculatedTotalMass = null;
						return sim.CalculatedTotalMass;
					}
					// The sum is formatted in the document's mass units before it is cached.
					sim.CalculatedTotalMass = obj.Document.Units.Mass.Format(GetTotalMass(wrappers));
				}
				return sim.CalculatedTotalMass;
			}
			return null;
		}
		public override bool SetValue(IDocObject obj, string value)
		{
			DynamicsObjectsSelection activeDynamicsObjectsSelection = StructureUtils.LoadActiveDynamicsObjectsSelection();
			ICollection<RigidBodyWrapper> wrappers = activeDynamicsObjectsSelection.RigidBodies;
			// Editing is allowed only for multi-body selections, matching what GetValue displays.
			if (wrappers.Count < 2) { return false; }

			double newMass = 0;
			// Text that fails to parse in document mass units, or that falls outside the mass
			// interval, is rejected with false.
			if (!UnitHelper.TryParse(value, obj.Document.Units.Mass, out newMass, GetInterval())) { return false; }

			double oldTotalMass = GetTotalMass(wrappers);
			// Every body is scaled by the same factor so mass ratios are kept. For example, bodies
			// of 2 and 6 with total 8 and new value 4 give scale 0.5, so the bodies become 1 and
			// 3.
			double scale = newMass / oldTotalMass;
			foreach (RigidBodyWrapper wrapper in wrappers)
			{
				wrapper.Mass = wrapper.Mass * scale;
			}
			return true;
		}
	}
	class RigidBodyPropertyCombinedCenterOfMass : ReadOnlyPropertyDisplay
	{
		public RigidBodyPropertyCombinedCenterOfMass()
			: base(
		Resources.RigidBodyMassPropertiesOptions,
		Resources.RigidBodyCombinedCenterOfMass
			)
		{
		}


		/// <summary>
		/// Builds a running mass-weighted average of body centers and returns the zero vector for
		/// an empty collection. For example, mass 2 at x=0 and mass 6 at x=4 give (2·0 + 6·4)/8 =
		/// 3, and the total becomes 8. The first body seeds both the center and the total, so there
		/// is no division on the first step.
		/// </summary>
		Vector GetCombinedCenterOfMass(ICollection<RigidBodyWrapper> wrappers, SimulationData simulationData, SimulationController controller)
		{
			DynamicsObjects structure = StructureUtils.LoadActiveDynamicsObjects();
			Vector centerOfMass = new Vector();
			double totalMass = 0;
			bool firstTime = true;
			foreach (RigidBodyWrapper wrapper in wrappers)
			{
				// Combines the body-frame center-of-mass offset with the body's current transform
				// and takes the resulting translation as that body's center.
				Vector localCenterOfMass = (Matrix.CreateTranslation(wrapper.CenterOfMassOffset) * wrapper.GetCurrentTransform(structure)).Translation;

				double localTotalMass = wrapper.Mass;

				if (firstTime)
				{
					centerOfMass = localCenterOfMass;
					totalMass = localTotalMass;
					firstTime = false;
				}
				else
				{
					centerOfMass = (totalMass * centerOfMass + localTotalMass * localCenterOfMass) / (totalMass + localTotalMass);
					totalMass += localTotalMass;
				}
			}

			return centerOfMass;
		}

		public override string GetValue(IDocObject obj)
		{
			SimulationController sim = SimulationController.ActiveSimulationOrNull;
			if (sim != null)
			{
				if (!sim.HasCalculatedCombinedCenterOfMass)
				{


					SimulationWrapper simWrapper = StructureUtils.LoadActiveSimulationWrapper();
					DynamicsObjectsSelection activeDynamicsObjectsSelection = StructureUtils.LoadActiveDynamicsObjectsSelection();
					ICollection<IDocObject> selection = Window.ActiveWindow.ActiveContext.Selection;
					ICollection<RigidBodyWrapper> wrappers = activeDynamicsObjectsSelection.RigidBodies;

					// Unlike the total mass, an invalid selection returns null here without
					// writing the cache.
					if (selection.Count != wrappers.Count || wrappers.Count < 2)
					{
						return null;
					}

					Vector center = GetCombinedCenterOfMass(wrappers, sim.SimulationData, sim);
					sim.CalculatedCombinedCenterOfMass = center;
					// Refreshes the simulation's rendering after the cached center changes; this
					// is skipped when no simulation wrapper is loaded.
					if (simWrapper != null)
						simWrapper.UpdateRendering(false);
				}

				return ConversionUtils.ToFormatedString(sim.CalculatedCombinedCenterOfMass);
			}
			return null;
		}
	}

	public class RigidBodyPropertyDefaultMassValues : PropertyUtils.BooleanSimpleProperty<RigidBodyWrapper>
	{
		public RigidBodyPropertyDefaultMassValues()
		: base(
		() => Resources.RigidBodyMassPropertiesOptions,
		() => Resources.RigidBodyAutoCalculateText
			)
		{
		}
		/// <summary>
		/// Reports auto-calculated only when neither mass nor inertia has been edited and the
		/// center-of-mass offset is effectively zero, at most 1e-8 in magnitude.
		/// </summary>
		protected override bool GetBooleanValue(RigidBodyWrapper wrapper, DynamicsObjects dos)
		{
			if (wrapper.MassChanged || wrapper.InertiaTensorChanged)
				return false;
			return (wrapper.CenterOfMassOffset.Magnitude <= 1e-8);
		}
		/// <summary>
		/// Setting true discards the edits through ResetHasChanged. Setting false stores the
		/// current values so they can then be edited.
		/// </summary>
		protected override void SetBooleanValue(RigidBodyWrapper wrapper, bool value, DynamicsObjects dos)
		{
			if (value)
			{
				wrapper.ResetHasChanged();
				return;
			}
			wrapper.StoreCurrent(dos);
		}
	}

	class RigidBodyPropertyName : PropertyUtils.DynamicsSimpleProperty<RigidBodyWrapper>
	{
		public RigidBodyPropertyName()
			: base(
		() => Resources.RigidBodyOptions,
		() => Resources.RigidBodyPropertiesName
		) { }

		protected override string GetDynamicsValue(RigidBodyWrapper wrapper, DynamicsObjects dos)
		{
			return wrapper.Name;
		}

		protected override bool SetDynamicsValue(RigidBodyWrapper wrapper, string value, DynamicsObjects dos)
		{
			// Only the empty string is refused; whitespace names are accepted.
			if (value == "")
				return false;
			wrapper.Name = value;

			return true;
		}
	}

	class RigidBodyPropertyEnable : PropertyUtils.EnableBooleanSimpleProperty<RigidBodyWrapper>
	{
		public RigidBodyPropertyEnable()
			: base(
		() => Resources.RigidBodyOptions
			)
		{
		}
		protected override bool GetBooleanValue(RigidBodyWrapper wrapper, DynamicsObjects dos)
		{
			// Uses the hierarchical state, so a body can read as disabled because of an enclosing
			// object.
			return wrapper.GetHierarchicalEnable(dos);
		}
		protected override void SetBooleanValue(RigidBodyWrapper wrapper, bool value, DynamicsObjects dos)
		{
			wrapper.SetEnable(value, dos);
		}
	}

	class RigidBodyPropertyCenterOfMass : PropertyUtils.DynamicsReadOnlyProperty<RigidBodyWrapper>
	{
		public RigidBodyPropertyCenterOfMass()
			: base(
		() => Resources.RigidBodyMassPropertiesOptions,
		() => Resources.RigidBodyCenterOfMass
			)
		{ }

		protected override string GetDynamicsValue(RigidBodyWrapper wrapper)
		{

			DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(wrapper.Subject.Document);

			Matrix currentTransform = wrapper.GetCurrentTransform(dynamicsObjects);

			// Row 3 of the current transform is taken as the world translation. When GetRow yields
			// no value, an empty string is shown.
			Vector? translation = ConversionUtils.GetRow(currentTransform, 3);
			if (translation.HasValue)
			{
				Vector transformedLocation = (Vector)translation;
				return ConversionUtils.ToFormatedString(transformedLocation);
			}
			return "";
		}
	}

	class RigidBodyPropertyPrincipleAxisX : PropertyUtils.DynamicsReadOnlyProperty<RigidBodyWrapper>
	{
		public RigidBodyPropertyPrincipleAxisX()
			: base(
		() => Resources.RigidBodyMassPropertiesOptions,
		() => Resources.RigidBodyPrincipleAxis + " X"
			)
		{ }

		/// <summary>
		/// Column 0 of the transform's 3x3 part is the body's X axis in world coordinates. Its
		/// components are formatted without units.
		/// </summary>
		protected override string GetDynamicsValue(RigidBodyWrapper wrapper)
		{

			DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(wrapper.Subject.Document);

			Matrix currentTransform = wrapper.GetCurrentTransform(dynamicsObjects);
			// This is okay because there is no translation
			Vector axis = Vector.Create(currentTransform[0, 0], currentTransform[1, 0], currentTransform[2, 0]);

			return UnitHelper.Format(axis.X) + ", " + UnitHelper.Format(axis.Y) + ", " + UnitHelper.Format(axis.Z);
		}
	}


	class RigidBodyPropertyPrincipleAxisY : PropertyUtils.DynamicsReadOnlyProperty<RigidBodyWrapper>
	{
		public RigidBodyPropertyPrincipleAxisY()
			: base(
		() => Resources.RigidBodyMassPropertiesOptions,
		() => Resources.RigidBodyPrincipleAxis + " Y"
			)
		{ }

		/// <summary>
		/// Same as the X axis, but reads column 1.
		/// </summary>
		protected override string GetDynamicsValue(RigidBodyWrapper wrapper)
		{

			DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(wrapper.Subject.Document);

			Matrix currentTransform = wrapper.GetCurrentTransform(dynamicsObjects);
			// This is okay because there is no translation
			Vector axis = Vector.Create(currentTransform[0, 1], currentTransform[1, 1], currentTransform[2, 1]);

			return UnitHelper.Format(axis.X) + ", " + UnitHelper.Format(axis.Y) + ", " + UnitHelper.Format(axis.Z);
		}
	}

	class RigidBodyPropertyPrincipleAxisZ : PropertyUtils.DynamicsReadOnlyProperty<RigidBodyWrapper>
	{
		public RigidBodyPropertyPrincipleAxisZ()
			: base(
		() => Resources.RigidBodyMassPropertiesOptions,
		() => Resources.RigidBodyPrincipleAxis + " Z"
			)
		{ }

		/// <summary>
		/// Same as the X axis, but reads column 2.
		/// </summary>
		protected override string GetDynamicsValue(RigidBodyWrapper wrapper)
		{

			DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(wrapper.Subject.Document);

			Matrix currentTransform = wrapper.GetCurrentTransform(dynamicsObjects);
			// This is okay because there is no translation
			Vector axis = Vector.Create(currentTransform[0, 2], currentTransform[1, 2], currentTransform[2, 2]);

			return UnitHelper.Format(axis.X) + ", " + UnitHelper.Format(axis.Y) + ", " + UnitHelper.Format(axis.Z);
		}
	}
}

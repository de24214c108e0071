/*
 * Provides numeric option boxes for cable material values, with one instance per CableDirection.
 * BulkPropertyTextBox caches these instances in a static array indexed by direction and creates
 * each one on first request through the subclass's direction constructor. The command name is the
 * subclass's pattern with the direction filled in. Each subclass supplies a default from
 * CableWrapper, an allowed interval from PhysicsUtils and a unit presentation; only the Young's
 * modulus box gives units, as pressure.
 */
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using System;

namespace SelsaTo.Extensibility
{
	public abstract class BulkPropertyTextBox<T> : OptionUtils.DynamicsTextBox<T> where T : BulkPropertyTextBox<T>, new()
	{
		/// <summary>
		/// Because the field is static in a generic class, each T gets its own array. The array is
		/// indexed by (int)CableDirection, so direction values must lie in 0..5.
		/// </summary>
		private static T[] s_instances = new T[6];

		public static T GetInstance(CableDirection cableDirection)
		{
			if (s_instances[(int)cableDirection] == null)
			{
				// Passing the direction selects the T(CableDirection) constructor; later calls for
				// that direction return the same object.
				s_instances[(int)cableDirection] = Activator.CreateInstance(typeof(T), cableDirection) as T;
			}
			return s_instances[(int)cableDirection];
		}

		/// <summary>
		/// string.Format puts the direction's enum name into {0}; for example, AllDirections gives
		/// SelsaTo.CableTool.Options.AllDirections.BreakPoint.
		/// </summary>
		public BulkPropertyTextBox(CableDirection cableDirection, string commandName, double initValue)
			: base(string.Format(commandName, cableDirection), initValue)
		{
		}
	}

	public class BreakPointTextBox : BulkPropertyTextBox<BreakPointTextBox>
	{
		private const string commandName = "SelsaTo.CableTool.Options.{0}.BreakPoint";

		/// <summary>
		/// This parameterless constructor satisfies the new() constraint and builds the
		/// AllDirections box.
		/// </summary>
		public BreakPointTextBox()
			: this(CableDirection.AllDirections)
		{
		}

		public BreakPointTextBox(CableDirection cableDirection)
			: base(cableDirection, "SelsaTo.CableTool.Options.{0}.BreakPoint", CableWrapper.DEFAULT_BREAK_POINT)
		{
		}

		/// <summary>
		/// Returns null, so this value has no unit presentation.
		/// </summary>
		public override INumericPresentation NumericPresentation(Units units)
		{
			return null;
		}

		protected override PhysicsUtils.Interval GetInterval()
		{
			return PhysicsUtils.BreakPointInterval;
		}
	}

	public class PoissonsRatioTextBox : BulkPropertyTextBox<PoissonsRatioTextBox>
	{
		private const string commandName = "SelsaTo.CableTool.Options.{0}.PoissonsRatio";

		public PoissonsRatioTextBox()
			: this(CableDirection.AllDirections)
		{
		}

		public PoissonsRatioTextBox(CableDirection cableDirection)
			: base(cableDirection, "SelsaTo.CableTool.Options.{0}.PoissonsRatio", CableWrapper.DEFAULT_POISSONS_RATIO)
		{
		}

		public override INumericPresentation NumericPresentation(Units units)
		{
			return null;
		}

		protected override PhysicsUtils.Interval GetInterval()
		{
			return PhysicsUtils.PoissonsRatioInterval;
		}
	}

	public class YieldPointTextBox : BulkPropertyTextBox<YieldPointTextBox>
	{
		private const string commandName = "SelsaTo.CableTool.Options.{0}.YieldPoint";

		public YieldPointTextBox()
			: this(CableDirection.AllDirections)
		{
		}

		public YieldPointTextBox(CableDirection cableDirection)
			: base(cableDirection, "SelsaTo.CableTool.Options.{0}.YieldPoint", CableWrapper.DEFAULT_YIELD_POINT)
		{
		}

		public override INumericPresentation NumericPresentation(Units units)
		{
			return null;
		}

		protected override PhysicsUtils.Interval GetInterval()
		{
			return PhysicsUtils.YieldPointInterval;
		}
	}

	public class YoungsModulusTextBox : BulkPropertyTextBox<YoungsModulusTextBox>
	{
		private const string commandName = "SelsaTo.CableTool.Options.{0}.YoungsModulus";

		public YoungsModulusTextBox()
			: this(CableDirection.AllDirections)
		{
		}

		public YoungsModulusTextBox(CableDirection cableDirection)
			: base(cableDirection, "SelsaTo.CableTool.Options.{0}.YoungsModulus", CableWrapper.DEFAULT_YOUNGS_MODULUS)
		{
		}

		public override INumericPresentation NumericPresentation(Units units)
		{
			// This is the only box here with units, presented as a pressure in the given units.
			return new PressureMeasurementUnit(units);
		}

		protected override PhysicsUtils.Interval GetInterval()
		{
			return PhysicsUtils.YoungsModulusInterval;
		}
	}
}

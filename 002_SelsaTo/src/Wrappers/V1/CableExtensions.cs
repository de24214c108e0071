/*
 * Adds extension methods on cable attachment types and cable directions. They produce localized
 * display text and convert cable directions to the AGX bulk-property direction enum used by the
 * deformable cable model.
 */
using agxModel;

using SelsaTo.Properties;

namespace SelsaTo.Wrappers.V1
{
	public static class CableExtensions
	{
		#region Instance Methods

		/// <summary>
		/// Returns the localized resource text for each listed attachment type; any other value
		/// yields an empty string.
		/// </summary>
		public static string ToTranslatedString(this AttachmentType type)
		{
			switch (type)
			{
				case AttachmentType.BallJoint:
					return Resources.BallJointType;
				case AttachmentType.Lock:
					return Resources.LockType;
				case AttachmentType.Hinge:
					return Resources.HingeType;
				case AttachmentType.Prismatic:
					return Resources.PrismaticType;
			}

			return "";
		}

		/// <summary>
		/// Both shear directions share one resource string with an " X" or " Y" suffix. Values that
		/// are not listed yield an empty string.
		/// </summary>
		public static string ToTranslatedString(this CableDirection type)
		{
			switch (type)
			{
				case CableDirection.Lateral:
					return Resources.CableDirectionLateralText;
				case CableDirection.Vertical:
					return Resources.CableDirectionVerticalText;
				case CableDirection.Torsional:
					return Resources.CableDirectionTorsionalText;
				case CableDirection.Tensile:
					return Resources.CableDirectionTensileText;
				case CableDirection.ShearX:
					return Resources.CableDirectionShearText + " X";
				case CableDirection.ShearY:
					return Resources.CableDirectionShearText + " Y";
			}

			return "";
		}

		/// <summary>
		/// Directions without a match map to ALL_DIRECTIONS.
		/// </summary>
		public static Deformable1DBulkProperties.Direction ToAgXEnum(this CableDirection direction)
		{
			switch (direction)
			{
				case CableDirection.Lateral:
					return Deformable1DBulkProperties.Direction.LATERAL;
				case CableDirection.Vertical:
					return Deformable1DBulkProperties.Direction.VERTICAL;
				case CableDirection.Torsional:
					return Deformable1DBulkProperties.Direction.TORSIONAL;
				case CableDirection.Tensile:
					return Deformable1DBulkProperties.Direction.TENSILE;
				case CableDirection.ShearX:
					return Deformable1DBulkProperties.Direction.SHEAR_X;
				case CableDirection.ShearY:
					return Deformable1DBulkProperties.Direction.SHEAR_Y;
			}

			return Deformable1DBulkProperties.Direction.ALL_DIRECTIONS;
		}

		#endregion
	}
}

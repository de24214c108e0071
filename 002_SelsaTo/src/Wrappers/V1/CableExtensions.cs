using agxModel;

using SelsaTo.Forms;
using SelsaTo.Properties;

namespace SelsaTo.Wrappers.V1
{
	public static class CableExtensions
	{
		#region Instance Methods

		/// <summary>
		/// Returns an empty string for any type without a translated label.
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
					// Both shear directions share one translated word, told apart by an axis
					// suffix not translated.
					return Resources.CableDirectionShearText + " X";
				case CableDirection.ShearY:
					return Resources.CableDirectionShearText + " Y";
			}

			return "";
		}

		/// <summary>
		/// Directions without a match map to NO_DIRECTION.
		/// </summary>
		public static Deformable1DBulkProperties.Direction ToAgXEnum(this CableDirection direction)
		{
			switch (direction)
			{
				case CableDirection.Lateral:
					return Deformable1DBulkProperties.Direction.BENDING;
				case CableDirection.Vertical:
					return Deformable1DBulkProperties.Direction.BENDING_TWIST;
				case CableDirection.Torsional:
					return Deformable1DBulkProperties.Direction.TWIST;
				case CableDirection.Tensile:
					return Deformable1DBulkProperties.Direction.STRETCH;
				case CableDirection.ShearX:
					return Deformable1DBulkProperties.Direction.SHEAR0;
				case CableDirection.ShearY:
					return Deformable1DBulkProperties.Direction.SHEAR1;
			}

			return Deformable1DBulkProperties.Direction.NO_DIRECTION;
		}

		#endregion
	}
}

using SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
	/// <summary>
	/// CheckBox to enable/disable the lower and upper limits of the angular component.
	/// </summary>
	public class ConstraintAngularRangeEnableCheckBox : ConstraintControl<ConstraintAngularRangeEnableCheckBox>
	{
		// Name of this control
		private const string commandName = "SelsaTo.ConstraintTool.AngularRangeEnable";

		/// <summary>
		/// Constructor
		/// </summary>
		public ConstraintAngularRangeEnableCheckBox() :
			base(commandName,
				() => SelsaTo.Properties.Resources.ConstraintEnable,
				() => string.Format(SelsaTo.Properties.Resources.ConstraintEnableHint, SelsaTo.Properties.Resources.RangeText.ToLower()))
		{
		}

		/// <summary>
		/// Base setup runs first, then the check state is set explicitly.
		/// </summary>
		protected override void OnInitialized(Command command)
		{
			base.OnInitialized(command);
			// Starts unchecked so the lower and upper angular limits are off until the user
			// enables them.
			command.IsChecked = false;
		}
	}
}

/*
 * A text-box command that shows and edits the strength of gravity in the active simulation, in the
 * document's acceleration units. Update refreshes the displayed text from the simulation wrapper.
 * The TextChanged handler, hooked once in OnInitialize, parses the typed value against
 * PhysicsUtils.GravityInterval. It stores a valid value inside a task named ChangeGravity and then
 * rewrites the text from the stored strength.
 */
using SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;
using SelsaTo.Properties;

namespace SelsaTo.Extensibility
{
    public class GravityStrengthCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.Gravity.Strength";

        public GravityStrengthCapsule() : base(CommandName, null, () => Resources.GravityStrengthHint, "Ribbon Simulation", "Settings") { }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            // The handler reads the new text through the capsule's Command property, not through
            // the event arguments.
            command.TextChanged += Command_TextChanged;
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            SimulationController simCont = SimulationController.ActiveSimulationOrNull;
            command.IsEnabled = simCont == null ? false : true;
            if (command.IsEnabled)
            {
                var simWrapper = StructureUtils.LoadSimulationWrapper(simCont.Document);
                SetText(command, simCont.Document, simWrapper);
            }  
        }

        private void Command_TextChanged(object sender, CommandTextChangedEventArgs e)
        {
            Window window = Window.ActiveWindow;
            if (window == null)
                return;
            SpaceClaim.Api.V14.Document doc = window.Document;
            if (doc == null)
                return;
            SimulationController simCont = SimulationController.ActiveSimulationOrNull;
            if (simCont == null)
                return;
            double value;
            var simWrap = StructureUtils.LoadSimulationWrapper(doc);

            // If the text fails to parse or falls outside GravityInterval, the strength is left
            // unchanged. SetText still runs afterwards, so the box goes back to the stored value,
            // formatted.
            if (UnitHelper.TryParse(Command.Text, new AccelerationMeasurementUnit(doc.Units), out value, PhysicsUtils.GravityInterval))
            {
                SpaceClaimUtils.ExecuteTask(Resources.ChangeGravity, delegate
                {
                    simWrap.GravityStrength = value;
                }, false);
            }
            SetText(Command, doc, simWrap);
        }

        private void SetText(Command command, SpaceClaim.Api.V14.Document doc, SimulationWrapper wrapper)
        {
            // The unit is built from the document's current units on every call, so a change of
            // units shows at the next refresh.
            AccelerationMeasurementUnit forceUnit = new AccelerationMeasurementUnit(doc.Units);
            command.Text = forceUnit.Format(wrapper.GravityStrength);
        }
    }
}

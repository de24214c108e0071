/*
 * Ribbon commands that set every selected constraint to one fixed joint type index. The base class
 * stores that index and uses it to pick the button image from ConstraintWrapper.ImageList. On
 * execute it writes the index to CType on each constraint in the active window's selection. On
 * update the button is shown only when at least one selected constraint has a different type, and
 * it is then enabled only if the document is not locked. Three subclasses fix the index at 0, 1
 * and 2.
 */
using System;
using SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;
using SelsaTo.Properties;
using System.Drawing;

namespace SelsaTo.Extensibility
{
    class ConvertConstraintCapsule : TranslationCommandCapsule
    {
        /// <summary>
        /// Value written to each constraint's CType; it is also the index into
        /// ConstraintWrapper.ImageList for the icon.
        /// </summary>
        private int m_type;

        public ConvertConstraintCapsule(int type, string name, Func<string> text, Func<string> hint) : base(name, text, ConstraintWrapper.ImageList[type], hint)
        {
            m_type = type;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            Window window = Window.ActiveWindow;
            if (window != null)
            {
                var constraints = StructureUtils.LoadDynamicsObjectsSelection(window).Constraints;
                foreach (ConstraintWrapper cw in constraints)
                    cw.CType = m_type;
            }
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            Command.IsChecked = false;
            Window window = Window.ActiveWindow;
            if (window != null)
            {
                var constraints = StructureUtils.LoadDynamicsObjectsSelection(window).Constraints;
                foreach (ConstraintWrapper cw in constraints)
                {
                    // The first constraint whose type differs is enough to show the command, so
                    // the loop returns at that point. Example: with two hinges selected,
                    // ConvertToHinge (index 0) finds no mismatch and stays hidden, while the
                    // prismatic and cylindrical commands are shown.
                    if (cw.CType != m_type)
                    {
                        Command.IsEnabled = window != null && !window.Document.IsLocked;
                        Command.IsVisible = true;
                        return;
                    }
                }
            }
            // Reached when there is no window, the selection is empty, or every selected
            // constraint already has this type.
            Command.IsEnabled = false;
            Command.IsVisible = false;
        }

    }

    class ConvertToHingeCapsule : ConvertConstraintCapsule
    {
        public const string CommandName = "SelsaTo.ConvertToHinge";

        public ConvertToHingeCapsule() : base(0, CommandName, () => Resources.ConvertToHingeText, () => Resources.ConvertToHingeHint) { }
    }

    class ConvertToPrismaticCapsule : ConvertConstraintCapsule
    {
        public const string CommandName = "SelsaTo.ConvertToPrismatic";

        public ConvertToPrismaticCapsule() : base(1, CommandName, () => Resources.ConvertToPrismaticText, () => Resources.ConvertToPrismaticHint) { }
    }

    class ConvertToCylindricalCapsule : ConvertConstraintCapsule
    {
        public const string CommandName = "SelsaTo.ConvertToCylindrical";

        public ConvertToCylindricalCapsule() : base(2, CommandName, () => Resources.ConvertToCylindricalText, () => Resources.ConvertToCylindricalHint) { }
    }

}

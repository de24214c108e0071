/*
 * A generic base for commands tied to one target item, plus a figure variant of it. Each instance
 * gets a unique command name from a static counter and keeps its target in Identifier. When run,
 * the figure variant passes its figure to the shared add-curve command and executes it, so the
 * selection's curves go into that figure.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using SelsaTo.Wrappers.V1;
using SelsaTo.Properties;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;

namespace SelsaTo
{
    public abstract partial class AddToItemCapsule<T> : TranslationCommandCapsule
    {
        private T m_identifier;
        /// <summary>
        /// Static fields in a generic class exist once per type argument, so every
        /// AddToItemCapsule&lt;IPlotFigure&gt; shares this one counter. The counter is read before
        /// it is incremented, so the first AddToFigureItemCapsule is named
        /// "SelsaTo.AddToFigureItem1" and the second "...2". This keeps command names distinct.
        /// </summary>
        public static uint CommandNameCounter = 1;

        protected AddToItemCapsule(string commandName)
            : base(commandName + CommandNameCounter++)
        {
        }

        public T Identifier
        {
            get { return m_identifier; }
            set { m_identifier = value; }
        }        
    }
}

namespace SelsaTo.Extensibility
{
    public class AddToFigureItemCapsule : AddToItemCapsule<IPlotFigure>
    {
        public AddToFigureItemCapsule()
            : base("SelsaTo.AddToFigureItem")
        {
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
        }


        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            // SetFigure must come before Execute, because OnExecute reads the stored figure.
            // Nothing in AddCurveToFigureCapsule clears the field afterwards.
            ModificationManager.AddCurveToFigureCapsule.SetFigure(Identifier);
            ModificationManager.AddCurveToFigureCapsule.Command.Execute();
        }
    }
}

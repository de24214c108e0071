/*
 * Commands that open a given help file at a topic. TopicHelpCapsule stores a file and topic when
 * built and passes both to HelpUtils.ShowHelpFile when run. FrequencyHelpCapsule is a fixed
 * instance for "Stable Simulations" with an empty topic.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Animation = Org.Dna.Aurora.UIFramework.Wpf.Timeline;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Interop.Proxy;
using SpaceClaim.Api.V14.Modeler;
using SelsaTo.Properties;

namespace SelsaTo
{
    class TopicHelpCapsule : TranslationCommandCapsule
    {
        private string m_file;
        private string m_topic;

        /// <summary>
        /// Passes null text and hint delegates, so the command's label and hint are left unset.
        /// </summary>
        public TopicHelpCapsule(string commandName, Image image, string file, string topic = "")
            : this(commandName, null, image, null, file, topic) { }
        public TopicHelpCapsule(string commandName, Func<string> text, Image image, Func<string> hint, string file, string topic = "")
            : base(commandName, text, image, hint)
        {
            m_file = file;
            m_topic = topic;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            HelpUtils.ShowHelpFile(m_file, m_topic);
        }
    }


    class FrequencyHelpCapsule : TopicHelpCapsule
    {
        public const string CommandName = "SelsaTo.OpenHelp_Frequency";
        public FrequencyHelpCapsule()
            : base(CommandName, Resources.HelpButtonImageSmall, "Stable Simulations", "")
        {
        }
    }
}

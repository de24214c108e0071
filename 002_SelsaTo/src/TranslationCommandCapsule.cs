/*
 * A base class for commands whose label and hint are re-read from functions when the UI culture
 * changes. Every constructor chains down to the seven-argument one. That constructor evaluates the
 * label and hint once for CommandCapsule, resolves a help id, keeps the functions and subscribes
 * to Options.CultureChanged. UpdateLanguage reapplies the text at initialization and on each
 * culture change. OnUpdate applies an optional visibility function after the base update.
 */
using System;
using System.Drawing;
using Xilium.CefGlue.WindowsForms;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14;

namespace SelsaTo
{
	public class TranslationCommandCapsule : CommandCapsule
	{
        /// <summary>
        /// The (Image)null cast picks the image overload. A bare null here would be ambiguous
        /// between Image, a Func&lt;string&gt; hint and a Func&lt;bool&gt; visibility.
        /// </summary>
        public TranslationCommandCapsule(string commandName)
            : this(commandName, null, (Image)null)
		{
		}
        public TranslationCommandCapsule(string commandName, Func<string> label)
			: this(commandName, label, (Image)null)
		{
		}
        public TranslationCommandCapsule(string commandName, Func<string> label, Func<string> hint)
            : this(commandName, label, hint, "")
        {
        }
        public TranslationCommandCapsule(string commandName, Func<string> label, Func<string> hint, string helpFile)
            : this(commandName, label, hint, helpFile, "")
        {
        }
        public TranslationCommandCapsule(string commandName, Func<string> label, Func<string> hint, string helpFile, string helpTopic)
            : this(commandName, label, null, hint, helpFile, helpTopic)
        {
        }
        /// <summary>
        /// The final null makes this call reach the seven-argument constructor directly rather than
        /// looping back through overloads.
        /// </summary>
        public TranslationCommandCapsule(string commandName, Func<string> label, Image image)
            : this(commandName, label, image, null, "", "", null)
        {
        }
        public TranslationCommandCapsule(string commandName, Func<string> label, Image image, Func<string> hint)
            : this(commandName, label, image, hint, "")
        {
        }
        public TranslationCommandCapsule(string commandName, Func<string> label, Image image, Func<string> hint, string helpFile)
            : this(commandName, label, image, hint, helpFile, "")
        {
        }
        public TranslationCommandCapsule(string commandName, Func<string> label, Image image, Func<string> hint, string helpFile, string helpTopic)
            : this(commandName, label, image, hint, helpFile, helpTopic, null)
        {
        }
        public TranslationCommandCapsule(string commandName, Func<bool> visibility)
            : this(commandName, null, (Image)null, visibility)
        {
        }
        public TranslationCommandCapsule(string commandName, Func<string> label, Func<bool> visibility)
            : this(commandName, label, (Image)null, visibility)
        {
        }
        public TranslationCommandCapsule(string commandName, Func<string> label, Func<string> hint, Func<bool> visibility)
            : this(commandName, label, hint, "", visibility)
        {
        }
        public TranslationCommandCapsule(string commandName, Func<string> label, Func<string> hint, string helpFile, Func<bool> visibility)
            : this(commandName, label, hint, helpFile, "", visibility)
        {
        }
        public TranslationCommandCapsule(string commandName, Func<string> label, Func<string> hint, string helpFile, string helpTopic, Func<bool> visibility)
            : this(commandName, label, null, hint, helpFile, helpTopic, visibility)
        {
        }
        public TranslationCommandCapsule(string commandName, Func<string> label, Image image, Func<bool> visibility)
            : this(commandName, label, image, null, "", visibility)
        {
        }
        public TranslationCommandCapsule(string commandName, Func<string> label, Image image, Func<string> hint, Func<bool> visibility)
            : this(commandName, label, image, hint, "", visibility)
        {
        }
        public TranslationCommandCapsule(string commandName, Func<string> label, Image image, Func<string> hint, string helpFile, Func<bool> visibility)
            : this(commandName, label, image, hint, helpFile, "", visibility)
        {
        }
        /// <summary>
        /// A null label or hint becomes "" for the base constructor. The functions themselves are
        /// still stored, even when they are null.
        /// </summary>
        public TranslationCommandCapsule(string commandName, Func<string> label, Image image, Func<string> hint, string helpFile, string helpTopic, Func<bool> visibility)
            : base(commandName, label != null ? label() : "", image, hint != null ? hint() : "")
        {
            m_helpId = "";
            // A help id is looked up only when helpFile differs from "". A null helpFile also
            // differs from "", so it is passed on to GetHelpId.
            if (helpFile != "")
            {
                m_helpId = HelpUtils.GetHelpId(helpFile, helpTopic);
            }
            m_labelFunc = label;
            m_hintFunc = hint;
            m_visibilityFunc = visibility;
            Options.CultureChanged += Options_CultureChanged;
        }
        private void UpdateLanguage()
        {
            // Before initialization Command is null, so a culture change is ignored here.
            // OnInitialize calls UpdateLanguage to catch up.
            if (Command != null)
            {
                if (m_labelFunc != null)
                {
                    Command.Text = m_labelFunc();
                }
                if (m_hintFunc != null)
                {
                    Command.Hint = m_hintFunc();
                }
            }
        }

        void Options_CultureChanged(object sender, EventArgs e)
        {
            UpdateLanguage();
        }

        protected override void OnUpdate(Command command)
        {
            base.OnUpdate(command);
            // The visibility function overrides whatever the base set. A subclass that sets
            // IsVisible after calling base.OnUpdate overrides it in turn, as the submenu capsule
            // does.
            if(m_visibilityFunc != null)
            {
                command.IsVisible = m_visibilityFunc();
            }
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            UpdateLanguage();
        }

        //Certain popups need to update after their corresponding code method concludes.
        //The OnUpdate algorithm will take care of this.
        public void ExternalUpdate()
        {
            // OnUpdate is virtual, so this runs the derived class's full update chain. Nothing
            // happens until the command exists.
            if (Command != null)
            {
                OnUpdate(Command);
            }
        }

        public bool IsEnabled
        {
            get
            {
                // This reports false until the command exists, rather than throwing.
                return Command != null ? Command.IsEnabled : false;
            }
        }

        public bool IsVisible
        {
            get
            {
                return Command != null ? Command.IsVisible : false;
            }
        }

        private Func<string> m_labelFunc;
        private Func<string> m_hintFunc;
        private Func<bool> m_visibilityFunc;
        private string m_helpId;

	}
}

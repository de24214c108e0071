/*
 * The base entry displays the text "Configure" instead of a stored value, accepts any SetValue
 * without changing anything, and provides no inline editor control. Category and name are kept as
 * delegates and re-read whenever the culture changes. Subclasses apply edited group lists through
 * CommitChangesToGroups.
 */
using System;
using System.Collections.Generic;
using SpaceClaim.Api.V14;

namespace SelsaTo.Wrappers.V1
{ 
    public abstract class AdvancedCollisionGroupProperty : AdvancedPropertyDisplay
    {
        public abstract void CommitChangesToGroups(List<GroupProxy> newGroups);

        Func<String> m_categoryFunc;
        Func<String> m_nameFunc;

        /// <summary>
        /// A null delegate gives an empty string at construction and is skipped later in
        /// UpdateLanguage.
        /// </summary>
        public AdvancedCollisionGroupProperty(Func<String> category, Func<String> name) : base(category != null ? category() : "", name != null ? name() : "")
        {
            m_categoryFunc = category;
            m_nameFunc = name;

            // The handler is subscribed in the constructor, and this code never unsubscribes it.
            SpaceClaim.Api.V14.Options.CultureChanged += new EventHandler<EventArgs>(Options_CultureChanged);
        }

        public override string GetValue(IDocObject obj)
        {
            return "Configure";
        }

        public override bool SetValue(IDocObject obj, string value)
        {
            // Any value is accepted, but nothing is stored.
            return true;
        }

        public override System.Windows.Forms.Control GetEditorControl(IPropertyEditorContext context)
        {
            return null;
        }

        private void UpdateLanguage()
        {
            if (m_categoryFunc != null)
            {
                Category = m_categoryFunc();
            }

            if (m_nameFunc != null)
            {
                Name = m_nameFunc();
            }        
        }

        void Options_CultureChanged(object sender, EventArgs e)
        {
            UpdateLanguage();
        }
    }
}

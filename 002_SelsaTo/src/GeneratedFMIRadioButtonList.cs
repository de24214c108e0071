/*
 * A user control that finds the list box and its FMIRadioButtonWithCallstring items inside its own
 * content, shows each button's translated text, and re-raises button clicks as one bubbling
 * RadioButtonChanged routed event. OnApplyTemplate calls UpdateRadioButtons, which fills m_listbox
 * and m_radioButtons; FocusList, ListBox and SelectRadioButton read that state afterwards.
 */
using SelsaTo.Wrappers.V1;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace SelsaTo
{
    public class GeneratedFMIRadioButtonList : UserControl
    {
        private ListBox m_listbox;
        /// <summary>
        /// Buttons currently subscribed to rb_Click, kept so the next UpdateRadioButtons call can
        /// unsubscribe them.
        /// </summary>
        private ICollection<FMIRadioButtonWithCallstring> m_radioButtons;

        public static readonly RoutedEvent RadioButtonChangedEvent = EventManager.RegisterRoutedEvent(
            "RadioButtonChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(GeneratedFMIRadioButtonList));
        public event RoutedEventHandler RadioButtonChanged
        {
            add { AddHandler(RadioButtonChangedEvent, value); }
            remove { RemoveHandler(RadioButtonChangedEvent, value); }
        }

        /// <summary>
        /// The clicked radio button becomes the event's Source, so handlers up the tree can read
        /// its Callstring.
        /// </summary>
        private void RaiseRadioButtonChangedEvent(object sender)
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(GeneratedFMIRadioButtonList.RadioButtonChangedEvent, sender);
            RaiseEvent(newEventArgs);
        }

        /// <summary>
        /// Falls back to the key itself when the shared string map has no entry, so an untranslated
        /// button still shows its key.
        /// </summary>
        private static string Translate(string source)
        {
            if(CallTree.GetOrCreateStringMap().ContainsKey(source))
            {
                return CallTree.GetOrCreateStringMap()[source];
            }
            return source;
        }

        public GeneratedFMIRadioButtonList()
        {
            m_listbox = null;
        }

        public void UpdateRadioButtons()
        {
            // This runs on every template application; without unsubscribing first, a button found
            // again would get a second handler and raise RadioButtonChanged twice per click.
            if(m_radioButtons != null)
            {
                // remove all previous event registrations
                foreach(FMIRadioButtonWithCallstring radioButton in m_radioButtons)
                {
                    radioButton.Click -= new RoutedEventHandler(rb_Click);
                }
            }

            m_listbox = FMIControlUtils.FindListBox(this);
            m_radioButtons = FMIControlUtils.GetItemsFromListBoxChildElement<FMIRadioButtonWithCallstring>(this);
            ICollection<TextBlock> texts = FMIControlUtils.GetItemsFromListBoxChildElement<TextBlock>(this);

            // apply translation when needed
            if (m_radioButtons != null)
            {
                foreach (FMIRadioButtonWithCallstring radioButton in m_radioButtons)
                {
                    radioButton.Click += new RoutedEventHandler(rb_Click);
                    // Content is replaced by the translation of the Translation key, overwriting
                    // any Content set in markup.
                    radioButton.Content = Translate(radioButton.Translation);
                }
            }
            if (texts != null)
            {
                foreach (TextBlock t in texts)
                {
                }
            }
        }

        public void FocusList()
        {
            m_listbox.Focus();
            if(m_listbox.Items.Count > 0)
            {
                // The selected item is cast to StackPanel before focusing, so list items are
                // expected to be StackPanels.
                m_listbox.SelectedIndex = 0;
                ((StackPanel)m_listbox.SelectedItem).Focus();
            }
        }

        public ListBox ListBox
        {
            get { return m_listbox; }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            UpdateRadioButtons();
        }

        public void SelectRadioButton(String callstring)
        {
            if (m_radioButtons != null)
            {
                foreach (FMIRadioButtonWithCallstring m in m_radioButtons)
                {
                    // Every button is unchecked and only those whose Callstring, after
                    // PlotWrapper.RemoveFirstElement, equals callstring are checked; with several
                    // matches the list selection ends on the last one.
                    m.IsChecked = false;
                    if (PlotWrapper.RemoveFirstElement(m.Callstring) == callstring)
                    {
                        m.IsChecked = true;
                        m_listbox.SelectedIndex = FMIControlUtils.FindIndexOfRadioButton(m_listbox, m);
                        m_listbox.ScrollIntoView(m_listbox.SelectedItem);
                    }
                }
            }
        }

        private void rb_Click(Object sender, RoutedEventArgs e)
        {
            RaiseRadioButtonChangedEvent(sender);
        }
    }
}

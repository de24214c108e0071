// Stand-in for the WPF Toolkit input controls (a third-party library that no registry serves):
// a text box whose drop-down lists the items of ItemsSource that match the typed text. Choosing
// one sets SelectedItem and raises SelectionChanged.
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace System.Windows.Controls
{
    /// <summary>
    /// Unlike the toolkit, this stub has no keyboard handling, so arrow keys and Enter neither move
    /// through nor commit the drop-down list.
    /// </summary>
    public class AutoCompleteBox : Control
    {
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(AutoCompleteBox),
            new FrameworkPropertyMetadata("", FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnTextChanged));

        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(AutoCompleteBox));

        public static readonly DependencyProperty ItemFilterProperty =
            DependencyProperty.Register("ItemFilter", typeof(AutoCompleteFilterPredicate<object>), typeof(AutoCompleteBox));

        /// <summary>
        /// No default is registered, so FilterMode starts as None, which here keeps every item; the
        /// toolkit defaults to StartsWith.
        /// </summary>
        public static readonly DependencyProperty FilterModeProperty =
            DependencyProperty.Register("FilterMode", typeof(AutoCompleteFilterMode), typeof(AutoCompleteBox));

        public static readonly DependencyProperty ValueMemberPathProperty =
            DependencyProperty.Register("ValueMemberPath", typeof(string), typeof(AutoCompleteBox));

        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(AutoCompleteBox),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedItemChanged));

        public static readonly RoutedEvent SelectionChangedEvent =
            EventManager.RegisterRoutedEvent("SelectionChanged", RoutingStrategy.Bubble,
            typeof(SelectionChangedEventHandler), typeof(AutoCompleteBox));

        private readonly ObservableCollection<object> m_view = new ObservableCollection<object>();
        private Popup m_popup;
        private ListBox m_list;
        private bool m_settingText;

        public AutoCompleteBox()
        {
            Template = CreateTemplate();
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public AutoCompleteFilterPredicate<object> ItemFilter
        {
            get { return (AutoCompleteFilterPredicate<object>)GetValue(ItemFilterProperty); }
            set { SetValue(ItemFilterProperty, value); }
        }

        public AutoCompleteFilterMode FilterMode
        {
            get { return (AutoCompleteFilterMode)GetValue(FilterModeProperty); }
            set { SetValue(FilterModeProperty, value); }
        }

        public string ValueMemberPath
        {
            get { return (string)GetValue(ValueMemberPathProperty); }
            set { SetValue(ValueMemberPathProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public event SelectionChangedEventHandler SelectionChanged
        {
            add { AddHandler(SelectionChangedEvent, value); }
            remove { RemoveHandler(SelectionChangedEvent, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (m_list != null)
                m_list.SelectionChanged -= List_SelectionChanged;
            m_popup = GetTemplateChild("PART_Popup") as Popup;
            m_list = GetTemplateChild("PART_List") as ListBox;
            if (m_list != null)
                m_list.SelectionChanged += List_SelectionChanged;
        }

        private void List_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (m_list.SelectedItem != null)
                SelectedItem = m_list.SelectedItem;
        }

        private void SetDropDownOpen(bool open)
        {
            if (m_popup != null)
                m_popup.IsOpen = open;
        }

        private bool Matches(object item)
        {
            // ItemFilter is used only while FilterMode is Custom; the toolkit switches FilterMode
            // to Custom itself when ItemFilter is assigned, but here both must be set.
            if (FilterMode != AutoCompleteFilterMode.Custom || ItemFilter == null)
                return true;
            return ItemFilter(Text ?? "", item);
        }

        private string ValueText(object item)
        {
            if (item == null)
                return "";
            if (string.IsNullOrEmpty(ValueMemberPath))
                return item.ToString();
            // Only one property name is looked up, so a dotted path such as Address.City gives an
            // empty string, whereas the toolkit binds ValueMemberPath as a property path.
            PropertyDescriptor property = TypeDescriptor.GetProperties(item)[ValueMemberPath];
            object value = property == null ? null : property.GetValue(item);
            return value == null ? "" : value.ToString();
        }

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AutoCompleteBox box = (AutoCompleteBox)d;
            if (box.m_settingText)
                return;
            box.m_view.Clear();
            if (box.ItemsSource != null)
            {
                foreach (object item in box.ItemsSource)
                {
                    if (box.Matches(item))
                        box.m_view.Add(item);
                }
            }
            box.SetDropDownOpen(!string.IsNullOrEmpty(box.Text) && box.m_view.Count != 0);
        }

        private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            AutoCompleteBox box = (AutoCompleteBox)d;
            if (e.NewValue != null)
            {
                box.m_settingText = true;
                box.Text = box.ValueText(e.NewValue);
                box.m_settingText = false;
                box.SetDropDownOpen(false);
            }
            IList removed = e.OldValue == null ? new object[0] : new[] { e.OldValue };
            IList added = e.NewValue == null ? new object[0] : new[] { e.NewValue };
            box.RaiseEvent(new SelectionChangedEventArgs(SelectionChangedEvent, removed, added));
        }

        private ControlTemplate CreateTemplate()
        {
            FrameworkElementFactory textBox = new FrameworkElementFactory(typeof(TextBox));
            textBox.SetBinding(TextBox.TextProperty, new Binding("Text")
            {
                RelativeSource = RelativeSource.TemplatedParent,
                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
            });

            FrameworkElementFactory list = new FrameworkElementFactory(typeof(ListBox), "PART_List");
            list.SetValue(ItemsControl.ItemsSourceProperty, m_view);
            list.SetBinding(ItemsControl.DisplayMemberPathProperty, new Binding("ValueMemberPath") { RelativeSource = RelativeSource.TemplatedParent });

            FrameworkElementFactory popup = new FrameworkElementFactory(typeof(Popup), "PART_Popup");
            popup.SetValue(Popup.StaysOpenProperty, false);
            popup.AppendChild(list);

            FrameworkElementFactory grid = new FrameworkElementFactory(typeof(Grid));
            grid.AppendChild(textBox);
            grid.AppendChild(popup);

            return new ControlTemplate(typeof(AutoCompleteBox)) { VisualTree = grid };
        }
    }
}

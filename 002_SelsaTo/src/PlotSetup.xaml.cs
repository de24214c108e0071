/*
 * Edits the figures and curves stored in the active simulation's plot data: a figure list, a list
 * of the chosen figure's curves split into templates and instances, an options tab for names and
 * colour, and X/Y axis tabs that bind curves to simulation objects. UpdateAllComponents reloads
 * the data and fills the axis selectors, then SetFigures, UpdateCurves and SetCurves rebuild the
 * lists, and CurveList_SelectionChangedInternal ends the chain by refreshing the tabs.
 * m_selectedFigureId and m_selectedCurveIds carry the selection across rebuilds, and selection
 * handlers are detached while the lists are refilled in code. Edits to the document run inside
 * SpaceClaimUtils.ExecuteTask tasks. Key presses other than Delete are combined with manually
 * tracked modifier flags and passed to host commands bound to that shortcut.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using SelsaTo.Properties;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using Task = SpaceClaim.Api.V14.Task;
using TextBox = System.Windows.Controls.TextBox;

namespace SelsaTo
{
    /// <summary>
    ///     Interaction logic for PlotSetup.xaml
    /// </summary>
    public partial class PlotSetup : UserControl
    {
        /// <summary>
        /// The one collection bound to both FigureList and FigureFuzzySearch. SetFigures clears and
        /// refills it in place, so both views follow without being rebound.
        /// </summary>
        private readonly ObservableCollection<IPlotFigure> m_figures;
        /// <summary>
        /// Tab index last acted on, -1 until the constructor reads it. The tab handler can fire
        /// while the index is unchanged, and comparing against this value lets it act only on a
        /// real tab switch.
        /// </summary>
        private int m_selectedTabIndex = -1;
        /// <summary>
        /// Id of the figure to select again when the figure list is rebuilt; -1 means no figure is
        /// selected.
        /// </summary>
        private int m_selectedFigureId = -1;
        /// <summary>
        /// Ids of the selected curves. CurveList_SelectionChangedInternal rebuilds this list from
        /// the list box, and rebuilds of the curve list use it to select the same curves again.
        /// </summary>
        private readonly List<String> m_selectedCurveIds = new List<string>();
        /// <summary>
        /// Modifier state is tracked by KeyDown and KeyUp so that a non-modifier key can be turned
        /// into a full shortcut such as Ctrl+Shift+S for the host command lookup.
        /// </summary>
        private bool m_ctrlHeld;
        private bool m_shiftHeld;
        private bool m_altHeld;
        /// <summary>
        /// Re-entrancy guard that is set while UpdateAllComponents runs. UpdateAxisFromRadioButton
        /// also returns while it is set, so selectors that change during a refresh write no axis
        /// changes to curves.
        /// </summary>
        private bool m_ignoreUpdates;
        private bool m_parentVisible;

        public PlotSetup()
        {
            m_figures = new ObservableCollection<IPlotFigure>();
            m_ignoreUpdates = false;
            m_parentVisible = false;
            InitializeComponent();
            // Both the list and the search box show the same m_figures instance.
            FigureList.ItemsSource = m_figures;
            FigureFuzzySearch.ItemsSource = m_figures;
            FigureFuzzySearch.SelectionChanged += FigureFuzzySearch_SelectionChanged;
            // FigureFilter matches a figure by its own name or by any of its curves' names.
            FigureFuzzySearch.ItemFilter = FigureFilter;
            CurveFuzzySearch.SelectionChanged += CurveFuzzySearch_SelectionChanged;
            KeyDown += PlotSetup_KeyDown;
            KeyUp += PlotSetup_KeyUp;

            // Only sets the refresh button state here; the lists stay empty until
            // UpdateAllComponents runs.
            Update();
            // Read after InitializeComponent, because TabController exists only from that point.
            m_selectedTabIndex = TabController.SelectedIndex;
        }

        public void OpenFuzzySearch()
        {
        }

        /// <summary>
        /// Only the Y-axis search drop-down is closed here.
        /// </summary>
        public void CloseFuzzySearch()
        {
            AxisYFuzzySearch.IsDropDownOpen = false;
        }

        /// <summary>
        /// Curve and figure names are written to the document only on Enter, on focus loss, on a
        /// tab switch or before a shortcut command runs. Calling both finalizers here commits any
        /// text still being typed before the parent closes.
        /// </summary>
        public void ParentClosing()
        {
            FinalizeFigureName();
            FinalizeCurveName();
        }

        public bool ParentVisible
        {
            get { return m_parentVisible; }
            set
            {
                m_parentVisible = value;
            }
        }

        /// <summary>
        /// Horizontal device scale of the window holding this control, for example 1.5 at 144 DPI.
        /// PresentationSource.FromVisual returns null while the control is not attached to a
        /// window, and the resulting exception is turned into -1.
        /// </summary>
        public double ScaleFactor
        {
            get
            {
                try
                {
                    var src = PresentationSource.FromVisual(this);
                    
                    return src.CompositionTarget.TransformToDevice.M11;
                }
                catch (Exception)
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Selects a figure by id and then the given curves. UpdateAllComponents rebuilds the
        /// lists, and SetFigures picks the figure whose Id matches m_selectedFigureId. Handlers are
        /// detached while the curve items are marked, so the loop does not trigger a refresh per
        /// item. One explicit refresh follows instead. If no simulation is active,
        /// UpdateAllComponents returns early and the lists are not rebuilt.
        /// </summary>
        public void SetSelection(IPlotFigure figure, List<string> curveIds)
        {
            m_selectedFigureId = figure.Id;
            UpdateAllComponents();
            FigureList.SelectionChanged -= FigureList_SelectionChanged;
            CurveList.SelectionChanged -= CurveList_SelectionChanged;
            // Curve selection is applied only when a figure ended up selected; otherwise the curve
            // list has no curve items to mark.
            if (FigureList.SelectedItem != null)
            {
                // The list also holds bold header items whose content is a string, and Separators.
                // The two casts skip both, so only real curve items are marked.
                foreach (var item in CurveList.Items)
                {
                    ListBoxItem lbi = item as ListBoxItem;
                    if (lbi == null)
                        continue;

                    var o =lbi.Content as IPlotCurve;
                    if (o == null) continue;
                    if (curveIds.Contains(o.Id))
                        lbi.IsSelected = true;
                    else
                        lbi.IsSelected = false;
                }
                // Rebuilds m_selectedCurveIds and the option and axis tabs from the new marks.
                CurveList_SelectionChangedInternal();
            }


            FigureList.SelectionChanged += FigureList_SelectionChanged;
            CurveList.SelectionChanged += CurveList_SelectionChanged;
        }

        /// <summary>
        /// If any selected curve is a template (UseStoredData false), this selects every template;
        /// otherwise it selects every instance. Example: with template T1 selected it selects T1,
        /// T2 and T3; with nothing selected selectTemplates stays false, so all instances are
        /// selected. It then clears the modifier flags, because the triggering key-up may not reach
        /// this control.
        /// </summary>
        private void SelectAllWithTemplates()
        {
            bool selectTemplates = false;
            foreach (var item in CurveList.SelectedItems)
            {
                ListBoxItem lvi = item as ListBoxItem;
                IPlotCurve curve = lvi.Content as IPlotCurve;
                if (!curve.UseStoredData)
                    selectTemplates = true;
            }
            List<String> ids = new List<string>();
            foreach (var item in CurveList.Items)
            {
                ListBoxItem lvi = item as ListBoxItem;
                if (lvi != null)
                {
                    IPlotCurve curve = lvi.Content as IPlotCurve;
                    if (curve != null && curve.UseStoredData == !selectTemplates)
                        ids.Add(curve.Id);
                }
            }
            IPlotFigure currentFigure = FigureList.SelectedItem as IPlotFigure;
            if (currentFigure != null)
                SetSelection(currentFigure, ids);
            m_ctrlHeld = false;
            m_altHeld = false;
            m_shiftHeld = false;
        }

        /// <summary>
        /// Delete removes figures or curves through a document task. Any other key may trigger a
        /// host command bound to the same shortcut.
        /// </summary>
        private void PlotSetup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Delete)
            {
                SimulationController sim = SimulationController.ActiveSimulationOrNull;
                if (sim == null)
                    return;
                DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(sim.Document);

                // The figure and its index are captured before the task runs, so the same position
                // can be selected again after the rebuild.
                IPlotFigure figure = FigureList.SelectedItem as IPlotFigure;
                int index = FigureList.SelectedIndex;
                // A figure is removed when the figure list has keyboard focus or no curve is
                // selected. Otherwise every selected curve is removed.
                if (FigureList.IsKeyboardFocusWithin || CurveList.SelectedItems == null || CurveList.SelectedItems.Count == 0)
                {
                    SpaceClaimUtils.ExecuteTask(Properties.Resources.RemovedFigureText, new Task(() =>
                    {
                        if (figure != null)
                            dos.Plot.RemoveFigure(figure.Id);
                    }), false);
                }
                else
                {
                    SpaceClaimUtils.ExecuteTask(Properties.Resources.RemovedCurveText, new Task(() =>
                    {
                        // Ids are read from the selected list items and then removed one at a time
                        // through the plot wrapper.
                        List<string> ids = new List<string>();
                        foreach (var item in CurveList.SelectedItems)
                        {
                            ListBoxItem lvi = item as ListBoxItem;
                            IPlotCurve curve = lvi.Content as IPlotCurve;
                            ids.Add(curve.Id);
                        }
                        foreach (var id in ids)
                            dos.Plot.RemoveCurve(id);
                    }), false);
                    // Clearing the selection fires CurveList_SelectionChanged, which empties
                    // m_selectedCurveIds. The rebuild below then does not try to select the
                    // removed curves.
                    CurveList.SelectedItems.Clear();
                }

                // Rebuilds from the changed document, then selects the old index again so the next
                // figure takes the deleted one's place.
                UpdateAllComponents();
                if (figure != null)
                    FigureList.SelectedIndex = index;
            }
            else
            {
                // While Alt is held, WPF reports Key.System and puts the real key in SystemKey.
                // Unwrapping it lets Alt shortcuts match as well.
                Key key = e.Key == Key.System ? e.SystemKey : e.Key;
                if (key == Key.LeftCtrl || key == Key.RightCtrl)
                {
                    m_ctrlHeld = true;
                    return;
                }
                if (key == Key.LeftAlt || key == Key.RightAlt)
                {
                    m_altHeld = true;
                    return;
                }
                if (key == Key.LeftShift || key == Key.RightShift)
                {
                    m_shiftHeld = true;
                    return;
                }

                // Converts the WPF key to a Win32 virtual-key code, which uses the same values as
                // System.Windows.Forms.Keys, then ORs in the held modifiers. Example: Z with Ctrl
                // held becomes Keys.Z | Keys.Control.
                System.Windows.Forms.Keys winFormsKey = (System.Windows.Forms.Keys)KeyInterop.VirtualKeyFromKey(key);
                if (m_ctrlHeld)
                    winFormsKey |= System.Windows.Forms.Keys.Control;
                if (m_altHeld)
                    winFormsKey |= System.Windows.Forms.Keys.Alt;
                if (m_shiftHeld)
                    winFormsKey |= System.Windows.Forms.Keys.Shift;

                // Asks the host for a command bound to this key combination. Pending name edits
                // are committed first so the command sees current names.
                Command command = SpaceClaim.Api.V14.Command.GetCommand(winFormsKey);
                if (command != null)
                {
                    FinalizeCurveName();
                    FinalizeFigureName();
                    command.Execute();

                    // Marks the key handled and clears the flags, so a later key press is not
                    // combined with modifiers whose key-up this control may not have received.
                    e.Handled = true;
                    m_ctrlHeld = false;
                    m_altHeld = false;
                    m_shiftHeld = false;
                }
            }
        }

        /// <summary>
        /// Clears the modifier flag that matches the released key. Alt releases arrive as
        /// Key.System as well, so they are unwrapped the same way.
        /// </summary>
        private void PlotSetup_KeyUp(object sender, KeyEventArgs e)
        {
            Key key = e.Key == Key.System ? e.SystemKey : e.Key;
            if (key == Key.LeftCtrl || key == Key.RightCtrl)
            {
                m_ctrlHeld = false;
                return;
            }
            if (key == Key.LeftAlt || key == Key.RightAlt)
            {
                m_altHeld = false;
                return;
            }
            if (key == Key.LeftShift || key == Key.RightShift)
            {
                m_shiftHeld = false;
            }
        }

        /// <summary>
        /// Reloads the plot data and rebuilds every part of the control. The axis selectors are
        /// filled before the figures, because SetFigures leads through SetCurves to UpdateAxisTabs,
        /// which looks up AxisElements among those selectors' items. The m_ignoreUpdates guard
        /// makes nested calls return at once, and it is reset on both exit paths.
        /// </summary>
        public void UpdateAllComponents()
        {
            if (m_ignoreUpdates)
                return;
            m_ignoreUpdates = true;
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            if (sim == null)
            {
                m_ignoreUpdates = false;
                return;
            }

            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(sim.Document);
            PlotWrapper Plot = dos.Plot;

            
            
            UpdateAxisFuzzySearches(dos);
            SetFigures(Plot.Figures.ToList());

            // The tab handler is attached here rather than in the constructor.
            TabController.SelectionChanged += TabController_SelectionChanged;
            m_ignoreUpdates = false;
        }

        /// <summary>
        /// On a real tab switch, commits pending name edits and fills the newly shown tab from the
        /// current selection.
        /// </summary>
        private void TabController_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (m_selectedTabIndex != TabController.SelectedIndex)
            {
                FinalizeFigureName();
                FinalizeCurveName();
                m_selectedTabIndex = TabController.SelectedIndex;
                SimulationController sim = SimulationController.ActiveSimulationOrNull;
                if (sim != null)
                {
                    DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(sim.Document);
                    UpdateTabs(dos);
                }
            }
        }

        /// <summary>
        /// Refills m_figures and selects the figure whose Id matches m_selectedFigureId. If none
        /// matches but exactly one figure exists, that figure is selected. Example: after the
        /// selected figure is deleted, its id no longer matches, so nothing is selected unless one
        /// figure remains. The curve ids are copied first, because UpdateCurves may overwrite the
        /// list it gets and the rebuild later refills m_selectedCurveIds from the list box.
        /// </summary>
        private void SetFigures(IEnumerable<IPlotFigure> figures)
        {
            FigureList.SelectionChanged -= FigureList_SelectionChanged;
            int oldId = m_selectedFigureId;
            List<string> oldIds = new List<string>(m_selectedCurveIds);
            m_figures.Clear();
            IPlotFigure figure = null;
            foreach (var f in figures)
            {
                m_figures.Add(f);
                if (f.Id == oldId)
                    figure = f;
            }
            if (m_figures.Count == 1)
                figure = m_figures[0];
            FigureList.SelectedItem = figure;
            UpdateCurves(figure, oldIds);
            FigureList.SelectionChanged += FigureList_SelectionChanged;
        }

        /// <summary>
        /// Rebuilds the curves of the currently selected figure, keeping the current curve
        /// selection. The copy keeps m_selectedCurveIds from being changed through UpdateCurves's
        /// list.
        /// </summary>
        private void UpdateCurves()
        {
            IPlotFigure figure = FigureList.SelectedItem as IPlotFigure;
            List<string> ids = new List<string>(m_selectedCurveIds);
            UpdateCurves(figure, ids);
            FigureList.SelectedItem = figure;
        }
        /// <summary>
        /// Collects the curves of the given figure; a null figure gives an empty list. A figure
        /// with exactly one curve always has that curve selected. Example: curves [c7] with ids []
        /// become ids [c7].
        /// </summary>
        private void UpdateCurves(IPlotFigure selectedFigure, List<string> ids)
        {
            List<IPlotCurve> curves = new List<IPlotCurve>();
            if (selectedFigure != null)
            {
                foreach (var curve in selectedFigure.Curves)
                    curves.Add(curve);
            }
            if (curves.Count == 1)
            {
                ids.Clear();
                ids.Add(curves[0].Id);
            }


            SetCurves(curves, ids);
        }
        /// <summary>
        /// Rebuilds CurveList as a bold "templates" header, a separator and the template curves,
        /// then the same layout for instances. A group with no curves gets no header. Templates are
        /// curves with UseStoredData false, and unarchived templates are shown in italics. Items
        /// whose Id is in selectedIDs start out selected. The handler is detached during the
        /// rebuild, and one explicit refresh runs at the end.
        /// </summary>
        private void SetCurves(List<IPlotCurve> curves, List<string> selectedIDs)
        {
            CurveList.SelectionChanged -= CurveList_SelectionChanged;
            
            

            CurveList.Items.Clear();
            List<ListBoxItem> templates = new List<ListBoxItem>();
            List<ListBoxItem> instances = new List<ListBoxItem>();
            foreach (var curve in curves)
            {
                ListBoxItem lbi = new ListBoxItem();
                lbi.Content = curve;
                if (selectedIDs.Contains(curve.Id))
                    lbi.IsSelected = true;
                
                if (!curve.UseStoredData)
                {
                    if (!curve.Archived)
                        lbi.FontStyle = FontStyles.Italic;
                    templates.Add(lbi);
                }
                else
                    instances.Add(lbi);
            }
            // Each group holds only one UseStoredData value, so the first two tests never decide
            // and items end up in ascending Index order.
            templates.Sort((ListBoxItem lb1, ListBoxItem lb2) => 
            {
                IPlotCurve curve1 = lb1.Content as IPlotCurve;
                IPlotCurve curve2 = lb2.Content as IPlotCurve;
                if (curve1.UseStoredData && !curve2.UseStoredData)
                    return 1;
                if (!curve1.UseStoredData && curve2.UseStoredData)
                    return -1;
                return curve1.Index.CompareTo(curve2.Index);
            });
            instances.Sort((ListBoxItem lb1, ListBoxItem lb2) =>
            {
                IPlotCurve curve1 = lb1.Content as IPlotCurve;
                IPlotCurve curve2 = lb2.Content as IPlotCurve;
                if (curve1.UseStoredData && !curve2.UseStoredData)
                    return 1;
                if (!curve1.UseStoredData && curve2.UseStoredData)
                    return -1;
                return curve1.Index.CompareTo(curve2.Index);
            });
            
            if (templates.Count > 0)
            {
                ListBoxItem lbi = new ListBoxItem();
                lbi.Content = Properties.Resources.TemplatesText;
                lbi.FontWeight = FontWeights.Bold;
                // Headers and separators can't be hit or focused, so the mouse and keyboard can't
                // select them.
                lbi.IsHitTestVisible = false;
                lbi.Focusable = false;
                CurveList.Items.Add(lbi);

                Separator s = new Separator();
                s.IsHitTestVisible = false;
                s.Focusable = false;
                CurveList.Items.Add(s);

                foreach (var item in templates)
                    CurveList.Items.Add(item);
            }
            if (instances.Count > 0)
            {
                ListBoxItem lbi = new ListBoxItem();
                lbi.Content = Properties.Resources.InstancesText;
                lbi.FontWeight = FontWeights.Bold;
                lbi.IsHitTestVisible = false;
                lbi.Focusable = false;
                CurveList.Items.Add(lbi);

                Separator s = new Separator();
                s.IsHitTestVisible = false;
                s.Focusable = false;
                CurveList.Items.Add(s);

                foreach (var item in instances)
                    CurveList.Items.Add(item);
            }
            CurveList.SelectionChanged += CurveList_SelectionChanged;

            // Refreshes m_selectedCurveIds and the tabs to match the rebuilt list.
            CurveList_SelectionChangedInternal();
        }

        /// <summary>
        /// Builds the entries shared by the X and Y axis selectors: a time entry, then one per
        /// constraint and one per rigid body. The time entry is the only one with a null
        /// CustomObject. Other code uses that null to recognize it and falls back to the simulation
        /// subject. The sort keeps the time entry first and orders the rest by name.
        /// </summary>
        private void UpdateAxisFuzzySearches(DynamicsObjects dos)
        {
            List<AxisElement> axisList = new List<AxisElement>();
            ImageSource timeImage = SpaceClaimUtils.GetResourceImage("Clock.png", "common/");
            AxisElement timeElement = new AxisElement(null, timeImage, Properties.Resources.OperationTimeText);
            axisList.Add(timeElement);
            foreach (ConstraintWrapper wrapper in dos.Constraints)
                axisList.Add(new AxisElement(wrapper.Subject, wrapper.IndexImage, wrapper.Name));
            foreach (RigidBodyWrapper wrapper in dos.RigidBodies)
            {
                ImageSource image = SpaceClaimUtils.GetResourceImage("RigidBody16x16.png", "common/"); ;
                axisList.Add(new AxisElement(wrapper.Subject, image, wrapper.Name));
            }
            axisList.Sort((AxisElement a, AxisElement b) =>
            {
                bool atime = ReferenceEquals(timeElement, a);
                bool btime = ReferenceEquals(timeElement, b);
                if (atime)
                    return -1;
                if (btime)
                    return 1;
                return a.Name.CompareTo(b.Name);
            });
            // Both selectors get the same list instance.
            AxisXFuzzySearch.ItemsSource = axisList;
            AxisYFuzzySearch.ItemsSource = axisList;
        }

        /// <summary>
        /// The options tab and both axis tabs are filled from the current figure and curve
        /// selection.
        /// </summary>
        private void UpdateTabs(DynamicsObjects dos)
        {
            UpdateOptionsTab();
            UpdateAxisTabs(dos);
        }

        private void SetCurveOptionsVisible(bool visible)
        {
            // Hidden keeps the controls' layout space, unlike Collapsed, so the panel does not
            // shift.
            Visibility v = visible ? Visibility.Visible : Visibility.Hidden;
            CurveOptionsNameBlock.Visibility = v;
            CurveOptionsNameBox.Visibility = v;
            CurveOptionsTextBox.Visibility = v;
            CurveOptionsColorBlock.Visibility = v;
            CurveOptionsColorPicker.Visibility = v;
        }
        private void SetFigureOptionsVisible(bool visible)
        {
            Visibility v = visible ? Visibility.Visible : Visibility.Hidden;

            FigureOptionsNameBlock.Visibility = v;
            FigureOptionsNameBox.Visibility = v;
            FigureOptionsTextBox.Visibility = v;
        }
        private void SetCurveOptionsEnabled(bool enabled)
        {
            CurveOptionsNameBlock.IsEnabled = enabled;
            CurveOptionsNameBox.IsEnabled = enabled;
            CurveOptionsTextBox.IsEnabled = enabled;
            CurveOptionsColorBlock.IsEnabled = enabled;
            CurveOptionsColorPicker.IsEnabled = enabled;
        }

        /// <summary>
        /// Fills the options tab from the selection. Curve fields keep a value only when every
        /// selected curve agrees on it; otherwise they fall back to an empty name, black, or -1.
        /// Example: two curves both named "Speed", one red and one blue, show "Speed" in black. The
        /// figure name box is read-only when no figure is selected.
        /// </summary>
        private void UpdateOptionsTab()
        {
            bool noCurves = CurveList.SelectedItems == null || CurveList.SelectedItems.Count == 0;

            SetCurveOptionsEnabled(!noCurves);
            if (FigureList.SelectedItem != null)
            {
                FigureOptionsNameBox.Text = (FigureList.SelectedItem as IPlotFigure).Name;
                FigureOptionsNameBox.IsReadOnly = false;
            }
            else
                FigureOptionsNameBox.IsReadOnly = true;

            string name = "";
            System.Drawing.Color color = System.Drawing.Color.Black;
            int lineType = -1;
            int lineSymbol = -1;
            bool first = true;
            if (CurveList.SelectedItems.Count > 0)
            {
                foreach (var item in CurveList.SelectedItems)
                {
                    ListBoxItem lvi = item as ListBoxItem;
                    IPlotCurve curve = lvi.Content as IPlotCurve;
                    if (curve != null)
                    {
                        if (first)
                        {
                            name = curve.Name;
                            color = curve.Color;
                            lineType = curve.LineType;
                            lineSymbol = curve.LineSymbol;
                            first = false;
                        }
                        else
                        {
                            if (name != curve.Name)
                                name = "";
                            if (color != curve.Color)
                                color = System.Drawing.Color.Black;
                            if (lineType != curve.LineType)
                                lineType = -1;
                            if (lineSymbol != curve.LineSymbol)
                                lineSymbol = -1;
                        }
                    }
                }
            }

            CurveOptionsNameBox.Text = name;
            // The colour handler is detached while the picker is set in code, so showing a colour
            // is not treated as the user choosing one.
            CurveOptionsColorPicker.SelectedColorChanged -= OptionsColorPicker_SelectedColorChanged;
            CurveOptionsColorPicker.SelectedColor = new System.Windows.Media.Color() { A = color.A, R = color.R, G = color.G, B = color.B };
            CurveOptionsColorPicker.SelectedColorChanged += OptionsColorPicker_SelectedColorChanged;

            if (CurveList.SelectedItems.Count > 0)
            {
                CurveOptionsNameBox.IsReadOnly = false;
                CurveOptionsColorPicker.IsEnabled = true;
            }
            else
            {
                CurveOptionsNameBox.IsReadOnly = true;
                CurveOptionsColorPicker.IsEnabled = false;
            }
        }

        /// <summary>
        /// Enables the axis tabs only when curves are selected, and shows the axes the selected
        /// curves share. An axis is shared when every curve has the same axis Index. Example: X
        /// indices 3 and 3 keep axis 3, while 3 and 5 clear the X selector. If any selected curve
        /// is an instance (UseStoredData true), the tabs are filled but then disabled.
        /// </summary>
        private void UpdateAxisTabs(DynamicsObjects dos)
        {
            if (CurveList.SelectedItems == null || CurveList.SelectedItems.Count == 0)
            {
                XAxisContent.IsEnabled = false;
                YAxisContent.IsEnabled = false;
                return;
            }
            XAxisContent.IsEnabled = true;
            YAxisContent.IsEnabled = true;
            IPlotAxis xAxis = null;
            IPlotAxis yAxis = null;
            bool first = true;
            bool hasInstance = false;
            foreach (var item in CurveList.SelectedItems)
            {
                ListBoxItem lvi = item as ListBoxItem;
                IPlotCurve curve = lvi.Content as IPlotCurve;
                if (curve.UseStoredData)
                    hasInstance = true;

                if (first)
                {
                    xAxis = curve.XAxis;
                    yAxis = curve.YAxis;
                    first = false;
                }
                else
                {
                    if (xAxis == null || curve.XAxis == null || xAxis.Index != curve.XAxis.Index)
                        xAxis = null;
                    if (yAxis == null || curve.YAxis == null || yAxis.Index != curve.YAxis.Index)
                        yAxis = null;
                }
            }
            if (xAxis == null)
                AxisXFuzzySearch.SelectedItem = null;
            else
            {
                foreach (var item in AxisXFuzzySearch.Items)
                {
                    AxisElement ax_el = item as AxisElement;
                    // The time entry matches an axis on the simulation wrapper; any other entry
                    // matches when its CustomObject is the axis's Object.
                    if ((ax_el.CustomObject == null && xAxis.Object.Type == SimulationWrapper.Type) || ax_el.CustomObject == xAxis.Object)
                    {
                        AxisXFuzzySearch.SelectedItem = ax_el;
                        break;
                    }
                }
            }
            if (yAxis == null)
                AxisYFuzzySearch.SelectedItem = null;
            else
            {
                foreach (var item in AxisYFuzzySearch.Items)
                {
                    AxisElement ax_el = item as AxisElement;
                    if ((ax_el.CustomObject == null && yAxis.Object.Type == SimulationWrapper.Type) || ax_el.CustomObject == yAxis.Object)
                    {
                        AxisYFuzzySearch.SelectedItem = ax_el;
                        break;
                    }
                }
            }

            // Sets the option radio buttons to the shared axes' call strings before any disabling
            // below.
            SelectCurrentTrack(xAxis, yAxis, dos);
            if (hasInstance)
            {
                XAxisContent.IsEnabled = false;
                YAxisContent.IsEnabled = false;
            }
        }

        /// <summary>
        /// Finds which kind of object each axis is bound to, using buffered rigid-body and
        /// constraint wrappers. The control for that kind receives the axis's call string, and
        /// every other control for the same axis gets an empty call string. With no axis, or an
        /// axis without an object, every control gets the empty string.
        /// </summary>
        private void SelectCurrentTrack(IPlotAxis xAxis, IPlotAxis yAxis, DynamicsObjects dos)
        {
            RigidBodyWrapper rw_x = null;
            ConstraintWrapper cw_x = null;
            if (xAxis != null && xAxis.Object != null)
            {
                rw_x = dos.GetBufferedRigidBodyWrapper(xAxis.Object);
                cw_x = dos.GetBufferedConstraintWrapper(xAxis.Object);
            }
            if (rw_x != null)
                AxisXRigidBodyControl.SelectRadioButton(xAxis.CallString);
            else
                AxisXRigidBodyControl.SelectRadioButton("");

            if (cw_x != null)
            {
                if (cw_x.CType == ConstraintWrapper.ConstraintType.HINGE)
                    AxisXHingeControl.SelectRadioButton(xAxis.CallString);
                else
                    AxisXHingeControl.SelectRadioButton("");
                if (cw_x.CType == ConstraintWrapper.ConstraintType.LOCK)
                    AxisXLockControl.SelectRadioButton(xAxis.CallString);
                else
                    AxisXLockControl.SelectRadioButton("");
                if (cw_x.CType == ConstraintWrapper.ConstraintType.PRISMATIC)
                    AxisXPrismaticControl.SelectRadioButton(xAxis.CallString);
                else
                    AxisXPrismaticControl.SelectRadioButton("");
                if (cw_x.CType == ConstraintWrapper.ConstraintType.CYLINDRICAL)
                    AxisXCylindricalControl.SelectRadioButton(xAxis.CallString);
                else
                    AxisXCylindricalControl.SelectRadioButton("");
                if (cw_x.CType == ConstraintWrapper.ConstraintType.BALL)
                    AxisXBallJointControl.SelectRadioButton(xAxis.CallString);
                else
                    AxisXBallJointControl.SelectRadioButton("");
                if (cw_x.CType == ConstraintWrapper.ConstraintType.DISTANCE)
                    AxisXSpringControl.SelectRadioButton(xAxis.CallString);
                else
                    AxisXSpringControl.SelectRadioButton("");
            }
            else
            {
                AxisXHingeControl.SelectRadioButton("");
                AxisXLockControl.SelectRadioButton("");
                AxisXPrismaticControl.SelectRadioButton("");
                AxisXCylindricalControl.SelectRadioButton("");
                AxisXBallJointControl.SelectRadioButton("");
                AxisXSpringControl.SelectRadioButton("");
            }

            RigidBodyWrapper rw_y = null;
            ConstraintWrapper cw_y = null;
            if (yAxis != null && yAxis.Object != null)
            {
                rw_y = dos.GetBufferedRigidBodyWrapper(yAxis.Object);
                cw_y = dos.GetBufferedConstraintWrapper(yAxis.Object);
            }
            if (rw_y != null)
                AxisYRigidBodyControl.SelectRadioButton(yAxis.CallString);
            else
                AxisYRigidBodyControl.SelectRadioButton("");

            if (cw_y != null)
            {
                if (cw_y.CType == ConstraintWrapper.ConstraintType.HINGE)
                    AxisYHingeControl.SelectRadioButton(yAxis.CallString);
                else
                    AxisYHingeControl.SelectRadioButton("");
                if (cw_y.CType == ConstraintWrapper.ConstraintType.LOCK)
                    AxisYLockControl.SelectRadioButton(yAxis.CallString);
                else
                    AxisYLockControl.SelectRadioButton("");
                if (cw_y.CType == ConstraintWrapper.ConstraintType.PRISMATIC)
                    AxisYPrismaticControl.SelectRadioButton(yAxis.CallString);
                else
                    AxisYPrismaticControl.SelectRadioButton("");
                if (cw_y.CType == ConstraintWrapper.ConstraintType.CYLINDRICAL)
                    AxisYCylindricalControl.SelectRadioButton(yAxis.CallString);
                else
                    AxisYCylindricalControl.SelectRadioButton("");
                if (cw_y.CType == ConstraintWrapper.ConstraintType.BALL)
                    AxisYBallJointControl.SelectRadioButton(yAxis.CallString);
                else
                    AxisYBallJointControl.SelectRadioButton("");
                if (cw_y.CType == ConstraintWrapper.ConstraintType.DISTANCE)
                    AxisYSpringControl.SelectRadioButton(yAxis.CallString);
                else
                    AxisYSpringControl.SelectRadioButton("");
            }
            else
            {
                AxisYHingeControl.SelectRadioButton("");
                AxisYLockControl.SelectRadioButton("");
                AxisYPrismaticControl.SelectRadioButton("");
                AxisYCylindricalControl.SelectRadioButton("");
                AxisYBallJointControl.SelectRadioButton("");
                AxisYSpringControl.SelectRadioButton("");
            }
        }

        /// <summary>
        /// Returns the name all the given curves share, or "" when the collection is empty or the
        /// names differ. Here `first` is true once a name has been taken. Example: ["A","A"] gives
        /// "A", and ["A","B"] gives "".
        /// </summary>
        private String NameFromCurves(ICollection<IPlotCurve> curves)
        {
            if (curves.Count == 0)
                return "";
            string name = "";
            bool first = false;
            foreach (var curve in curves)
            {
                if (!first)
                {
                    name = curve.Name;
                    first = true;
                }
                else
                {
                    if (name != curve.Name)
                        name = "";
                }
            }
            return name;
        }

        public void Update()
        {
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            // Refresh is only enabled while the active simulation is running.
            RefreshButton.IsEnabled = sim != null && sim.IsSimulating;
        }
        
        /// <summary>
        /// Creates a figure with one curve whose X axis is the simulation time stamp, then selects
        /// the figure and that curve. The name suffix is the number of figures before the new one
        /// is added, so with two existing figures the suffix is 2.
        /// </summary>
        private void NewFigureButton_Click(object sender, RoutedEventArgs e)
        {
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            if (sim == null)
                return;
            SpaceClaimUtils.ExecuteTask(Properties.Resources.CreateNewFigureText, new Task(() =>
            {
                DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(sim.Document);
                PlotWrapper plot = dos.Plot;
                IPlotFigure new_figure = plot.AddFigure(Properties.Resources.DefaultFigureName + plot.Figures.ToList().Count);
                IPlotCurve new_curve = plot.AddCurve(new_figure, SpaceClaimUtils.GetRandomColor());
                IPlotAxis new_axis = plot.GetOrCreateAxis(dos.SimWrapper, "Simulation.timeStamp");
                new_curve.XAxis = new_axis;
                SetFigures(plot.Figures.ToList());
                // Selecting the last figure fires FigureList_SelectionChanged, which rebuilds the
                // curves. The last CurveList entry is always a curve, because headers come before
                // their groups.
                FigureList.SelectedIndex = FigureList.Items.Count - 1;
                CurveList.SelectedIndex = CurveList.Items.Count - 1;
            }), false);
        }

        /// <summary>
        /// Adds a curve with a random colour and a time-stamp X axis to the selected figure. It
        /// then selects the last CurveList entry, which is the highest-Index curve of the last
        /// group shown.
        /// </summary>
        private void NewCurveButton_Click(object sender, RoutedEventArgs e)
        {
            IPlotFigure figure = FigureList.SelectedItem as IPlotFigure;
            if (figure == null)
                return;
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            if (sim == null)
                return;
            SpaceClaimUtils.ExecuteTask(Properties.Resources.CreateNewCurveText, new Task(() =>
            {
                DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(sim.Document);
                PlotWrapper plot = dos.Plot;
                IPlotCurve new_curve = plot.AddCurve(figure, SpaceClaimUtils.GetRandomColor());
                IPlotAxis new_axis = plot.GetOrCreateAxis(dos.SimWrapper, "Simulation.timeStamp");
                new_curve.XAxis = new_axis;
                UpdateCurves();
                CurveList.SelectedIndex = CurveList.Items.Count - 1;
            }), false);
        }

        /// <summary>
        /// Loads the objects now and queues a task that redraws the plots from them.
        /// </summary>
        private void Refresh_Click(object sender, RoutedEventArgs e)
        {
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            if (sim != null)
            {
                DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(sim.Document);
                SpaceClaimUtils.AppendTask(new Task(() =>
                {
                    sim.UpdatePlots(dos);
                }), false);
            }
        }
        /// <summary>
        /// Remembers the newly selected figure's id, or -1, and rebuilds its curves with the
        /// current curve ids. Ids from another figure match nothing, so no curve stays selected
        /// unless the figure has only one. The handler detaches itself while the rebuild sets
        /// FigureList.SelectedItem, so it does not re-enter.
        /// </summary>
        private void FigureList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            FigureList.SelectionChanged -= FigureList_SelectionChanged;
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            if (sim != null)
            {
                StructureUtils.LoadDynamicsObjects(sim.Document);
                IPlotFigure figure = FigureList.SelectedItem as IPlotFigure;
                if (figure == null)
                    m_selectedFigureId = -1;
                else
                    m_selectedFigureId = figure.Id;
                UpdateCurves();
            }
            FigureList.SelectionChanged += FigureList_SelectionChanged;
        }

        /// <summary>
        /// Mirrors a choice made in the figure search box into the figure list and rebuilds the
        /// curves.
        /// </summary>
        private void FigureFuzzySearch_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (FigureFuzzySearch.SelectedItem != null)
            {
                FigureList.SelectedItem = FigureFuzzySearch.SelectedItem;
                UpdateCurves();
            }
        }

        /// <summary>
        /// Reads the list box selection into m_selectedCurveIds and refreshes the tabs. Header
        /// items have string content and add nothing. If a Separator ended up selected, the whole
        /// selection is cleared; the handler is detached, so that clear does not re-enter.
        /// </summary>
        private void CurveList_SelectionChangedInternal()
        {
            CurveList.SelectionChanged -= CurveList_SelectionChanged;
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            if (sim != null)
            {
                bool axisSelectOpen = false;

                m_selectedCurveIds.Clear();
                List<Control> controls = new List<Control>();
                foreach (var item in CurveList.SelectedItems)
                {
                    ListBoxItem lvi = item as ListBoxItem;
                    if (lvi != null)
                    {
                        IPlotCurve curve = lvi.Content as IPlotCurve;
                        if (curve != null)
                        {
                            m_selectedCurveIds.Add(curve.Id);
                            if (curve.YAxis == null)
                                axisSelectOpen = true;
                        }
                    }
                    else
                    {
                        Control control = item as Control;
                        if (control != null)
                            controls.Add(control);
                    }
                    
                }
                if (controls.Count > 0)
                    CurveList.SelectedItems.Clear();
                DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(sim.Document);
                UpdateTabs(dos);
                if (axisSelectOpen)
                    OpenFuzzySearch();
            }
            CurveList.SelectionChanged += CurveList_SelectionChanged;
        }

        private void CurveList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CurveList_SelectionChangedInternal();
        }

        /// <summary>
        /// Mirrors a choice made in the curve search box into CurveList and rebuilds the curves.
        /// </summary>
        private void CurveFuzzySearch_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (CurveFuzzySearch.SelectedItem != null)
            {
                CurveList.SelectedItem = CurveFuzzySearch.SelectedItem;
                UpdateCurves();
            }
        }

        /// <summary>
        /// Hides all per-kind X controls, then shows the control for the kind of object selected,
        /// if any. The call string of that control's current radio button is applied to the
        /// selected curves. The time entry has no control and applies "timeStamp" directly;
        /// UpdateAxisFromRadioButton turns its null object into the simulation subject. A
        /// constraint whose wrapper can't be found leaves every control hidden.
        /// </summary>
        private void AxisXFuzzySearch_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            AxisElement element = AxisXFuzzySearch.SelectedItem as AxisElement;
            ResetXVisibility();
            if (element == null)
                return;
            if (element.CustomObject == null)
                UpdateAxisFromRadioButton("timeStamp", true);
            else if (element.CustomObject.Type == RigidBodyWrapper.Type)
            {
                AxisXRigidBodyControl.Visibility = Visibility.Visible;
                RadioButtonWithCallstring button = AxisXRigidBodyControl.GetRadioButton();
                if (button != null)
                    UpdateAxisFromRadioButton(button.Callstring, true);
            }
            else if (element.CustomObject.Type == ConstraintWrapper.Type)
            {
                ConstraintWrapper constraint = ConstraintWrapper.TryGetConstraintWrapper(element.CustomObject);
                if (constraint == null)
                    return;
                if (constraint.CType == ConstraintWrapper.ConstraintType.HINGE)
                {
                    AxisXHingeControl.Visibility = Visibility.Visible;
                    RadioButtonWithCallstring button = AxisXHingeControl.GetRadioButton();
                    if (button != null)
                        UpdateAxisFromRadioButton(button.Callstring, true);
                }
                else if (constraint.CType == ConstraintWrapper.ConstraintType.BALL)
                {
                    AxisXBallJointControl.Visibility = Visibility.Visible;
                    RadioButtonWithCallstring button = AxisXBallJointControl.GetRadioButton();
                    if (button != null)
                        UpdateAxisFromRadioButton(button.Callstring, true);
                }
                else if (constraint.CType == ConstraintWrapper.ConstraintType.CYLINDRICAL)
                {
                    AxisXCylindricalControl.Visibility = Visibility.Visible;
                    RadioButtonWithCallstring button = AxisXCylindricalControl.GetRadioButton();
                    if (button != null)
                        UpdateAxisFromRadioButton(button.Callstring, true);
                }
                else if (constraint.CType == ConstraintWrapper.ConstraintType.DISTANCE)
                {
                    AxisXSpringControl.Visibility = Visibility.Visible;
                    RadioButtonWithCallstring button = AxisXSpringControl.GetRadioButton();
                    if (button != null)
                        UpdateAxisFromRadioButton(button.Callstring, true);
                }
                else if (constraint.CType == ConstraintWrapper.ConstraintType.LOCK)
                {
                    AxisXLockControl.Visibility = Visibility.Visible;
                    RadioButtonWithCallstring button = AxisXLockControl.GetRadioButton();
                    if (button != null)
                        UpdateAxisFromRadioButton(button.Callstring, true);
                }
                else if (constraint.CType == ConstraintWrapper.ConstraintType.PRISMATIC)
                {
                    AxisXPrismaticControl.Visibility = Visibility.Visible;
                    RadioButtonWithCallstring button = AxisXPrismaticControl.GetRadioButton();
                    if (button != null)
                        UpdateAxisFromRadioButton(button.Callstring, true);
                }
            }
        }

        /// <summary>
        /// Does the same for the Y axis: hides all Y controls, shows the one matching the selected
        /// object's kind and applies its current call string.
        /// </summary>
        private void AxisYFuzzySearch_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            AxisElement element = AxisYFuzzySearch.SelectedItem as AxisElement;
            ResetYVisibility();
            if (element == null)
                return;
            if (element.CustomObject == null)
                UpdateAxisFromRadioButton("timeStamp", false);
            else if (element.CustomObject.Type == RigidBodyWrapper.Type)
            {
                AxisYRigidBodyControl.Visibility = Visibility.Visible;
                RadioButtonWithCallstring button = AxisYRigidBodyControl.GetRadioButton();
                if (button != null)
                    UpdateAxisFromRadioButton(button.Callstring, false);
            }
            else if (element.CustomObject.Type == ConstraintWrapper.Type)
            {
                ConstraintWrapper constraint = ConstraintWrapper.TryGetConstraintWrapper(element.CustomObject);
                if (constraint == null)
                    return;
                if (constraint.CType == ConstraintWrapper.ConstraintType.HINGE)
                {
                    AxisYHingeControl.Visibility = Visibility.Visible;
                    RadioButtonWithCallstring button = AxisYHingeControl.GetRadioButton();
                    if (button != null)
                        UpdateAxisFromRadioButton(button.Callstring, false);
                }
                else if (constraint.CType == ConstraintWrapper.ConstraintType.BALL)
                {
                    AxisYBallJointControl.Visibility = Visibility.Visible;
                    RadioButtonWithCallstring button = AxisYBallJointControl.GetRadioButton();
                    if (button != null)
                        UpdateAxisFromRadioButton(button.Callstring, false);
                }
                else if (constraint.CType == ConstraintWrapper.ConstraintType.CYLINDRICAL)
                {
                    AxisYCylindricalControl.Visibility = Visibility.Visible;
                    RadioButtonWithCallstring button = AxisYCylindricalControl.GetRadioButton();
                    if (button != null)
                        UpdateAxisFromRadioButton(button.Callstring, false);
                }
                else if (constraint.CType == ConstraintWrapper.ConstraintType.DISTANCE)
                {
                    AxisYSpringControl.Visibility = Visibility.Visible;
                    RadioButtonWithCallstring button = AxisYSpringControl.GetRadioButton();
                    if (button != null)
                        UpdateAxisFromRadioButton(button.Callstring, false);
                }
                else if (constraint.CType == ConstraintWrapper.ConstraintType.LOCK)
                {
                    AxisYLockControl.Visibility = Visibility.Visible;
                    RadioButtonWithCallstring button = AxisYLockControl.GetRadioButton();
                    if (button != null)
                        UpdateAxisFromRadioButton(button.Callstring, false);
                }
                else if (constraint.CType == ConstraintWrapper.ConstraintType.PRISMATIC)
                {
                    AxisYPrismaticControl.Visibility = Visibility.Visible;
                    RadioButtonWithCallstring button = AxisYPrismaticControl.GetRadioButton();
                    if (button != null)
                        UpdateAxisFromRadioButton(button.Callstring, false);
                }
            }
        }

        /// <summary>
        /// Two null axes count as the same, and one null axis does not. Equal Index is a match.
        /// Otherwise both axes must have the same master moniker and call string, or both must have
        /// no object. Example: axes 2 and 4 on the same body with the same call string count as the
        /// same.
        /// </summary>
        private bool IsSameAxis(IPlotAxis axisA, IPlotAxis axisB)
        {
            if (axisA == null || axisB == null)
                return (axisA == null && axisB == null);
            else if (axisA.Index == axisB.Index)
                return true;
            else if (axisA.Object == null || axisB.Object == null)
                return (axisA.Object == null && axisB.Object == null);
            else
                return (axisA.Object.Master.Moniker == axisB.Object.Master.Moniker && axisA.CallString == axisB.CallString);
        }

        /// <summary>
        /// Finds or creates the axis for a call string and assigns it to the selected curves. The
        /// subject is co if given, else the selected entry's object; the time entry's null object
        /// becomes the simulation subject. Selecting curves also sets the axis selectors, so this
        /// can run when nothing was edited. The change test means a task runs only when some
        /// template curve's axis differs. Instance curves are never changed.
        /// </summary>
        private void UpdateAxisFromRadioButton(string newCommand, bool xAxis, ICustomObject co = null)
        {
            if (m_ignoreUpdates)
                return;
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(sim.Document);
            PlotWrapper plot = dos.Plot;
            AxisElement element = null;

            ICustomObject subject = co;
            if (subject == null)
            {
                if (xAxis)
                    element = AxisXFuzzySearch.SelectedItem as AxisElement;
                else
                    element = AxisYFuzzySearch.SelectedItem as AxisElement;
                subject = element.CustomObject;
            }

            if (subject == null)
                subject = dos.SimWrapper.Subject;

            IPlotAxis axis = plot.GetOrCreateAxis(subject, newCommand);
            // The selected items are copied into a list, and the task iterates that copy.
            ICollection<object> selectedItems = new List<object>();
            bool change = false;
            foreach (object item in CurveList.SelectedItems)
            {
                selectedItems.Add(item);
                ListBoxItem lvi = item as ListBoxItem;
                IPlotCurve curve = lvi.Content as IPlotCurve;
                if (curve.UseStoredData)
                    continue;
                if (xAxis && !IsSameAxis(axis, curve.XAxis))
                    change = true;
                else if (!xAxis && !IsSameAxis(axis, curve.YAxis))
                    change = true;
            }
            if (change)
            {
                string commandName = xAxis ? Properties.Resources.ChangedPlotXAxis : Properties.Resources.ChangedPlotYAxis;
                SpaceClaimUtils.ExecuteTask(commandName, new Task(() =>
                {
                    foreach (var item in selectedItems)
                    {
                        ListBoxItem lvi = item as ListBoxItem;
                        IPlotCurve curve = lvi.Content as IPlotCurve;
                        if (curve == null)
                            continue;
                        if (curve.UseStoredData)
                            continue;
                        if (xAxis)
                            curve.XAxis = axis;
                        else
                            curve.YAxis = axis;
                    }
                }), false);
            }
        }

        /// <summary>
        /// An X option button was checked; its call string applies to the object chosen in the X
        /// selector.
        /// </summary>
        private void AxisX_RadioButtonChanged(object sender, RoutedEventArgs e)
        {
            RadioButtonWithCallstring radioButton = e.OriginalSource as RadioButtonWithCallstring;
            UpdateAxisFromRadioButton(radioButton.Callstring, true);
        }

        private void AxisY_RadioButtonChanged(object sender, RoutedEventArgs e)
        {
            RadioButtonWithCallstring radioButton = e.OriginalSource as RadioButtonWithCallstring;
            UpdateAxisFromRadioButton(radioButton.Callstring, false);
        }

        /// <summary>
        /// Simulation-level buttons always bind to the simulation subject, whatever the X selector
        /// shows.
        /// </summary>
        private void AxisX_SimulationRadioButtonChanged(object sender, RoutedEventArgs e)
        {
            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(SimulationController.ActiveSimulationOrNull.Document);
            RadioButtonWithCallstring radioButton = e.OriginalSource as RadioButtonWithCallstring;
            UpdateAxisFromRadioButton(radioButton.Callstring, true, dos.SimWrapper.Subject);
        }

        /// <summary>
        /// The same as the X case, for the Y axis.
        /// </summary>
        private void AxisY_SimulationRadioButtonChanged(object sender, RoutedEventArgs e)
        {
            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(SimulationController.ActiveSimulationOrNull.Document);
            RadioButtonWithCallstring radioButton = e.OriginalSource as RadioButtonWithCallstring;
            UpdateAxisFromRadioButton(radioButton.Callstring, false, dos.SimWrapper.Subject);
        }

        private void CurveOptionsNameBox_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        private void FigureOptionsNameBox_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        /// <summary>
        /// Writes the name box to every selected curve when at least one name differs. Empty text
        /// is never applied, so a box left empty for mixed names changes nothing. Example: curves
        /// "A" and "B" with the box set to "Speed" are both renamed "Speed". The curves are rebuilt
        /// so the list shows the new names.
        /// </summary>
        private void FinalizeCurveName()
        {
            if (CurveList.SelectedItems.Count != 0 && CurveOptionsNameBox.Text != "")
            {
                bool change = false;
                foreach (var item in CurveList.SelectedItems)
                {
                    ListBoxItem lvi = item as ListBoxItem;
                    IPlotCurve curve = lvi.Content as IPlotCurve;
                    change |= curve.Name != CurveOptionsNameBox.Text;
                }
                if (change)
                    SpaceClaimUtils.ExecuteTask(Properties.Resources.ChangedPlotName, new Task(() =>
                    {
                        foreach (var item in CurveList.SelectedItems)
                        {
                            ListBoxItem lvi = item as ListBoxItem;
                            IPlotCurve curve = lvi.Content as IPlotCurve;
                            curve.Name = CurveOptionsNameBox.Text;
                        }
                        UpdateCurves();
                    }), false);
            }
        }

        /// <summary>
        /// Escape discards the typed text by filling the box again from the selected curves.
        /// </summary>
        private void CancelCurveName()
        {
            UpdateOptionsTab();
        }

        private void CurveOptionsNameBox_LostFocus(object sender, RoutedEventArgs e)
        {
            FinalizeCurveName();
        }

        private void CurveOptionsNameBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
                FinalizeCurveName();
            else if (e.Key == Key.Escape)
                CancelCurveName();
        }

        /// <summary>
        /// Writes a non-empty, changed name to the selected figure. A full rebuild follows, so the
        /// figure list and search box show the new name.
        /// </summary>
        private void FinalizeFigureName()
        {
            if (FigureList.SelectedItem != null && FigureOptionsNameBox.Text != "")
            {
                IPlotFigure figure = FigureList.SelectedItem as IPlotFigure;
                if (figure.Name != FigureOptionsNameBox.Text)
                {
                    SpaceClaimUtils.ExecuteTask(Properties.Resources.ChangedPlotFigureName, new Task(() =>
                    {
                        figure.Name = FigureOptionsNameBox.Text;
                        UpdateAllComponents();
                    }), false);
                }
            }
        }

        /// <summary>
        /// Escape restores the box from the selected figure's stored name.
        /// </summary>
        private void CancelFigureName()
        {
            UpdateOptionsTab();
        }

        private void FigureOptionsNameBox_LostFocus(object sender, RoutedEventArgs e)
        {
            FinalizeFigureName();
        }

        private void FigureOptionsNameBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
                FinalizeFigureName();
            else if (e.Key == Key.Escape)
                CancelFigureName();
        }

        /// <summary>
        /// Runs only for user picks, because UpdateOptionsTab detaches it while setting the picker.
        /// If any selected curve has a different colour, all selected curves get the picked colour.
        /// Example: red and blue curves shown as black, with blue picked, both become blue.
        /// </summary>
        private void OptionsColorPicker_SelectedColorChanged(object sender, RoutedPropertyChangedEventArgs<System.Windows.Media.Color> e)
        {
            if (CurveList.SelectedItems.Count != 0)
            {
                bool change = false;
                foreach (var item in CurveList.SelectedItems)
                {
                    ListBoxItem lvi = item as ListBoxItem;
                    IPlotCurve curve = lvi.Content as IPlotCurve;
                    change |= curve.Color != StructureUtils.ToDrawingColor(CurveOptionsColorPicker.SelectedColor);
                }
                if (change)
                    SpaceClaimUtils.ExecuteTask(Properties.Resources.ChangedPlotColour, new Task(() =>
                    {
                        foreach (var item in CurveList.SelectedItems)
                        {
                            ListBoxItem lvi = item as ListBoxItem;
                            IPlotCurve curve = lvi.Content as IPlotCurve;
                            curve.Color = StructureUtils.ToDrawingColor(CurveOptionsColorPicker.SelectedColor);
                        }
                    }), false);
            }
        }

        /// <summary>
        /// Hides every per-kind X control, so the selection handler can show just the one that
        /// applies.
        /// </summary>
        private void ResetXVisibility()
        {
            AxisXRigidBodyControl.Visibility = Visibility.Hidden;
            AxisXHingeControl.Visibility = Visibility.Hidden;
            AxisXPrismaticControl.Visibility = Visibility.Hidden;
            AxisXCylindricalControl.Visibility = Visibility.Hidden;
            AxisXLockControl.Visibility = Visibility.Hidden;
            AxisXBallJointControl.Visibility = Visibility.Hidden;
            AxisXSpringControl.Visibility = Visibility.Hidden;
        }

        private void ResetYVisibility()
        {
            AxisYRigidBodyControl.Visibility = Visibility.Hidden;
            AxisYHingeControl.Visibility = Visibility.Hidden;
            AxisYPrismaticControl.Visibility = Visibility.Hidden;
            AxisYCylindricalControl.Visibility = Visibility.Hidden;
            AxisYLockControl.Visibility = Visibility.Hidden;
            AxisYBallJointControl.Visibility = Visibility.Hidden;
            AxisYSpringControl.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// One entry in the axis selectors: the object an axis can bind to, its icon and its
        /// display name. A null object marks the time entry.
        /// </summary>
        private class AxisElement
        {
            readonly ICustomObject m_cObj;
            readonly ImageSource m_image;
            readonly string m_name;

            public AxisElement(ICustomObject cObj, ImageSource image, string name)
            {
                m_cObj = cObj;
                m_image = image;
                m_name = name;
            }

            public ICustomObject CustomObject
            {
                get { return m_cObj; }
            }

            public ImageSource Image
            {
                get { return m_image; }
            }

            public string Name
            {
                get { return m_name; }
            }

            /// <summary>
            /// ToString returns the name, which is the text the selectors show for the entry.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Both add buttons load the same plus icon.
        /// </summary>
        public static ImageSource AddFigureImage { get { return SpaceClaimUtils.GetResourceImage("Plus.png", "plot/"); } }
        public static ImageSource AddCurveImage { get { return SpaceClaimUtils.GetResourceImage("Plus.png", "plot/"); } }

        /// <summary>
        /// Exposes the same collection the figure list and search are bound to, not a copy.
        /// </summary>
        public ObservableCollection<IPlotFigure> Figures
        {
            get
            {
                return m_figures;
            }
        }

        /// <summary>
        /// The search text matches when it appears in the figure's name or in any of its curves'
        /// names, using case-sensitive String.Contains. Example: "Vel" finds a figure named "Plot
        /// 1" that has a curve called "Velocity".
        /// </summary>
        public AutoCompleteFilterPredicate<object> FigureFilter
        {
            get
            {
                return (String searchText, object obj) => 
                {
                    return
                        ((obj as IPlotFigure).Name.Contains(searchText))
                     || ((obj as IPlotFigure).Curves.FindAll((IPlotCurve curve) => { return curve.Name.Contains(searchText); }).Count != 0);
                };
            }
        }
    }
}

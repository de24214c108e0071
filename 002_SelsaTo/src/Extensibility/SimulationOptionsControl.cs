/*
 * Options panel for the simulation add-in. It edits mesh tessellation settings, the default
 * simulation duration and frequency, the journal frequencies, the working directory and the solver
 * thread count. UpdateInputs fills every field from ApplicationValues and, when the active
 * document carries a simulation object, from that object's SimWrapper; it runs whenever the domain
 * combo box selection changes. Each text box is parsed when focus leaves it and rewritten in
 * formatted form, and the last accepted value comes back when input is rejected. Tessellation
 * edits go into m_tessSettings, the working directory goes straight into ApplicationValues, and
 * the thread count is pushed to AgX as soon as it is picked.
 */
#region Using directives

using SelsaTo.Extensibility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using agx;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Modeler;
using SpaceClaim.Api.V14.Extensibility;
using SelsaTo.Wrappers.V1;

#endregion Using directives

namespace SelsaTo.Extensibility
{
    public class SimulationOptionsControl : UserControl
    {
        /// <summary>
        /// The domain list holds "this document" only when the active document has a simulation
        /// object, and then that entry sits at index 0. Otherwise index 0 is the all-new-documents
        /// entry and ApplicationWideMeshSettings is true from the start.
        /// </summary>
        public SimulationOptionsControl()
        {
            InitializeComponent();

            var window = Window.ActiveWindow;
            if (window != null && window.Document != null)
            {
                var dynObjects = StructureUtils.LoadDynamicsObjects(window.Document);
                var simWrapper = dynObjects.SimWrapper;

                if (simWrapper != null)
                {
                    domainComboBox.Items.Add(Properties.Resources.ThisDocumentText);
                }
            }
            domainComboBox.Items.Add(Properties.Resources.AllNewDocumentsOptionsText);
            // Setting the selection raises SelectedIndexChanged, which runs UpdateInputs. The
            // fields are filled from stored values here; the thread count below is computed only
            // when none was stored.
            domainComboBox.SelectedIndex = 0;

            //Init number of threads
            if (m_numThreads <= 0)
            {
                // UpdateInputs has already set NumberOfThreads from ApplicationValues, so this
                // only runs when that stored count was zero or negative.
                CalculateNumberofThreads();
            }
            UpdateNumThreadsComboBox();

            // These subscriptions keep the debug view button's caption and enabled state in step
            // with the shared command, after the initial copy below.
            ModificationManager.SimulationViewCapsule.Command.TextChanged += DebugViewTextChanged;
            ModificationManager.SimulationViewCapsule.Updated += SimulationViewCapsule_Updated;

            //Button
            DebugViewButton.Text = ModificationManager.SimulationViewCapsule.Command.Text;
            DebugViewButton.Enabled = ModificationManager.SimulationViewCapsule.Command.IsEnabled;
        }

        /// <summary>
        /// Picks half the logical cores plus one, held between 1 and 4. For example, 8 cores give
        /// 8/2+1 = 5, which becomes 4; 2 cores give 2; 1 core gives 1.
        /// </summary>
        private void CalculateNumberofThreads()
        {
            int logicalCores = System.Environment.ProcessorCount;
            m_numThreads = PhysicsUtils.Clamp(logicalCores / 2 + 1, 1, 4);
        }

        /// <summary>
        /// Fills the list once with the strings "1" to the logical core count, so index i stands
        /// for i+1 threads. It then selects the current count.
        /// </summary>
        private void UpdateNumThreadsComboBox()
        {
            int logicalCores = System.Environment.ProcessorCount;

            if (m_numThreads <= 0)
            {
                CalculateNumberofThreads();
            }

            if (numThreadsComboBox.Items.Count == 0)
            {
                object[] items = new object[logicalCores];
                for (int i = 1; i <= logicalCores; ++i)
                {
                    items[i - 1] = i.ToString();
                }
                numThreadsComboBox.Items.AddRange(items);
            }

            // A count above the core count has no matching item, so the previous selection stays
            // in place. Setting SelectedIndex raises numThreadsComboBox_SelectedIndexChanged,
            // which sets NumberOfThreads again with the same value.
            if (m_numThreads <= logicalCores)
            {
                numThreadsComboBox.SelectedIndex = m_numThreads - 1;
            }
        }

        /// <summary>
        /// Loads every field for the selected domain. Tessellation comes from ApplicationValues
        /// when the all-new-documents entry is chosen, and otherwise from the document's
        /// SimWrapper. If the document entry is chosen but no SimWrapper exists, m_tessSettings
        /// keeps its previous contents.
        /// </summary>
        public void UpdateInputs()
        {
            if (ApplicationWideMeshSettings)
            {
                m_tessSettings = ApplicationValues.TessellationSettings.Clone();
                
            }
            var window = Window.ActiveWindow;
            bool hasDocumentLocalSimulationObject = false;
            if (window != null && window.Document != null)
            {
                var dynObjects = StructureUtils.LoadDynamicsObjects(window.Document);
                var simWrapper = dynObjects.SimWrapper;

                if (simWrapper != null)
                {
                    if (!ApplicationWideMeshSettings)
                    {
                        m_tessSettings = simWrapper.TessellationSettings.Clone();
                    }
                    CurrentJournalFrequency = simWrapper.JournalFrequency;
                    hasDocumentLocalSimulationObject = true;
                    
                    // A locked document keeps its current journal frequency, but that value is
                    // still shown in the box.
                    if (window.Document.IsLocked)
                    {
                        CurrentJournalFrequencyTextBox.Enabled = false;
                    }
                }
            }

            // With no document-local simulation object there is no per-document value to edit. The
            // box therefore shows the application default and stays read-only.
            if (!hasDocumentLocalSimulationObject)
            {
                CurrentJournalFrequency = ApplicationValues.JournalFrequency;
                CurrentJournalFrequencyTextBox.Enabled = false;
            }

            DefaultDuration = ApplicationValues.DefaultDuration;
            DefaultFrequency = ApplicationValues.DefaultFrequency;
            WorkingDirectory = ApplicationValues.WorkingDirectory;
            // This goes through the NumberOfThreads setter, so it also refreshes the thread combo
            // box and may call agxSWIG.setNumThreads.
            NumberOfThreads = ApplicationValues.NumberOfThreads;
            DefaultJournalFrequency = ApplicationValues.JournalFrequency;

            // CheckedChanged fires only if this value differs from the current state, and that
            // handler is what enables or disables the deviation fields. The designer starts the
            // box checked with those fields disabled, which keeps the two consistent when the
            // stored flag is also true.
            UseGraphicsTessellationCheckBox.Checked = m_tessSettings.UseGraphicsTessellation;

            SurfaceDeviationTextBox.Text = UnitHelper.Length.Format(m_tessSettings.SurfaceDeviation);
            AngleDeviationTextBox.Text = UnitHelper.Angle.Format(m_tessSettings.AngleDeviation);
            MaxAspectRatioTextBox.Text = m_tessSettings.MaxAspectRatio.ToString();
            MaxEdgeLengthTextBox.Text = UnitHelper.Length.Format(m_tessSettings.MaxEdgeLength);
            MaxVerticesTextBox.Text = m_tessSettings.MaxVertices.ToString();
            MaxFacesTextBox.Text = m_tessSettings.MaxFaces.ToString();
        }

        private void SimulationViewCapsule_Updated(object sender, EventArgs e)
        {
            DebugViewButton.Enabled = ModificationManager.SimulationViewCapsule.Command.IsEnabled;
        }

        private void SimulationOptionsControl_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared parser for the double-valued tessellation fields. If the text parses with the
        /// given unit inside the interval, the value is stored through the ref. In every case the
        /// box is rewritten from the resulting value, which both normalizes accepted text and
        /// reverts rejected text.
        /// </summary>
        private void ParseTextBox(ref double value, System.Windows.Forms.TextBox tb, INumericPresentation unit, PhysicsUtils.Interval interval)
        {
            double tmp = 0.0;
            if (UnitHelper.TryParse(tb.Text, unit, out tmp, interval))
            {
                value = tmp;
            }
            tb.Text = unit.Format(value);
        }


        //Mesh Tessellation
        private void ParseSurfaceDeviation()
        {
            ParseTextBox(ref m_tessSettings.SurfaceDeviation, this.SurfaceDeviationTextBox, UnitHelper.Length, PhysicsUtils.DeviationInterval);
        }

        private void ParseAngleDeviation()
        {
            ParseTextBox(ref m_tessSettings.AngleDeviation, this.AngleDeviationTextBox, UnitHelper.Angle, PhysicsUtils.DeviationInterval);
        }

        private void ParseMaxAspectRatio()
        {
            ParseTextBox(ref m_tessSettings.MaxAspectRatio, this.MaxAspectRatioTextBox, MeasurementUnit.System, PhysicsUtils.AspectRatioInterval);
        }

        private void ParseMaxEdgeLength()
        {
            ParseTextBox(ref m_tessSettings.MaxEdgeLength, this.MaxEdgeLengthTextBox, UnitHelper.Length, PhysicsUtils.LengthInterval);
        }

        /// <summary>
        /// An empty path changes nothing. A path to a missing directory shows an error and keeps
        /// the stored directory. An existing path is stored, and a notice appears only when it
        /// differs from the previous one. The text box is always reset to the stored directory
        /// afterwards.
        /// </summary>
        private void ParseAndSetNewWorkingDirectory(string newPath)
        {
            string path = newPath;
            bool changed = false;

            if (path.Length > 0)
            {
                if (System.IO.Directory.Exists(path))
                {
                    if (ApplicationValues.WorkingDirectory != path)
                    {
                        changed = true;
                    }
                    ApplicationValues.WorkingDirectory = path;
                }
                else
                {
                    string msg = string.Format(Properties.Resources.SpecifiedDirectoryDoesNotExistText, path);

                    Logger.ShowErrorPopup(null, msg,
                        Properties.Resources.DynamicsForSpaceClaimText);
                }

            }

            // This undoes rejected or empty input in the box.
            WorkingDirectoryTextBox.Text = ApplicationValues.WorkingDirectory;

            // The change notice reuses the error-popup helper with an informational message.
            if (changed)
            {
                string info = string.Format(Properties.Resources.ChangedWorkingDirectoryInformationText, ApplicationValues.WorkingDirectory);

                Logger.ShowErrorPopup(null, info,
                    Properties.Resources.DynamicsForSpaceClaimText);
            }
        }

        private void ShowBrowseWorkingDirectoryButton_Click(object sender, EventArgs e)
        {
            // The dialog's result is not checked. Only a non-empty SelectedPath is applied, and it
            // still goes through the existence check.
            WorkingDirectoryBrowserDialog.ShowDialog();
            string path = WorkingDirectoryBrowserDialog.SelectedPath;

            if (path.Length > 0)
            {
                WorkingDirectoryTextBox.Text = path;
                ParseAndSetNewWorkingDirectory(WorkingDirectoryTextBox.Text);
            }
        }

        private void ResetPlugin_Click(object sender, EventArgs e)
        {
            // The working directory is set first, through the same validation and popups, before
            // the other application values are reset. UpdateInputs then reloads every field from
            // the reset values.
            ParseAndSetNewWorkingDirectory(ApplicationValues.GetDefaultWorkingDirectory());
            ApplicationValues.ResetValues();
            UpdateInputs();
        }

        /// <summary>
        /// Graphics tessellation makes the four deviation and size limits irrelevant, so their
        /// labels and boxes are disabled while it is on. Max vertices and max faces stay editable
        /// either way.
        /// </summary>
        private void UseGraphicsTessellationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (UseGraphicsTessellationCheckBox.Checked)
            {
                m_tessSettings.UseGraphicsTessellation = true;
                SurfaceDeviationLabel.Enabled = false;
                SurfaceDeviationTextBox.Enabled = false;

                AngleDeviationLabel.Enabled = false;
                AngleDeviationTextBox.Enabled = false;

                MaxAspectRatioLabel.Enabled = false;
                MaxAspectRatioTextBox.Enabled = false;

                MaxEdgeLengthLabel.Enabled = false;
                MaxEdgeLengthTextBox.Enabled = false;
            }
            else
            {
                m_tessSettings.UseGraphicsTessellation = false;
                SurfaceDeviationLabel.Enabled = true;
                SurfaceDeviationTextBox.Enabled = true;

                AngleDeviationLabel.Enabled = true;
                AngleDeviationTextBox.Enabled = true;

                MaxAspectRatioLabel.Enabled = true;
                MaxAspectRatioTextBox.Enabled = true;

                MaxEdgeLengthLabel.Enabled = true;
                MaxEdgeLengthTextBox.Enabled = true;
            }
        }

        private void numThreadsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list index maps to a thread count, so index 0 means 1 thread.
            NumberOfThreads = numThreadsComboBox.SelectedIndex + 1;
        }

        //Member variables
        private TessellationSettings m_tessSettings = TessellationSettings.DefaultSettings.Clone();
        /// <summary>
        /// These starting values are replaced when the constructor's domain selection runs
        /// UpdateInputs.
        /// </summary>
        private double m_defaultDuration = 10.0;
        private double m_defaultFrequency = 300.0;
        private double m_defaultJournalFrequency = 300.0;
        /// <summary>
        /// This stays at -1 only until UpdateInputs assigns either the document's frequency or the
        /// application default.
        /// </summary>
        private double m_currentJournalFrequency = -1.0;

        //Properties
        public bool ApplicationWideMeshSettings
        {
            get
            {
                // This compares the selected item with the resource text rather than an index,
                // because the index of this entry is 0 or 1 depending on whether the document has
                // a simulation object.
                return (string)domainComboBox.SelectedItem == Properties.Resources.AllNewDocumentsOptionsText;
            }
        }

        public TessellationSettings TessellationSettings
        {
            get
            {
                return m_tessSettings;
            }
        }

        public double DefaultDuration
        {
            get
            {
                return m_defaultDuration;
            }
            set
            {
                m_defaultDuration = value;
                DefaultDurationTextBox.Text = UnitHelper.Time.Format(m_defaultDuration);
            }
        }

        /// <summary>
        /// A value of zero or below means no count has been chosen yet, and
        /// UpdateNumThreadsComboBox computes one in that case.
        /// </summary>
        private int m_numThreads;
        public int NumberOfThreads
        {
            get { return m_numThreads; }
            set
            {
                m_numThreads = value;
                UpdateNumThreadsComboBox();

                // AgX is called only when its current thread count differs. The log line reports
                // the count AgX returns after the call.
                if ((uint)agxSWIG.getNumThreads() != m_numThreads)
                {
                    agxSWIG.setNumThreads((uint)m_numThreads);
                    Logger.Info(null, "Telling AgX to use {0} threads", agxSWIG.getNumThreads());
                }
            }
        }


        public double DefaultFrequency
        {
            get
            {
                return m_defaultFrequency;
            }
            set
            {
                m_defaultFrequency = value;
                DefaultFrequencyTextBox.Text = UnitHelper.Frequency.Format(m_defaultFrequency);
            }
        }

        public double DefaultJournalFrequency
        {
            get
            {
                return m_defaultJournalFrequency;
            }
            set
            {
                m_defaultJournalFrequency = value;
                JournalFrequencyTextBox.Text = UnitHelper.Frequency.Format(m_defaultJournalFrequency);
            }
        }

        public double CurrentJournalFrequency
        {
            get
            {
                return m_currentJournalFrequency;
            }
            set
            {
                m_currentJournalFrequency = value;
                CurrentJournalFrequencyTextBox.Text = UnitHelper.Frequency.Format(m_currentJournalFrequency);
            }
        }

        public string WorkingDirectory
        {
            get
            {
                return WorkingDirectoryTextBox.Text;
            }
            set
            {
                WorkingDirectoryTextBox.Text = value;
            }
        }

        /// <summary>
        /// Parses every text box at once so that the fields and properties match the current text,
        /// even for a box that still has focus and has not raised Leave. The current-document
        /// journal frequency is left out here, and so is the thread count, which the combo box
        /// applies as soon as it is picked.
        /// </summary>
        public void ParseAndUpdateAllOptions()
        {
            ParseAngleDeviation();
            ParseSurfaceDeviation();
            ParseMaxAspectRatio();
            ParseMaxEdgeLength();
            ParseMaxFaces();
            ParseMaxVertices();

            // Duration is parsed before frequency, so ParseDuration receives the reciprocal of the
            // frequency stored before this pass.
            ParseDuration();
            ParseFrequency();
            ParseDefaultJournalFrequency();

            ParseAndSetNewWorkingDirectory(WorkingDirectoryTextBox.Text);

            
        }

        /// <summary>
        /// Accepts any unsigned 32-bit integer. Negative, fractional or oversized text fails
        /// TryParse and is replaced by the stored count, while accepted text is left as typed.
        /// </summary>
        private void ParseMaxVertices()
        {
            UInt32 tmp = 0;
            if (UInt32.TryParse(MaxVerticesTextBox.Text, out tmp))
            {
                m_tessSettings.MaxVertices = tmp;
            }
            else
            {
                MaxVerticesTextBox.Text = m_tessSettings.MaxVertices.ToString();
            }
        }

        private void ParseMaxFaces()
        {
            UInt32 tmp = 0;
            if (UInt32.TryParse(MaxFacesTextBox.Text, out tmp))
            {
                m_tessSettings.MaxFaces = tmp;
            }
            else
            {
                MaxFacesTextBox.Text = m_tessSettings.MaxFaces.ToString();
            }
        }

        private void DebugViewButton_Click(object sender, EventArgs e)
        {
            ModificationManager.SimulationViewCapsule.Command.Execute();
        }

        private void DebugViewTextChanged(object sender, CommandTextChangedEventArgs e)
        {
            DebugViewButton.Text = ModificationManager.SimulationViewCapsule.Command.Text;
        }
        /// <summary>
        /// The second argument is one time step at the default frequency. At 300 Hz it is 1/300 s,
        /// about 0.0033 s. A result of zero or below is rejected and the previous duration is shown
        /// again.
        /// </summary>
        private void ParseDuration()
        {
            double tmpDuration = ConversionUtils.parseDuration(DefaultDurationTextBox.Text, 1.0 / m_defaultFrequency);

            // This writes the field directly, and the next line formats the text box itself.
            if (tmpDuration > 0.0)
                m_defaultDuration = tmpDuration;

            DefaultDurationTextBox.Text = UnitHelper.Time.Format(m_defaultDuration);
        }

        private void ParseFrequency()
        {
            double tmpFrequency = ConversionUtils.parseFrequency(DefaultFrequencyTextBox.Text);

            // The DefaultFrequency setter already reformats the box. A result of zero or below
            // keeps the old frequency, and the following line shows it again.
            if (tmpFrequency > 0.0)
                DefaultFrequency = tmpFrequency;

            DefaultFrequencyTextBox.Text = UnitHelper.Frequency.Format(DefaultFrequency);
        }

        private void ParseDefaultJournalFrequency()
        {
            double tmpFrequency = ConversionUtils.parseFrequency(JournalFrequencyTextBox.Text);

            if (tmpFrequency > 0.0)
                DefaultJournalFrequency = tmpFrequency;

            JournalFrequencyTextBox.Text = UnitHelper.Frequency.Format(DefaultJournalFrequency);
        }

        private void ParseCurrentJournalFrequency()
        {
            double tmpFrequency = ConversionUtils.parseFrequency(CurrentJournalFrequencyTextBox.Text);

            if (tmpFrequency > 0.0)
                CurrentJournalFrequency = tmpFrequency;

            CurrentJournalFrequencyTextBox.Text = UnitHelper.Frequency.Format(CurrentJournalFrequency);
        }

        private void SurfaceDeviationText_Leave(object sender, EventArgs e)
        {
            ParseSurfaceDeviation();
        }

        private void AngleDeviationText_Leave(object sender, EventArgs e)
        {
            ParseAngleDeviation();
        }

        private void MaxAspectRatioTextBox_Leave(object sender, EventArgs e)
        {
            ParseMaxAspectRatio();
        }

        private void MaxEdgeLengthTextBox_Leave(object sender, EventArgs e)
        {
            ParseMaxEdgeLength();
        }

        private void MaxVerticesTextBox_Leave(object sender, EventArgs e)
        {
            ParseMaxVertices();
        }

        private void MaxFacesTextBox_Leave(object sender, EventArgs e)
        {
            ParseMaxFaces();
        }

        private void DefaultFrequencyTextBox_Leave(object sender, EventArgs e)
        {
            ParseFrequency();
        }

        private void DefaultDurationTextBox_Leave(object sender, EventArgs e)
        {
            ParseDuration();
        }

        private void WorkingDirectoryTextBox_Leave(object sender, EventArgs e)
        {
            ParseAndSetNewWorkingDirectory(WorkingDirectoryTextBox.Text);
        }

        private void JournalFrequencyTextBox_Leave(object sender, EventArgs e)
        {
            ParseDefaultJournalFrequency();
        }

        private void CurrentJournalFrequencyTextBox_Leave(object sender, EventArgs e)
        {
            // A disabled box means there is no editable per-document value, either because no
            // simulation object exists or because the document is locked, so its text is not
            // parsed.
            if (CurrentJournalFrequencyTextBox.Enabled)
            {
                ParseCurrentJournalFrequency();
            }
        }

        private void domainComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateInputs();
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            HelpUtils.ShowHelpFile("Add-In Options", "");
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout. The four tessellation limit fields start disabled to match the
        /// checkbox starting checked. The domain and thread combo boxes start empty and are filled
        /// by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SurfaceDeviationLabel = new System.Windows.Forms.Label();
            this.SurfaceDeviationTextBox = new System.Windows.Forms.TextBox();
            this.AngleDeviationLabel = new System.Windows.Forms.Label();
            this.AngleDeviationTextBox = new System.Windows.Forms.TextBox();
            this.MaxVerticesTextBox = new System.Windows.Forms.TextBox();
            this.MaxVerticesLabel = new System.Windows.Forms.Label();
            this.MaxFacesTextBox = new System.Windows.Forms.TextBox();
            this.MaxFacesLabel = new System.Windows.Forms.Label();
            this.DebugViewButton = new System.Windows.Forms.Button();
            this.defaultDurationLabel = new System.Windows.Forms.Label();
            this.frequencyLabel = new System.Windows.Forms.Label();
            this.simulationLabel = new System.Windows.Forms.Label();
            this.DefaultDurationTextBox = new System.Windows.Forms.TextBox();
            this.DefaultFrequencyTextBox = new System.Windows.Forms.TextBox();
            this.WorkingDirectoryTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ShowBrowseWorkingDirectoryButton = new System.Windows.Forms.Button();
            this.WorkingDirectoryBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.ResetPlugin = new System.Windows.Forms.Button();
            this.MaxEdgeLengthTextBox = new System.Windows.Forms.TextBox();
            this.MaxEdgeLengthLabel = new System.Windows.Forms.Label();
            this.MaxAspectRatioTextBox = new System.Windows.Forms.TextBox();
            this.MaxAspectRatioLabel = new System.Windows.Forms.Label();
            this.UseGraphicsTessellationCheckBox = new System.Windows.Forms.CheckBox();
            this.numThreadsLabel = new System.Windows.Forms.Label();
            this.numThreadsComboBox = new System.Windows.Forms.ComboBox();
            this.MeshTesselationGroup = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.domainComboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.JournalFrequencyTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CurrentJournalFrequencyTextBox = new System.Windows.Forms.TextBox();
            this.helpButton = new System.Windows.Forms.Button();
            this.MeshTesselationGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // SurfaceDeviationLabel
            // 
            this.SurfaceDeviationLabel.AutoSize = true;
            this.SurfaceDeviationLabel.Enabled = false;
            this.SurfaceDeviationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.SurfaceDeviationLabel.Location = new System.Drawing.Point(11, 73);
            this.SurfaceDeviationLabel.Name = "SurfaceDeviationLabel";
            this.SurfaceDeviationLabel.Size = new System.Drawing.Size(95, 13);
            this.SurfaceDeviationLabel.TabIndex = 0;
            this.SurfaceDeviationLabel.Text = Properties.Resources.SurfaceDeviationText + ":";
            // 
            // SurfaceDeviationTextBox
            // 
            this.SurfaceDeviationTextBox.Enabled = false;
            this.SurfaceDeviationTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.SurfaceDeviationTextBox.Location = new System.Drawing.Point(134, 70);
            this.SurfaceDeviationTextBox.Name = "SurfaceDeviationTextBox";
            this.SurfaceDeviationTextBox.Size = new System.Drawing.Size(100, 20);
            this.SurfaceDeviationTextBox.TabIndex = 3;
            this.SurfaceDeviationTextBox.Leave += new System.EventHandler(this.SurfaceDeviationText_Leave);
            // 
            // AngleDeviationLabel
            // 
            this.AngleDeviationLabel.AutoSize = true;
            this.AngleDeviationLabel.Enabled = false;
            this.AngleDeviationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.AngleDeviationLabel.Location = new System.Drawing.Point(11, 101);
            this.AngleDeviationLabel.Name = "AngleDeviationLabel";
            this.AngleDeviationLabel.Size = new System.Drawing.Size(85, 13);
            this.AngleDeviationLabel.TabIndex = 0;
            this.AngleDeviationLabel.Text = Properties.Resources.AngleDeviationText + ":";
            // 
            // AngleDeviationTextBox
            // 
            this.AngleDeviationTextBox.Enabled = false;
            this.AngleDeviationTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.AngleDeviationTextBox.Location = new System.Drawing.Point(134, 98);
            this.AngleDeviationTextBox.Name = "AngleDeviationTextBox";
            this.AngleDeviationTextBox.Size = new System.Drawing.Size(100, 20);
            this.AngleDeviationTextBox.TabIndex = 4;
            this.AngleDeviationTextBox.Leave += new System.EventHandler(this.AngleDeviationText_Leave);
            // 
            // MaxVerticesTextBox
            // 
            this.MaxVerticesTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.MaxVerticesTextBox.Location = new System.Drawing.Point(135, 182);
            this.MaxVerticesTextBox.Name = "MaxVerticesTextBox";
            this.MaxVerticesTextBox.Size = new System.Drawing.Size(100, 20);
            this.MaxVerticesTextBox.TabIndex = 7;
            this.MaxVerticesTextBox.Leave += new System.EventHandler(this.MaxVerticesTextBox_Leave);
            // 
            // MaxVerticesLabel
            // 
            this.MaxVerticesLabel.AutoSize = true;
            this.MaxVerticesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.MaxVerticesLabel.Location = new System.Drawing.Point(12, 185);
            this.MaxVerticesLabel.Name = "MaxVerticesLabel";
            this.MaxVerticesLabel.Size = new System.Drawing.Size(120, 13);
            this.MaxVerticesLabel.TabIndex = 0;
            this.MaxVerticesLabel.Text = Properties.Resources.SimulationOptionsTesselationMaxVerticesText + ":";
            // 
            // MaxFacesTextBox
            // 
            this.MaxFacesTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.MaxFacesTextBox.Location = new System.Drawing.Point(135, 211);
            this.MaxFacesTextBox.Name = "MaxFacesTextBox";
            this.MaxFacesTextBox.Size = new System.Drawing.Size(100, 20);
            this.MaxFacesTextBox.TabIndex = 8;
            this.MaxFacesTextBox.Leave += new System.EventHandler(this.MaxFacesTextBox_Leave);
            // 
            // MaxFacesLabel
            // 
            this.MaxFacesLabel.AutoSize = true;
            this.MaxFacesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.MaxFacesLabel.Location = new System.Drawing.Point(12, 214);
            this.MaxFacesLabel.Name = "MaxFacesLabel";
            this.MaxFacesLabel.Size = new System.Drawing.Size(109, 13);
            this.MaxFacesLabel.TabIndex = 0;
            this.MaxFacesLabel.Text = Properties.Resources.SimulationOptionsTesselationMaxFacesText + ":";
            // 
            // DebugViewButton
            // 
            this.DebugViewButton.Location = new System.Drawing.Point(19, 490);
            this.DebugViewButton.Name = "DebugViewButton";
            this.DebugViewButton.Size = new System.Drawing.Size(126, 23);
            this.DebugViewButton.TabIndex = 16;
            this.DebugViewButton.Text = Properties.Resources.SimulationOptionsOpenSimulationText;
            this.DebugViewButton.UseVisualStyleBackColor = true;
            this.DebugViewButton.Click += new System.EventHandler(this.DebugViewButton_Click);
            // 
            // defaultDurationLabel
            // 
            this.defaultDurationLabel.AutoSize = true;
            this.defaultDurationLabel.Location = new System.Drawing.Point(16, 317);
            this.defaultDurationLabel.Name = "defaultDurationLabel";
            this.defaultDurationLabel.Size = new System.Drawing.Size(87, 13);
            this.defaultDurationLabel.TabIndex = 0;
            this.defaultDurationLabel.Text = Properties.Resources.SimulationOptionsDefaultDurationText + ":";
            // 
            // frequencyLabel
            // 
            this.frequencyLabel.AutoSize = true;
            this.frequencyLabel.Location = new System.Drawing.Point(16, 289);
            this.frequencyLabel.Name = "frequencyLabel";
            this.frequencyLabel.Size = new System.Drawing.Size(97, 13);
            this.frequencyLabel.TabIndex = 0;
            this.frequencyLabel.Text = Properties.Resources.SimulationOptionsDefaultFrequencyText + ":";
            // 
            // simulationLabel
            // 
            this.simulationLabel.AutoSize = true;
            this.simulationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.simulationLabel.Location = new System.Drawing.Point(14, 259);
            this.simulationLabel.Name = "simulationLabel";
            this.simulationLabel.Size = new System.Drawing.Size(65, 13);
            this.simulationLabel.TabIndex = 0;
            this.simulationLabel.Text = Properties.Resources.SimulationGroupText;
            // 
            // DefaultDurationTextBox
            // 
            this.DefaultDurationTextBox.Location = new System.Drawing.Point(137, 314);
            this.DefaultDurationTextBox.Name = "DefaultDurationTextBox";
            this.DefaultDurationTextBox.Size = new System.Drawing.Size(100, 20);
            this.DefaultDurationTextBox.TabIndex = 10;
            this.DefaultDurationTextBox.Leave += new System.EventHandler(this.DefaultDurationTextBox_Leave);
            // 
            // DefaultFrequencyTextBox
            // 
            this.DefaultFrequencyTextBox.Location = new System.Drawing.Point(137, 286);
            this.DefaultFrequencyTextBox.Name = "DefaultFrequencyTextBox";
            this.DefaultFrequencyTextBox.Size = new System.Drawing.Size(100, 20);
            this.DefaultFrequencyTextBox.TabIndex = 9;
            this.DefaultFrequencyTextBox.Leave += new System.EventHandler(this.DefaultFrequencyTextBox_Leave);
            // 
            // WorkingDirectoryTextBox
            // 
            this.WorkingDirectoryTextBox.Location = new System.Drawing.Point(139, 342);
            this.WorkingDirectoryTextBox.Name = "WorkingDirectoryTextBox";
            this.WorkingDirectoryTextBox.Size = new System.Drawing.Size(239, 20);
            this.WorkingDirectoryTextBox.TabIndex = 11;
            this.WorkingDirectoryTextBox.Leave += new System.EventHandler(this.WorkingDirectoryTextBox_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 345);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = Properties.Resources.SimulationOptionsWorkingDirectoryText + ":";
            // 
            // ShowBrowseWorkingDirectoryButton
            // 
            this.ShowBrowseWorkingDirectoryButton.Location = new System.Drawing.Point(384, 342);
            this.ShowBrowseWorkingDirectoryButton.Name = "ShowBrowseWorkingDirectoryButton";
            this.ShowBrowseWorkingDirectoryButton.Size = new System.Drawing.Size(31, 20);
            this.ShowBrowseWorkingDirectoryButton.TabIndex = 12;
            this.ShowBrowseWorkingDirectoryButton.Text = "...";
            this.ShowBrowseWorkingDirectoryButton.UseVisualStyleBackColor = true;
            this.ShowBrowseWorkingDirectoryButton.Click += new System.EventHandler(this.ShowBrowseWorkingDirectoryButton_Click);
            // 
            // WorkingDirectoryBrowserDialog
            // 
            this.WorkingDirectoryBrowserDialog.Description = Properties.Resources.SimulationOptionsWorkingDirectoryBrowserDialogText;
            // 
            // ResetPlugin
            // 
            this.ResetPlugin.Location = new System.Drawing.Point(151, 490);
            this.ResetPlugin.Name = "ResetPlugin";
            this.ResetPlugin.Size = new System.Drawing.Size(128, 23);
            this.ResetPlugin.TabIndex = 17;
            this.ResetPlugin.Text = Properties.Resources.SimulationOptionsResetOptionsButtonText;
            this.ResetPlugin.UseVisualStyleBackColor = true;
            this.ResetPlugin.Click += new System.EventHandler(this.ResetPlugin_Click);
            // 
            // MaxEdgeLengthTextBox
            // 
            this.MaxEdgeLengthTextBox.Enabled = false;
            this.MaxEdgeLengthTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.MaxEdgeLengthTextBox.Location = new System.Drawing.Point(135, 154);
            this.MaxEdgeLengthTextBox.Name = "MaxEdgeLengthTextBox";
            this.MaxEdgeLengthTextBox.Size = new System.Drawing.Size(100, 20);
            this.MaxEdgeLengthTextBox.TabIndex = 6;
            this.MaxEdgeLengthTextBox.Leave += new System.EventHandler(this.MaxEdgeLengthTextBox_Leave);
            // 
            // MaxEdgeLengthLabel
            // 
            this.MaxEdgeLengthLabel.AutoSize = true;
            this.MaxEdgeLengthLabel.Enabled = false;
            this.MaxEdgeLengthLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.MaxEdgeLengthLabel.Location = new System.Drawing.Point(12, 157);
            this.MaxEdgeLengthLabel.Name = "MaxEdgeLengthLabel";
            this.MaxEdgeLengthLabel.Size = new System.Drawing.Size(94, 13);
            this.MaxEdgeLengthLabel.TabIndex = 0;
            this.MaxEdgeLengthLabel.Text = Properties.Resources.SimulationOptionsTesselationMaxEdgeLengthText + ":";
            // 
            // MaxAspectRatioTextBox
            // 
            this.MaxAspectRatioTextBox.Enabled = false;
            this.MaxAspectRatioTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.MaxAspectRatioTextBox.Location = new System.Drawing.Point(135, 126);
            this.MaxAspectRatioTextBox.Name = "MaxAspectRatioTextBox";
            this.MaxAspectRatioTextBox.Size = new System.Drawing.Size(100, 20);
            this.MaxAspectRatioTextBox.TabIndex = 5;
            this.MaxAspectRatioTextBox.Leave += new System.EventHandler(this.MaxAspectRatioTextBox_Leave);
            // 
            // MaxAspectRatioLabel
            // 
            this.MaxAspectRatioLabel.AutoSize = true;
            this.MaxAspectRatioLabel.Enabled = false;
            this.MaxAspectRatioLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.MaxAspectRatioLabel.Location = new System.Drawing.Point(12, 129);
            this.MaxAspectRatioLabel.Name = "MaxAspectRatioLabel";
            this.MaxAspectRatioLabel.Size = new System.Drawing.Size(94, 13);
            this.MaxAspectRatioLabel.TabIndex = 0;
            this.MaxAspectRatioLabel.Text = Properties.Resources.SimulationOptionsTesselationMaxAspectRatioText + ":";
            // 
            // UseGraphicsTessellationCheckBox
            // 
            this.UseGraphicsTessellationCheckBox.AutoSize = true;
            this.UseGraphicsTessellationCheckBox.Checked = true;
            this.UseGraphicsTessellationCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.UseGraphicsTessellationCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.UseGraphicsTessellationCheckBox.Location = new System.Drawing.Point(14, 47);
            this.UseGraphicsTessellationCheckBox.Name = "UseGraphicsTessellationCheckBox";
            this.UseGraphicsTessellationCheckBox.Size = new System.Drawing.Size(147, 17);
            this.UseGraphicsTessellationCheckBox.TabIndex = 2;
            this.UseGraphicsTessellationCheckBox.Text = Properties.Resources.SimulationOptionsTesselationUseGraphicsText;
            this.UseGraphicsTessellationCheckBox.UseVisualStyleBackColor = true;
            this.UseGraphicsTessellationCheckBox.CheckedChanged += new System.EventHandler(this.UseGraphicsTessellationCheckBox_CheckedChanged);
            // 
            // numThreadsLabel
            // 
            this.numThreadsLabel.AutoSize = true;
            this.numThreadsLabel.Location = new System.Drawing.Point(16, 373);
            this.numThreadsLabel.Name = "numThreadsLabel";
            this.numThreadsLabel.Size = new System.Drawing.Size(101, 13);
            this.numThreadsLabel.TabIndex = 0;
            this.numThreadsLabel.Text = Properties.Resources.SimulationOptionsNumberOfThreadsText + ":";
            // 
            // numThreadsComboBox
            // 
            this.numThreadsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.numThreadsComboBox.FormattingEnabled = true;
            this.numThreadsComboBox.Location = new System.Drawing.Point(139, 370);
            this.numThreadsComboBox.Name = "numThreadsComboBox";
            this.numThreadsComboBox.Size = new System.Drawing.Size(41, 21);
            this.numThreadsComboBox.TabIndex = 13;
            this.numThreadsComboBox.SelectedIndexChanged += new System.EventHandler(this.numThreadsComboBox_SelectedIndexChanged);
            // 
            // MeshTesselationGroup
            // 
            this.MeshTesselationGroup.Controls.Add(this.label2);
            this.MeshTesselationGroup.Controls.Add(this.domainComboBox);
            this.MeshTesselationGroup.Controls.Add(this.UseGraphicsTessellationCheckBox);
            this.MeshTesselationGroup.Controls.Add(this.SurfaceDeviationLabel);
            this.MeshTesselationGroup.Controls.Add(this.SurfaceDeviationTextBox);
            this.MeshTesselationGroup.Controls.Add(this.AngleDeviationLabel);
            this.MeshTesselationGroup.Controls.Add(this.MaxEdgeLengthTextBox);
            this.MeshTesselationGroup.Controls.Add(this.AngleDeviationTextBox);
            this.MeshTesselationGroup.Controls.Add(this.MaxEdgeLengthLabel);
            this.MeshTesselationGroup.Controls.Add(this.MaxVerticesLabel);
            this.MeshTesselationGroup.Controls.Add(this.MaxAspectRatioTextBox);
            this.MeshTesselationGroup.Controls.Add(this.MaxVerticesTextBox);
            this.MeshTesselationGroup.Controls.Add(this.MaxAspectRatioLabel);
            this.MeshTesselationGroup.Controls.Add(this.MaxFacesLabel);
            this.MeshTesselationGroup.Controls.Add(this.MaxFacesTextBox);
            this.MeshTesselationGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.MeshTesselationGroup.Location = new System.Drawing.Point(3, 5);
            this.MeshTesselationGroup.Name = "MeshTesselationGroup";
            this.MeshTesselationGroup.Size = new System.Drawing.Size(412, 240);
            this.MeshTesselationGroup.TabIndex = 0;
            this.MeshTesselationGroup.TabStop = false;
            this.MeshTesselationGroup.Text = Properties.Resources.SimulationOptionsTesselationText;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(11, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = Properties.Resources.SimulationOptionsTesselationOptionsForText + ":";
            // 
            // domainComboBox
            // 
            this.domainComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.domainComboBox.FormattingEnabled = true;
            this.domainComboBox.Location = new System.Drawing.Point(134, 17);
            this.domainComboBox.Name = "domainComboBox";
            this.domainComboBox.Size = new System.Drawing.Size(134, 21);
            this.domainComboBox.TabIndex = 1;
            this.domainComboBox.SelectedIndexChanged += new System.EventHandler(this.domainComboBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(14, 403);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(127, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = Properties.Resources.SimulationOptionsRecordingLabel;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 433);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(177, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = Properties.Resources.SimulationOptionsMaxFrequencyNewDocumentsText;
            // 
            // JournalFrequencyTextBox
            // 
            this.JournalFrequencyTextBox.Location = new System.Drawing.Point(206, 430);
            this.JournalFrequencyTextBox.Name = "JournalFrequencyTextBox";
            this.JournalFrequencyTextBox.Size = new System.Drawing.Size(100, 20);
            this.JournalFrequencyTextBox.TabIndex = 14;
            this.JournalFrequencyTextBox.Leave += new System.EventHandler(this.JournalFrequencyTextBox_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 461);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(184, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = Properties.Resources.SimulationOptionsMaxFrequencyCurrentDocumentText;
            // 
            // CurrentJournalFrequencyTextBox
            // 
            this.CurrentJournalFrequencyTextBox.Location = new System.Drawing.Point(206, 458);
            this.CurrentJournalFrequencyTextBox.Name = "CurrentJournalFrequencyTextBox";
            this.CurrentJournalFrequencyTextBox.Size = new System.Drawing.Size(100, 20);
            this.CurrentJournalFrequencyTextBox.TabIndex = 15;
            this.CurrentJournalFrequencyTextBox.Leave += new System.EventHandler(this.CurrentJournalFrequencyTextBox_Leave);
            // 
            // helpButton
            // 
            this.helpButton.Image = Properties.Resources.HelpButtonImageSmall;
            this.helpButton.Location = new System.Drawing.Point(421, 5);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(25, 23);
            this.helpButton.TabIndex = 0;
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // SimulationOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.helpButton);
            this.Controls.Add(this.CurrentJournalFrequencyTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.JournalFrequencyTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.MeshTesselationGroup);
            this.Controls.Add(this.numThreadsComboBox);
            this.Controls.Add(this.numThreadsLabel);
            this.Controls.Add(this.ResetPlugin);
            this.Controls.Add(this.ShowBrowseWorkingDirectoryButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.WorkingDirectoryTextBox);
            this.Controls.Add(this.defaultDurationLabel);
            this.Controls.Add(this.frequencyLabel);
            this.Controls.Add(this.simulationLabel);
            this.Controls.Add(this.DefaultDurationTextBox);
            this.Controls.Add(this.DefaultFrequencyTextBox);
            this.Controls.Add(this.DebugViewButton);
            this.Name = "SimulationOptionsControl";
            this.Size = new System.Drawing.Size(1039, 631);
            this.Load += new System.EventHandler(this.SimulationOptionsControl_Load);
            this.MeshTesselationGroup.ResumeLayout(false);
            this.MeshTesselationGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// These controls are created in InitializeComponent and read and written by the handlers
        /// above.
        /// </summary>
        private System.Windows.Forms.Label SurfaceDeviationLabel;
        private System.Windows.Forms.TextBox SurfaceDeviationTextBox;
        private System.Windows.Forms.Label AngleDeviationLabel;
        private System.Windows.Forms.TextBox AngleDeviationTextBox;
        private System.Windows.Forms.TextBox MaxVerticesTextBox;
        private System.Windows.Forms.Label MaxVerticesLabel;
        private System.Windows.Forms.TextBox MaxFacesTextBox;
        private System.Windows.Forms.Label MaxFacesLabel;
        private System.Windows.Forms.Button DebugViewButton;
        private System.Windows.Forms.Label defaultDurationLabel;
        private System.Windows.Forms.Label frequencyLabel;
        private System.Windows.Forms.Label simulationLabel;
        private System.Windows.Forms.TextBox DefaultDurationTextBox;
        private System.Windows.Forms.TextBox DefaultFrequencyTextBox;
        private System.Windows.Forms.TextBox WorkingDirectoryTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button ShowBrowseWorkingDirectoryButton;
        private System.Windows.Forms.FolderBrowserDialog WorkingDirectoryBrowserDialog;
        private System.Windows.Forms.Button ResetPlugin;
        private System.Windows.Forms.TextBox MaxEdgeLengthTextBox;
        private System.Windows.Forms.Label MaxEdgeLengthLabel;
        private System.Windows.Forms.TextBox MaxAspectRatioTextBox;
        private System.Windows.Forms.Label MaxAspectRatioLabel;
        private System.Windows.Forms.CheckBox UseGraphicsTessellationCheckBox;
        private System.Windows.Forms.Label numThreadsLabel;
        private System.Windows.Forms.ComboBox numThreadsComboBox;
        private System.Windows.Forms.GroupBox MeshTesselationGroup;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox domainComboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox JournalFrequencyTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox CurrentJournalFrequencyTextBox;
        private System.Windows.Forms.Button helpButton;
    }
}

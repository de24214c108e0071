using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelsaTo;
using SelsaTo.Gui;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;

namespace SelsaTo.Extensibility
{
    /// <summary>
    /// Tool that draws a marker for each suggested joint whose constraint does not exist yet, and
    /// keeps the clicked faces in sync with the joint list in the menu. The detection tolerances
    /// are static, so they persist across tool instances and every instance sees the same values.
    /// </summary>
    public class DetectConstraintsTool : Tool
    {
        #region Fields

        // Defaults
        public static double DEFAULT_MAX_ANGLE = 5.0 * Math.PI / 180.0;
        /// <summary>
        /// The three factors below are relative and are multiplied by the smaller diameter. For
        /// example, 3.0E-2 on a 10 mm bore allows a diameter difference of up to 0.3 mm.
        /// </summary>
        public static double DEFAULT_MAX_DIAMETER_DIFFERENCE_FACTOR = 3.0E-2;
        public static double DEFAULT_MAX_AXIAL_DISTANCE_FACTOR = 1.0E-2;
        public static double DEFAULT_MIN_CYLINDER_OVERLAP_FACTOR = 1.0E-2;

        /// <summary>
        /// This list is shared with the caller, and entries whose faces become invalid are removed
        /// from it in place.
        /// </summary>
        private List<DetectConstraintsCapsule.AxisInformation> m_constraints = null;
        private DetectConstraintsMenu m_menu = null;

        /// <summary>
        /// The angle and its cosine are stored together so that detection can compare dot products
        /// against the cosine without calling Math.Cos each time. Only the MaxAngle setter keeps
        /// the pair consistent.
        /// </summary>
        private static double m_maxAngle = DEFAULT_MAX_ANGLE;
        private static double m_maxAngleCos = Math.Cos(DEFAULT_MAX_ANGLE);
        private static double m_maxDiameterDifferenceFactor = DEFAULT_MAX_DIAMETER_DIFFERENCE_FACTOR;
        private static double m_maxAxialDistanceFactor = DEFAULT_MAX_AXIAL_DISTANCE_FACTOR;
        private static double m_minCylinderOverlapFactor = DEFAULT_MIN_CYLINDER_OVERLAP_FACTOR;

        /// <summary>
        /// These flags track whether the Shift or Control key is held, using key down and key up
        /// events. A click while either is held toggles the clicked constraints instead of
        /// replacing the selection.
        /// </summary>
        bool m_shift = false;
        bool m_control = false;

        // Shortcuts for text events
        Dictionary<OptionUtils.IDynamicsTextBox, EventHandler<CommandTextChangedEventArgs>> m_doubleTextChangedEventHandles = new Dictionary<OptionUtils.IDynamicsTextBox, EventHandler<CommandTextChangedEventArgs>>();
        #endregion

        #region Constructor
        /// <summary>
        /// Sets MaxAngle again, so each new tool starts from the default angle. The other factors
        /// keep whatever values they had before.
        /// </summary>
        public DetectConstraintsTool(List<DetectConstraintsCapsule.AxisInformation> possibleConstraints, DetectConstraintsMenu menu) : base(InteractionMode.Solid)
        {
            MaxAngle = DEFAULT_MAX_ANGLE;

            m_constraints = possibleConstraints;
            m_menu = menu;
            m_menu.SelectionChanged += m_menu_SelectionChanged;

            // When any of the joint creation commands runs, a constraint becomes valid. The
            // rendering is then rebuilt so that the marker for that constraint disappears.
            ModificationManager.CreateHingeFromSelectionCapsule.Command.Executed += Command_Executed;
            ModificationManager.CreatePrismaticFromSelectionCapsule.Command.Executed += Command_Executed;
            ModificationManager.CreateCylindricalFromSelectionCapsule.Command.Executed += Command_Executed;
            ModificationManager.CreateLockJointFromSelectionCapsule.Command.Executed += Command_Executed;
            m_shift = m_control = false;

        }
        #endregion

        #region Methods

        void Command_Executed(object sender, EventArgs e)
        {
            UpdateRendering();
        }

        void m_menu_SelectionChanged(object sender, EventArgs e)
        {
            UpdateRendering();
        }
        #endregion



        #region Options related

        /// <summary>
        /// The maximum angle [rad] between two faces that allows constraint detection.
        /// </summary>
        public static double MaxAngle
        {
            get { return m_maxAngle; }
            // Values of zero or less are ignored, so the stored angle always stays positive and
            // the cosine stays below 1.
            set { if (value > 0)
                {
                    m_maxAngle = value;
                    m_maxAngleCos = Math.Cos(m_maxAngle);
                } }
        }

        /// <summary>
        /// Get the cosine value of the max angle between two surfaces
        /// </summary>
        public static double MaxAngleCos
        {
            get { return m_maxAngleCos; }
        }

        /// <summary>
        /// The maximum relative diameter difference allowed for detection. This is the factor multiplied with
        /// the minimum diameter to get the difference.
        /// </summary>
        public static double MaxDiameterDifferenceFactor
        {
            get { return m_maxDiameterDifferenceFactor; }
            // Zero is accepted here and means the diameters must match exactly. Negative values
            // are ignored.
            set { if (value >= 0) { m_maxDiameterDifferenceFactor = value; } }
        }

        /// <summary>
        /// The maximum distance between the origins of two faces allowed for detection. This is the factor multiplied with
        /// the minimum diameter to get the difference.
        /// </summary>
        public static double MaxAxialDistanceFactor
        {
            get { return m_maxAxialDistanceFactor; }
            // The value must be strictly positive. Zero and negative values are ignored.
            set { if (value > 0) { m_maxAxialDistanceFactor = value; } }
        }

        /// <summary>
        /// The minimum relative overlapping of constraints surfaces between two overlapping cylinders.
        /// This is factor multiplied with the minimum diameter to get the length.
        /// </summary>
        public static double MinCylinderOverlapFactor
        {
            get { return m_minCylinderOverlapFactor; }
            set { m_minCylinderOverlapFactor = value; }
        }

        /// <summary>
        /// Convenience method used to quickly initialize and add a DynamicsTextBox.
        /// 
        /// For example use this method to setup the maximum angle.
        /// 
        /// <code>
        /// InitializeAndAddTextBox&lt;MaxAngleTextBox>(
        ///     () => MaxAngle, 
        ///     value =>
        ///     {
        ///         MaxAngle = value;
        ///     });
        /// </code>
        /// 
        /// </summary>
        /// <param name="getProperty">A function with signature public double()</param>
        /// <param name="setProperty">An action (or lambda expression) with the signature public void(double value)</param>
        void InitializeAndAddTextBox<T>(
            Func<double> getProperty,
            Action<double> setProperty) where T : OptionUtils.DynamicsTextBox<T>, new()
        {
            // All tools share one text box instance per type T. Only the handler is stored per
            // tool, and it is attached or detached in OnEnable.
            T textBox = OptionUtils.DynamicsControl<T>.Instance;

            textBox.Initialize();

            // Dictionary.Add throws if the same text box is added twice. This means it must run
            // only once per tool instance.
            m_doubleTextChangedEventHandles.Add(textBox, OptionUtils.GetDoubleTextChangedEventHandler<T>(
                 getProperty,
                 setProperty));
        }
        #endregion






        #region Overriden methods from base class

        protected override void OnInitialize()
        {
            SetupToolGuide();

            // The status text reports the count. The click instructions are appended only when
            // there is something to pick.
            string result = String.Format(Properties.Resources.DetectNumberOfConstraintsFoundText, m_constraints.Count);
            if (m_constraints.Count > 0)
                result += " " + Properties.Resources.DetectConstraintsInstructionText;
            StatusText = result;

            List<Type> selectionType = new List<Type>();
            selectionType.Add(typeof(IDesignFace));
            selectionType.Add(typeof(IDesignAxis));
            SelectionTypes = selectionType;

            // Any previous graphic is cleared here, and UpdateRendering at the end builds a new
            // one.
            Rendering = null;

            InitializeAndAddTextBox<MaxDiameterDifferenceTextBox>(() => MaxDiameterDifferenceFactor,
                value => { MaxDiameterDifferenceFactor = value; });

            InitializeAndAddTextBox<MaxAxialDistanceTextBox>(() => MaxAxialDistanceFactor,
                value => { MaxAxialDistanceFactor = value; });

            InitializeAndAddTextBox<MinCylinderOverlapTextBox>(() => MinCylinderOverlapFactor,
                value => { MinCylinderOverlapFactor = value; });

            InitializeAndAddTextBox<MaxAngleTextBox>(() => MaxAngle,
                value => { MaxAngle = value; });

            UpdateRendering();
        }

        /// <summary>
        /// This rebuilds the tool by closing it and running the detect command again, which repeats
        /// detection with the current tolerances.
        /// </summary>
        void Refresh()
        {
            // Refresh
            ModificationManager.DetectConstraintsCapsule.CloseTool();
            ModificationManager.DetectConstraintsCapsule.Command.Execute();
        }


        void Reset()
        {
            MaxDiameterDifferenceFactor = DEFAULT_MAX_ANGLE;
            MaxAngle = DEFAULT_MAX_ANGLE;

            MaxDiameterDifferenceFactor = DEFAULT_MAX_DIAMETER_DIFFERENCE_FACTOR;
            MaxAxialDistanceFactor = DEFAULT_MAX_AXIAL_DISTANCE_FACTOR;
            MinCylinderOverlapFactor = DEFAULT_MIN_CYLINDER_OVERLAP_FACTOR;
            // The text boxes are refreshed only when a document exists, because formatting needs
            // its units. The static values themselves are reset regardless.
            if (Window.ActiveWindow != null && Window.ActiveWindow.Document != null)
            {
                OptionUtils.DynamicsControl<MaxDiameterDifferenceTextBox>.Instance.SetText(MaxDiameterDifferenceFactor, Window.ActiveWindow.Document.Units);
                OptionUtils.DynamicsControl<MaxAngleTextBox>.Instance.SetText(MaxAngle, Window.ActiveWindow.Document.Units);
                OptionUtils.DynamicsControl<MaxAxialDistanceTextBox>.Instance.SetText(MaxAxialDistanceFactor, Window.ActiveWindow.Document.Units);
                OptionUtils.DynamicsControl<MinCylinderOverlapTextBox>.Instance.SetText(MinCylinderOverlapFactor, Window.ActiveWindow.Document.Units);
            }

        }

        protected override bool OnKeyDown(System.Windows.Forms.Keys modifiers, System.Windows.Forms.Keys code)
        {
            if (code == Keys.ShiftKey)
                m_shift = true;
            else if (code == Keys.ControlKey)
                m_control = true;
            else if (modifiers == Keys.Control && code == Keys.R || code == Keys.Return)
            {
                Refresh();
            }

            // Every key event is reported as handled.
            return true;
        }

        protected override bool OnKeyUp(System.Windows.Forms.Keys modifiers, System.Windows.Forms.Keys code)
        {
            if (code == Keys.ShiftKey)
                m_shift = false;
            else if (code == Keys.ControlKey)
                m_control = false;

            return true;
        }

        /// <summary>
        /// The preselection under the cursor is used because AdjustSelection filters what can be
        /// selected. A click on a face that belongs to no suggestion does nothing.
        /// </summary>
        protected override bool OnClickEvent(System.Drawing.Point cursorPos, Line cursorRay)
        {
            // Get preselection instead
            IDocObject preDocumentObject = Window.ActiveContext.Preselection;
            IDesignFace iFace = preDocumentObject as IDesignFace;
            if (iFace != null)
            {
                // Current face
                List<DetectConstraintsCapsule.AxisInformation> constraints = GetAllConstraints(iFace);

                if (m_shift || m_control)
                {
                    // Get current selection from Gui
                    List<DetectConstraintsCapsule.AxisInformation> currentGuiSelection = m_menu.Selection;


                    // If every constraint on the clicked face is already selected, the modifier
                    // click deselects all of them. Otherwise it adds the ones that are missing
                    // without creating duplicates. With an empty list, shouldRemove stays true and
                    // nothing changes.
                    bool shouldRemove = true;
                    for (int i = 0; i < constraints.Count && shouldRemove!=false; i++)
                    {
                        if (!currentGuiSelection.Contains(constraints[i]))
                        {
                            shouldRemove = false;
                        }
                    }

                    if (shouldRemove)
                    {
                        foreach (DetectConstraintsCapsule.AxisInformation constraint in constraints)
                            currentGuiSelection.Remove(constraint);

                    }
                    else
                    {
                        foreach (DetectConstraintsCapsule.AxisInformation constraint in constraints)
                            if (!currentGuiSelection.Contains(constraint))
                                currentGuiSelection.Add(constraint);

                    }
                    // Update gui
                    m_menu.Selection = currentGuiSelection;
                }
                else
                {
                    // Replace the selection
                    m_menu.Selection = constraints;
                }


            }
            return true;
        }

        /// <summary>
        /// Returning null rejects the pick. A pick is accepted only while a simulation controller
        /// exists and the face, or the parent face of a picked axis, belongs to a suggestion.
        /// </summary>
        protected override IDocObject AdjustSelection(IDocObject docObject)
        {
            if (StructureUtils.TryGetSimulationController(Window) == null)
                return null;

            // Get underlying IDesignFace if selection is IDesignAxis
            IDesignFace iFace = docObject as IDesignFace;
            if (iFace == null)
            {
                IDesignAxis iAxis = docObject as IDesignAxis;
                if (iAxis != null)
                    iFace = iAxis.Parent as IDesignFace;
            }

            // If iFace was DesignAxis, it is no longer null, otherwise it is either a face or null
            if (iFace != null)
            {
                // If the face is in our list, we will keep it
                if (HasFace(iFace))
                    return iFace;
            }

            // If we arrive here, then we are trying to select a face or an axis that we have no graphic for, 
            // for instance a cube side. We should in this case not care about it.
            return null;
        }
        #endregion





        #region Graphics update
        /// <summary>
        /// Updates the graphical representation of the tool
        /// </summary>
        void UpdateRendering()
        {
            // The tool disables itself when there is no simulation, window or document, because
            // the graphics cannot be built without them.
            SimulationController sim = SimulationController.ActiveSimulationOrNull;
            Window win = null;
            Document doc = null;

            if (sim != null)
            {
                try
                {
                    // Can be null is AgXDynamics window is embedded in slim panel on the right hand side.
                    win = Window;
                    if (win != null)
                    {
                        doc = win.Document;
                    }
                    else
                        doc = null;

                }
                catch (Exception ex)
                {
                    // Any exception from the Window getter is logged as a warning and treated as
                    // having no window, so no exception leaves this method.
                    Logger.Warning(sim, "DetectConstraintsTool.UpdateRendering: exception when retreiving window: {0}", ex);
                    win = null;
                    doc = null;
                }
            }


            if (sim == null || win == null || doc == null)
            {
                Rendering = null;
                SpaceClaimUtils.DisableTool();
                return;
            }


            DynamicsObjects dynObjects = StructureUtils.LoadDynamicsObjects(doc);

            List<Graphic> master = new List<Graphic>();
            // Both styles turn off the depth buffer, so markers stay visible through the geometry.
            // Selected markers are drawn darker than unselected ones.
            GraphicStyle hiddenStyle = new GraphicStyle()
            {
                LineWidth = 1.0F,
                EnableDepthBuffer = false,
                FillColor = Color.LightGray,
                LineColor = Color.Transparent,
                IsPixelSpace = false,
            };

            GraphicStyle visibleStyle = new GraphicStyle()
            {
                LineWidth = 1.0F,
                EnableDepthBuffer = false,
                FillColor = Color.Gray,
                LineColor = Color.Transparent,
                IsPixelSpace = false,
            };

            List<DetectConstraintsCapsule.AxisInformation> currentSelection = m_menu.Selection;
         
            // Remove invalid axis
            RemoveInvalidAxis();

            // The constraints were updated, regenerate the graphics
            foreach (DetectConstraintsCapsule.AxisInformation axis in m_constraints)
            {
                // Skip already exsisting
                if (!axis.Constraint.IsValid())
                {
                    // File graphics
                    List<Graphic> rotationGraphics = new List<Graphic>();
                    rotationGraphics.Add(SelsaToPlugin.RotateGraphic);

                    // Get rotation
                    bool hasFrame;
                    
                    KeyValuePair<SpaceClaim.Api.V14.Geometry.Point, SpaceClaim.Api.V14.Geometry.Point> pairOfPoints = ConstraintWrapper.GetPointsFromFace(axis.SolidA[0], out hasFrame, dynObjects);

                    // Suggestions without a frame are skipped and get no marker.
                    if(hasFrame)
                    {
                    // The marker is placed using the two points from the first face of SolidA, at
                    // parameter 0.5 between them, and scaled to 3 %.
                    Matrix m = ConstraintWrapper.GetTransformationFromPoints(pairOfPoints.Key, pairOfPoints.Value, 0.5, null);
                    Matrix m2 = m * Matrix.CreateScale(3.0E-2);
                    // Get color
                    Graphic g;
                    if (currentSelection.Contains(axis))
                    {
                        g = Graphic.Create(visibleStyle, null, rotationGraphics, m2, MeshEdgeDisplay.None);
                    }
                    else
                    {
                        g = Graphic.Create(hiddenStyle, null, rotationGraphics, m2, MeshEdgeDisplay.None);
                    }

                    // Add to master
                    master.Add(g);
                }
                }
            }
            
            {
            // All markers are placed in one parent graphic, so assigning Rendering replaces
            // everything at once. An empty list gives an empty graphic.
            Graphic g = Graphic.Create(null, null, master, Matrix.Identity, MeshEdgeDisplay.None);
            Rendering = g;
            }
        }

        void RemoveInvalidAxis()
        {
            // Entries are collected first and removed afterwards, because removing from
            // m_constraints while iterating over it with foreach would throw.
            List<DetectConstraintsCapsule.AxisInformation> removeList = new List<DetectConstraintsCapsule.AxisInformation>();

            
            foreach (DetectConstraintsCapsule.AxisInformation axis in m_constraints)
            {
                bool shouldRemove = false;
                // An entry is dropped if any face on either side has become invalid, for example
                // after the geometry was edited.
                foreach (IDesignFace face in axis.SolidA)
                {
                    if (!face.IsValid())
                        shouldRemove = true;

                }
                foreach (IDesignFace face in axis.SolidB)
                {
                    if (!face.IsValid())
                        shouldRemove = true;
                }

                if (shouldRemove)
                {
                    removeList.Add(axis);
                }

            }

            
            foreach (DetectConstraintsCapsule.AxisInformation axisToRemove in removeList)
            {
                m_constraints.Remove(axisToRemove);
            }

            // The menu rows are rebuilt only when something was actually removed.
            if (removeList.Count != 0)
                m_menu.UpdateRows();
        }
        #endregion

        #region Other methods
        void SetupToolGuide()
        {
            ToolGuideLayout layout = new ToolGuideLayout();
            List<Command> commands = new List<Command>();
            commands.Add(ModificationManager.CreateHingeFromSelectionCapsule.Command);
            commands.Add(ModificationManager.CreatePrismaticFromSelectionCapsule.Command);
            commands.Add(ModificationManager.CreateCylindricalFromSelectionCapsule.Command);
            commands.Add(ModificationManager.CreateLockJointFromSelectionCapsule.Command);
            layout.AddButtonGroup(1, commands);
            SetToolGuideLayout(layout);
        }

        /// <summary>
        /// Any match is enough here, so the quick path returns the first entry without looking for
        /// a preferred one.
        /// </summary>
        bool HasFace(IDesignFace iFace)
        {
            return GetConstraint(iFace, true) != null;
        }

        List<DetectConstraintsCapsule.AxisInformation> GetAllConstraints(IDesignFace iFace)
        {
            List<DetectConstraintsCapsule.AxisInformation> result = new List<DetectConstraintsCapsule.AxisInformation>();

            foreach (DetectConstraintsCapsule.AxisInformation constraintData in m_constraints)
            {
                // A face can appear in several entries, and all of them are returned in list
                // order.
                if (constraintData.SolidA.Contains(iFace) || constraintData.SolidB.Contains(iFace))
                {
                    result.Add(constraintData);
                }
            }
            return result;

        }

        /// <summary>
        /// Gets the constraint data that contain a specified face.
        /// </summary>
        /// <param name="iFace">The face that is in the constraint data composition</param>
        /// <param name="quick">If we should not consider two axises with the same face prioritize constraints that have no axis</param>
        /// <returns>If no constraint contain the face the function will return null. Otherwise, it will preferably return a constraint without a valid axis.
        /// If all contain axes the function will return the first one</returns>
        DetectConstraintsCapsule.AxisInformation GetConstraint(IDesignFace iFace, bool quick = false)
        {

            // Get the all data containing the face
            List<DetectConstraintsCapsule.AxisInformation> data = GetAllConstraints(iFace);

            if (quick)
            {
                if (data.Count == 0)
                    return null;
                return data[0];
            }

            // The return null of no data was found
            if (data.Count == 0)
                return null;

            // If we have 1 data in the list, then we return it
            if (data.Count == 1)
                return data[0];
            else
            {
                // We have more than one, prioritize axis-excluded constraints
                foreach (DetectConstraintsCapsule.AxisInformation constraint in data)
                {
                    // An entry without a constraint is preferred. If every entry already has one,
                    // the first entry is returned.
                    if (!constraint.HasConstraint)
                        return constraint;
                }

                // If this happens, the user has selected a face in two constraints that are both defined.
                return data[0];
            }
        }

        #endregion

        #region Set menu toggle of the Text boxes

        /// <summary>
        /// Handlers are attached only while the tool is enabled, because the text boxes and buttons
        /// are shared. Every += here must have a matching -= in the disable branch, otherwise a
        /// later tool would receive events twice.
        /// </summary>
        protected override void OnEnable(bool enable)
        {
            if (enable)
            {
                // Add text changed events
                foreach (var nameEventPair in m_doubleTextChangedEventHandles)
                {
                    nameEventPair.Key.Command.TextChanged += nameEventPair.Value;
                }

                // Hook events  
                ModificationManager.UpdateDetectConstraintsButton.Command.Executing += UpdateDetectConstraintsButton_Executing;
                ModificationManager.ResetDetectConstraintsButton.Command.Executing += ResetDetectConstraintsButton_Executing;
                SetJointEventHooks(false);
                SetJointEventHooks(true);

            }
            else
            {
                // Remove text changed events
                foreach (var nameEventPair in m_doubleTextChangedEventHandles)
                {
                    nameEventPair.Key.Command.TextChanged -= nameEventPair.Value;
                }

                // Un-Hook events  
                ModificationManager.UpdateDetectConstraintsButton.Command.Executing -= UpdateDetectConstraintsButton_Executing;
                ModificationManager.ResetDetectConstraintsButton.Command.Executing -= ResetDetectConstraintsButton_Executing;
                SetJointEventHooks(false);


            }

        }

        private void UpdateDetectConstraintsButton_Executing(object sender, CommandExecutingEventArgs e)
        {
            Refresh();
        }

        private void SetJointEventHooks(bool attach)
        {
            if (attach)
            {
                m_menu.SelectionChanged += m_menu_SelectionChanged;
                ModificationManager.CreateHingeFromSelectionCapsule.Command.Executed += Command_Executed;
                ModificationManager.CreatePrismaticFromSelectionCapsule.Command.Executed += Command_Executed;
                ModificationManager.CreateCylindricalFromSelectionCapsule.Command.Executed += Command_Executed;
                ModificationManager.CreateLockJointFromSelectionCapsule.Command.Executed += Command_Executed;
            }
            else
            {
                m_menu.SelectionChanged -= m_menu_SelectionChanged;
                ModificationManager.CreateHingeFromSelectionCapsule.Command.Executed -= Command_Executed;
                ModificationManager.CreatePrismaticFromSelectionCapsule.Command.Executed -= Command_Executed;
                ModificationManager.CreateCylindricalFromSelectionCapsule.Command.Executed -= Command_Executed;
                ModificationManager.CreateLockJointFromSelectionCapsule.Command.Executed -= Command_Executed;
            }
        }


        private void ResetDetectConstraintsButton_Executing(object sender, CommandExecutingEventArgs e)
        {
            Reset();
        }
        #endregion




        /// <summary>
        /// Gets the XML options string for this tool. Typically just load an XML embedded resource.
        /// </summary>
        public override string OptionsXml
        {
            get
            {
                return Properties.Resources.DetectConstraintsOptions;
            }
        }
    }
}

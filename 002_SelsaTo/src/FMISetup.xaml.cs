/*
 * A WPF user control for editing the FMI variables of the active simulation document: a sorted
 * variable list, an object picker, one radio-button binding list per component kind, and fields
 * for name, causality, variability and description. Selection drives the panels in a chain:
 * picking a variable selects its object in the search box, and that selection shows the matching
 * binding list and refills the option fields. Edits are never made in place; the selected variable
 * is removed and a new one is created through FMIWrapper. UpdateAllComponents then reloads the
 * document's dynamics objects, validates them, rebuilds every list and reselects the variable by
 * name. NewSimulationController must run before editing works, and the handlers that check for a
 * controller do nothing while it is null. Keys the control does not use itself are turned into
 * Windows Forms key codes and run as SpaceClaim commands.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Forms;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;
using SpaceClaim.Api.V14.UI;
using SelsaTo.Extensibility;
using System.ComponentModel;

namespace SelsaTo
{
    public partial class FMISetup : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// One entry of the object search box, pairing a simulation custom object with the icon and
        /// display name built for it in UpdateObjectSearchBox.
        /// </summary>
        class ComponentElement
        {

            private SpaceClaim.Api.V14.ICustomObject m_cObj;
            private ImageSource m_image;
            private string m_name;

            public ComponentElement(SpaceClaim.Api.V14.ICustomObject cObj, ImageSource image, string name)
            {

                m_cObj = cObj;
                m_image = image;
                m_name = name;

            }

            public SpaceClaim.Api.V14.ICustomObject CustomObject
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
            /// Returning the name makes the entry show its name wherever it is rendered as plain
            /// text, such as a combo box without an item template.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// A name and check-state pair whose properties are both settable, so it can serve as a
        /// bound list item.
        /// </summary>
        public class CheckableBindingListItem
        {
            public string Name { get; set; }

            public bool IsChecked { get; set; }
        }

        /// <summary>
        /// Set only by NewSimulationController and null until then; the SimulationController
        /// property is the only reader.
        /// </summary>
        SimulationController m_simulationController;

        /// <summary>
        /// SetVariables replaces this instance rather than changing its contents, so a reference
        /// taken earlier from Variables stops following the list.
        /// </summary>
        private ObservableCollection<IFMIVariable> m_fmiVariables;

        // GUI list element

        private GeneratedFMIRadioButtonList m_activeBindingsList;

        /// <summary>
        /// The Windows Forms form hosting this control; Escape hides it when it is set.
        /// </summary>
        private System.Windows.Forms.Form m_parentControl;
        /// <summary>
        /// These flags live across key presses but are read only inside PassKeyDownToSpaceClaim,
        /// right after being refreshed for any key that is forwarded.
        /// </summary>
        private bool m_ctrlHeld, m_shiftHeld, m_altHeld;

        public FMISetup()
        {


            // Basic list stuff
            m_fmiVariables = new ObservableCollection<IFMIVariable>();
            m_parentControl = null;
            InitializeComponent();

            // Initialize the variable list with FMI variables
            FmiVariableList.ItemsSource = m_fmiVariables;
            // The list view is sorted by name, so positions such as SelectedIndex refer to the
            // sorted order, not to the document's order.
            FmiVariableList.Items.SortDescriptions.Add(new System.ComponentModel.SortDescription("Name", ListSortDirection.Ascending));


            // Passing null hides every binding list and clears m_activeBindingsList, so the
            // control starts with no binding list shown.
            SetActiveBindingListFromSelectedComponent(null);

            this.KeyDown += new System.Windows.Input.KeyEventHandler(FMISetup_KeyDown);
        }

        /// <summary>
        /// Replaces the watched controller with the currently active one and moves the
        /// SynchronizedChanged subscription to it.
        /// </summary>
        public void NewSimulationController()
        {

            // Unsubscribe from old controller if any
            if (SimulationController != null)
            {
                SimulationController.SynchronizedChanged -= OnSyncChanged;
            }

            // The old handler is removed first so the previous controller stops calling
            // OnSyncChanged on this control; ActiveSimulationOrNull may give null, in which case
            // nothing is subscribed.
            m_simulationController = SimulationController.ActiveSimulationOrNull;

            // Subscribe
            if (SimulationController != null)
            {
                SimulationController.SynchronizedChanged += OnSyncChanged;
            }
        }

        private delegate void UpdateComponentDelegate();

        /// <summary>
        /// Rebuilds the panels after the simulation reports a synchronization change, but only
        /// while the FMI setup capsule is active, so a hidden setup does not reload the document.
        /// </summary>
        private void OnSyncChanged(object sender, EventArgs e)
        {
            // same smart hack as with softwarevariableselectorcontrol
            // this function is onlyrun when dirty properties have been changed, meaning
            // the selections may have been invalidated state
            if (ModificationManager.FMISetupCapsule.IsActive)
            {
                // The lambda takes no arguments, which is why an empty argument array is passed to
                // BeginInvoke.
                Action updateComponents = () =>
                {
                    UpdateAllComponents();
                };

                // call the update asynchronously
                SpaceClaimUtils.BeginInvoke(updateComponents, new object[0]);
            }
        }


        /// <summary>
        /// Delete removes the selected variable and Escape hides the host form. With no host form,
        /// Escape does nothing and is not forwarded. Every other key goes to SpaceClaim. Delete and
        /// Escape are not marked handled here.
        /// </summary>
        void FMISetup_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Delete)
            {
                DeleteSelectedFMIVariable();
                return;
            }

            else if (e.Key == System.Windows.Input.Key.Escape)
            {
                // Without a host form this branch ends without forwarding, so Escape never reaches
                // SpaceClaim.
                if (ParentControl != null)
                {
                    ParentControl.Hide();
                    return;
                }
            }

            else
            {
                PassKeyDownToSpaceClaim(e);
            }
        }


        /// <summary>
        /// Builds a Windows Forms key code from the pressed key and the current modifiers and runs
        /// the SpaceClaim command bound to it. For example, Ctrl+S gives Keys.S | Keys.Control; if
        /// a command is bound to that code it runs and the event is marked handled, otherwise the
        /// event goes on unhandled.
        /// </summary>
        void PassKeyDownToSpaceClaim(System.Windows.Input.KeyEventArgs e)
        {
            // Pass the key press to space claim:
            System.Windows.Input.KeyEventArgs keyEvent = (System.Windows.Input.KeyEventArgs)e;
            // When Alt is involved WPF reports Key.System and puts the real key in SystemKey, so
            // this picks whichever one holds the key that was pressed.
            Key key = ((keyEvent.Key == Key.System) ? keyEvent.SystemKey : keyEvent.Key);

            // Modifier presses are only recorded and never forwarded. The flags are refreshed from
            // the current keyboard state before a key is forwarded.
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
            System.Windows.Input.ModifierKeys modifiers = System.Windows.Input.Keyboard.Modifiers;
            m_ctrlHeld = (modifiers & System.Windows.Input.ModifierKeys.Control) != 0;
            m_altHeld = (modifiers & System.Windows.Input.ModifierKeys.Alt) != 0;
            m_shiftHeld = (modifiers & System.Windows.Input.ModifierKeys.Shift) != 0;
            // The Win32 virtual-key code equals the Windows Forms Keys value for the key itself,
            // and the modifier flags below are ORed into the high bits of that value.
            var commandKey = (System.Windows.Forms.Keys)System.Windows.Input.KeyInterop.VirtualKeyFromKey(key);
            if (m_ctrlHeld)
            {
                commandKey |= System.Windows.Forms.Keys.Control;
            }
            if (m_altHeld)
            {
                commandKey |= System.Windows.Forms.Keys.Alt;
            }
            if (m_shiftHeld)
            {
                commandKey |= System.Windows.Forms.Keys.Shift;
            }

            // GetCommand yields null when no command is bound to the combination, and the key
            // press is then left for normal routing.
            Command command = SpaceClaim.Api.V14.Command.GetCommand(commandKey);
            if (command != null)
            {
                command.Execute();
                // Marking the event handled stops WPF from routing the key further once SpaceClaim
                // has acted on it.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Lazily walks the visual tree upward from this control's parent to the root; the sequence
        /// is empty when the control is not in a visual tree.
        /// </summary>
        private IEnumerable<DependencyObject> Ancestors()
        {
            for (DependencyObject parent = VisualTreeHelper.GetParent(this); parent != null; parent = VisualTreeHelper.GetParent(parent))
            {
                yield return parent;
            }
        }

        /// <summary>
        /// Drops keyboard focus from whatever element in the application holds it.
        /// </summary>
        public void HandleClose()
        {
            System.Windows.Input.Keyboard.ClearFocus();
        }

        /// <summary>
        /// Re-syncs the object box with the new variable. Setting the box's selection then raises
        /// ObjectSearch_SelectionChanged, which updates the binding list and the option fields.
        /// </summary>
        private void FmiVariableList_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            UpdateObjectSearchBox();
        }

        /// <summary>
        /// The binding list is updated before the chosen component becomes the model selection, so
        /// the panel reflects the choice even if the model selection step fails.
        /// </summary>
        private void ObjectSearch_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            UpdateBindingList();

            object selection = ObjectSearchBox.SelectedItem;
            if (selection != null)
            {
                ComponentElement compSelection = ObjectSearchBox.SelectedItem as ComponentElement;
                if (compSelection.CustomObject != null)
                {
                    // Making the component the window's single selection highlights it in the
                    // model whenever it is picked in the box.
                    SpaceClaim.Api.V14.Window window = SpaceClaim.Api.V14.Window.ActiveWindow;
                    window.ActiveContext.SingleSelection = (IDocObject)compSelection.CustomObject;
                }
            }
        }

        private void ObjectComboBox_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {

            // Return moves focus from the object box to the active binding list so a binding can
            // be chosen by keyboard. With no object selected there is no list, and nothing
            // happens.
            if (e.Key == Key.Return && m_activeBindingsList != null)
            {
                m_activeBindingsList.FocusList();
            }
        }

        /// <summary>
        /// Any causality change rebuilds the variable. UpdateVariableOptions detaches this handler
        /// while it fills the box, so refreshes do not trigger a rebuild.
        /// </summary>
        public void VariableCausalityComboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            ReplaceVariableFromCurrentOptions();
        }

        public void VariableVariabilityComboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            ReplaceVariableFromCurrentOptions();
        }

        /// <summary>
        /// Commits a typed name, but only when it differs from the selected variable's name. A name
        /// not yet in use is applied by replacing the variable. A name in use gives a warning and a
        /// full refresh. For example, renaming "fmiVar0" to an existing "fmiVar1" warns, and the
        /// reselection refills the box with the stored name.
        /// </summary>
        private void VariableNameBoxChanged()
        {

            DynamicsObjects fmiObjects = StructureUtils.LoadDynamicsObjects(SimulationController.Document);
            FMIWrapper fmiWrapper = fmiObjects.FMI;

            // Comparing with the stored name first keeps a focus loss without edits from
            // rebuilding the variable.
            if (GetSelectedFMIVariable().Name != VariableNameBox.Text)
            {
                if (!fmiWrapper.VariableExists(VariableNameBox.Text))
                {
                    ReplaceVariableFromCurrentOptions();
                }
                else
                {
                    // Refreshing here discards the typed text, because reselecting the variable
                    // refills the name box through UpdateVariableOptions.
                    Logger.WarnUser(SimulationController.Document, " Could not re-name fmi variable to: " + VariableNameBox.Text + ". Variable already exists");
                    UpdateAllComponents();
                }
            }

        }

        private void VariableNameBox_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            VariableNameBoxChanged();
        }

        /// <summary>
        /// Return commits the name just as losing focus does. Selecting all of the text afterwards
        /// lets the user retype it at once; the cast only checks that the sender is a text box.
        /// </summary>
        private void VariableNameBox_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            System.Windows.Controls.TextBox t = sender as System.Windows.Controls.TextBox;
            if (e.Key == Key.Return && t != null)
            {

                VariableNameBoxChanged();
                // Select all text
                VariableNameBox.SelectAll();
            }
        }


        private void VariableDesciprtionTextBox_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            ReplaceVariableFromCurrentOptions();
        }

        /// <summary>
        /// Writes the model-level description back to the document's FMI data; UpdateModelTab fills
        /// the box in the other direction.
        /// </summary>
        private void DesciprtionTextBox_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            SimulationController sc = SimulationController;

            if (sc == null)
                return;

            DynamicsObjects fmiObjects = StructureUtils.LoadDynamicsObjects(sc.Document);
            FMIWrapper fmiWrapper = fmiObjects.FMI;

            // The write happens only when the text differs, so leaving the box unchanged does not
            // touch the document.
            if (fmiWrapper.ModelDescription != ModelDescriptionTextBox.Text)
            {
                fmiWrapper.ModelDescription = ModelDescriptionTextBox.Text;
            }
        }



        /// <summary>
        /// OriginalSource is the radio button that raised the routed event, so its call string
        /// identifies the binding that was picked.
        /// </summary>
        private void Binding_RadioButtonChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            FMIRadioButtonWithCallstring rb = e.OriginalSource as FMIRadioButtonWithCallstring;
            string callString = rb.Callstring;

            UpdateFMIVariableFromRadioButton(callString);
        }

        private void NewVariableButton_Click(object sender, RoutedEventArgs e)
        {

            CreateEmptyVariable();
        }

        /// <summary>
        /// Adds a variable with a unique default name, no binding and no object, selects it, and
        /// opens the object drop-down so the next step is choosing a component. Such a variable
        /// fails HasSelectedAndCompleteVariable, so its option fields stay disabled until a binding
        /// is picked.
        /// </summary>
        public void CreateEmptyVariable()
        {
            SimulationController sc = SimulationController;

            if (sc == null)
                return;

            DynamicsObjects fmiObjects = StructureUtils.LoadDynamicsObjects(sc.Document);
            FMIWrapper fmiWrapper = fmiObjects.FMI;

            // The default name uses the current count, for example "fmiVar3" when three variables
            // exist, and counts upward while a variable with that name already exists.
            int varIndex = fmiWrapper.Variables.Count();
            while (fmiWrapper.VariableExists("fmiVar" + varIndex))
                varIndex++;
            // An empty call string and a null object are what mark the variable as incomplete.
            IFMIVariable variable = CreateFMIVariable(fmiWrapper, "fmiVar" + varIndex, "",
                FMIWrapper.DefaultCausality,
                FMIWrapper.DefaultVariability, "", null);

            // Only the list is rebuilt here, without the validation pass of UpdateAllComponents;
            // the new variable is then found by name.
            SetVariables(fmiWrapper.Variables.ToList());

            // Select the variable in the list
            SetSelectedFMIVariable(variable);

            // Open object search box
            ObjectSearchBox.IsDropDownOpen = true;
            ObjectSearchBox.Focus();
        }

        /// <summary>
        /// Runs the wrapper's creation inside a named SpaceClaim task and hands the result out
        /// through the captured returnVar.
        /// </summary>
        public IFMIVariable CreateFMIVariable(FMIWrapper fmi, string name, string callstring, FMIWrapper.Causality causality,
            FMIWrapper.Variability variability, string description, SpaceClaim.Api.V14.ICustomObject cObj)
        {


            IFMIVariable returnVar = null;

            // The result is read right after this call, so a non-null return needs ExecuteTask to
            // run the delegate before it returns; if it does not, null comes back.
            SpaceClaimUtils.ExecuteTask("Creating FMI Variable", delegate
            {
                returnVar = fmi.CreateFMIVariable(name, callstring, causality, variability, description, cObj);
            }, false);

            return returnVar;
        }


        /// <summary>
        /// Central refresh after any change: reload the document's dynamics objects, validate the
        /// FMI data, rebuild the variable list, the object box and the model tab, then restore the
        /// selection. The selected variable is read first because rebuilding the list source can
        /// lose the selection.
        /// </summary>
        public void UpdateAllComponents()
        {

            SimulationController sc = SimulationController;

            if (sc == null)
                return;

            // Null when nothing is selected, and then no reselection is tried at the end.
            IFMIVariable variable = GetSelectedFMIVariable();

            DynamicsObjects dynObjects = StructureUtils.LoadDynamicsObjects(sc.Document);
            // Delete all invalid fmi variables ((No object, ect..))
            FMIWrapper fmiWrapper = dynObjects.FMI;

            fmiWrapper.ValidateFMIWrapper();


            //Update the lists
            SetVariables(fmiWrapper.Variables.ToList());
            UpdateObjectSearchBox(
                dynObjects.SimWrapper, dynObjects.Constraints,
                dynObjects.RigidBodies);

            UpdateModelTab();

            // Reselection is by name and only for a complete variable that survived validation.
            // The fresh instance is fetched from the wrapper because the old one may have been
            // replaced; in any other case the list ends with no selection.
            if (variable != null &&
                variable.IsCompleteAndValid() &&
                fmiWrapper.VariableExists(variable.Name))
            {
                SetSelectedFMIVariable(fmiWrapper.GetVariable(variable.Name));
            }



        }


        public void UpdateModelTab()
        {

            SimulationController sc = SimulationController;

            if (sc == null)
                return;

            DynamicsObjects fmiObjects = StructureUtils.LoadDynamicsObjects(sc.Document);
            FMIWrapper fmiWrapper = fmiObjects.FMI;

            ModelDescriptionTextBox.Text = fmiWrapper.ModelDescription;
        }

        /// <summary>
        /// Removes the selected variable, refreshes everything and selects whatever now sits at the
        /// old position. For example, deleting the third of five variables leaves the former fourth
        /// one selected. The refresh runs even when nothing was selected.
        /// </summary>
        private void DeleteSelectedFMIVariable()
        {

            SimulationController sc = SimulationController;

            if (sc == null)
                return;

            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(sc.Document);
            IFMIVariable variable = FmiVariableList.SelectedItem as IFMIVariable;
            // The position is read before the refresh, which rebuilds the list and resets its
            // selection.
            int index = FmiVariableList.SelectedIndex;

            if (variable != null)
            {
                SpaceClaimUtils.ExecuteTask("Removing FMI Variable",
                () =>
                {
                    dos.FMI.RemoveFMIVariable(variable);
                }, false);
            }

            UpdateAllComponents();

            // Set the index back to the old index of the old removed variable
            FmiVariableList.SelectedIndex = index;
        }

        /// <summary>
        /// Fills the causality and variability boxes for the selected complete variable and does
        /// nothing otherwise. Causality choices follow the binding's function type: a READ-only
        /// binding gives OUTPUT, INTERNAL, NONE and UNKNOWN, and one with both READ and WRITE also
        /// offers INPUT after OUTPUT.
        /// </summary>
        private void UpdateVariableOptionsControls()
        {

            // Fill comboboxes with cause/variability enums
            if (HasSelectedAndCompleteVariable())
            {

                IFMIVariable var = GetSelectedFMIVariable();

                List<FMIWrapper.Causality> allowedCausality = new List<FMIWrapper.Causality>();

                // The function type is a bit set, so a binding can be READ and WRITE at once and
                // gets both matching causalities.
                CallTree.FunctionType callType = FMIUtils.GetFunctionTypeFromCallString(var.Object, var.CallString);

                if ((callType & CallTree.FunctionType.READ) != 0)
                    allowedCausality.Add(FMIWrapper.Causality.OUTPUT);

                if ((callType & CallTree.FunctionType.WRITE) != 0)
                    allowedCausality.Add(FMIWrapper.Causality.INPUT);

                // INTERNAL, NONE and UNKNOWN are offered for every binding, whatever its function
                // type.
                allowedCausality.Add(FMIWrapper.Causality.INTERNAL);

                allowedCausality.Add(FMIWrapper.Causality.NONE);
                allowedCausality.Add(FMIWrapper.Causality.UNKNOWN);


                VariableCausalityComboBox.ItemsSource = allowedCausality;


                // Variability is not restricted by the binding, so every enum value is offered.
                VariableVariabilityComboBox.ItemsSource = Enum.GetValues(typeof(FMIWrapper.Variability));
            }

        }

        private void SetEnableVariableOptions(bool enable)
        {

            OptionsTextBlock.IsEnabled = enable;
            OptionsContent.IsEnabled = enable;
            VariableNameBox.IsEnabled = enable;
            VariableCausalityComboBox.IsEnabled = enable;
            VariableVariabilityComboBox.IsEnabled = enable;
        }



        /// <summary>
        /// Copies the selected variable into the option fields and enables them, or clears and
        /// disables them when no complete variable is selected.
        /// </summary>
        private void UpdateVariableOptions()
        {

            // The combo handlers are detached while the fields are filled, because setting
            // SelectedItem raises SelectionChanged, and the handlers would remove and recreate the
            // variable in the middle of a refresh. Both branches reach the lines that attach them
            // again.
            VariableVariabilityComboBox.SelectionChanged -= VariableVariabilityComboBox_SelectionChanged;
            VariableCausalityComboBox.SelectionChanged -= VariableCausalityComboBox_SelectionChanged;
            if (HasSelectedAndCompleteVariable())
            {

                IFMIVariable var = FmiVariableList.SelectedItem as IFMIVariable;

                UpdateVariableOptionsControls();

                SetEnableVariableOptions(true);

                VariableNameBox.Text = var.Name;
                VariableVariabilityComboBox.SelectedItem = var.Variability;
                VariableCausalityComboBox.SelectedItem = var.Causality;
                VariableDesciprtionTextBox.Text = var.Description;

            }
            else
            {
                SetEnableVariableOptions(false);

                VariableNameBox.Text = null;
                VariableVariabilityComboBox.SelectedItem = null;
                VariableCausalityComboBox.SelectedItem = null;
                VariableDesciprtionTextBox.Text = null;
            }
            VariableVariabilityComboBox.SelectionChanged += VariableVariabilityComboBox_SelectionChanged;
            VariableCausalityComboBox.SelectionChanged += VariableCausalityComboBox_SelectionChanged;


        }

        /// <summary>
        /// Reloads the variable list from the document without the validation and reselection that
        /// UpdateAllComponents does.
        /// </summary>
        private void UpdateVariables()
        {

            SimulationController sc = SimulationController;

            if (sc == null)
                return;

            DynamicsObjects fmiObjects = StructureUtils.LoadDynamicsObjects(sc.Document);
            FMIWrapper fmiWrapper = fmiObjects.FMI;
            SetVariables(fmiWrapper.Variables);
        }

        /// <summary>
        /// Drops everything up to and including the first '.'; "a.b.c" gives "b.c". Without a dot
        /// IndexOf gives -1, so Substring(0) returns the whole string.
        /// </summary>
        private string RemoveObjectInCommand(string command)
        {
            return command.Substring(command.IndexOf('.') + 1);
        }

        /// <summary>
        /// Builds "object.callstring" and appends a counter until the name is free. For example,
        /// with "Hinge1.Angle" taken it tries "Hinge1.Angle1", then "Hinge1.Angle2", and so on.
        /// </summary>
        private string generateName(FMIWrapper fmi, string objectName, string callstring)
        {
            string bName = objectName + "." + callstring;

            if (fmi.VariableExists(bName))
            {
                bName = objectName + "." + callstring;

                int i = 1;
                // The loop ends once VariableExists reports the candidate as free, and the counter
                // starts at 1 for the first suffixed try.
                while (fmi.VariableExists(bName))
                {
                    string thoseId = i.ToString().TrimStart('0');
                    bName = objectName + "." + callstring + thoseId;
                    i++;
                }

            }
            return bName;
        }



        /// <summary>
        /// Rebinds the selected variable to the picked method. It keeps the object from the search
        /// box, derives causality from the method's function type, resets variability to the
        /// default, clears the description and builds a name from the object and method. The old
        /// variable is then replaced by the new one and selected again after a full refresh.
        /// </summary>
        private void UpdateFMIVariableFromRadioButton(string command)
        {
            SimulationController sc = SimulationController;
            DynamicsObjects fmiObjects = StructureUtils.LoadDynamicsObjects(sc.Document);

            FMIWrapper fmiWrapper = fmiObjects.FMI;
            ComponentElement compSelection = ObjectSearchBox.SelectedItem as ComponentElement;
            IFMIVariable variable = FmiVariableList.SelectedItem as IFMIVariable;
            CustomObject cObj = compSelection.CustomObject as CustomObject;

            string newMethodName = RemoveObjectInCommand(command);

            FMIUtils.GetFMICallStringsFromCustomObject(cObj);


            string newVarName = variable.Name; // Keep old name unless a new method is added. Later check if it conflicts with others

            FMIWrapper.Causality causality = FMIWrapper.DefaultCausality;

            // WRITE is tested before READ, so a method that both reads and writes becomes INPUT;
            // read-only gives OUTPUT, and neither gives NONE.
            CallTree.FunctionType@type = FMIUtils.GetFunctionTypeFromCallString(cObj, newMethodName);

            if ((@type & CallTree.FunctionType.WRITE) != 0)
            {
                causality = FMIWrapper.Causality.INPUT;
            }
            else if ((@type & CallTree.FunctionType.READ) != 0)
            {
                causality = FMIWrapper.Causality.OUTPUT;
            }
            else
            {
                causality = FMIWrapper.Causality.NONE;
            }

            FMIWrapper.Variability variability = FMIWrapper.DefaultVariability;

            // In any case. Try getting the variable name from the given callstring. 
            newVarName = generateName(fmiWrapper, cObj.Name, newMethodName);

            // The old variable is removed only after the new name has been generated, so the name
            // check still sees the old variable as existing.
            fmiWrapper.RemoveFMIVariable(variable);


            IFMIVariable newVar = CreateFMIVariable(fmiWrapper, newVarName, newMethodName, causality, variability, "", cObj);

            UpdateAllComponents();
            SetSelectedFMIVariable(newVar);
        }

        /// <summary>
        /// Replaces the selected complete variable with one that keeps its object and call string
        /// but takes name, causality, variability and description from the option fields. Callers
        /// that rename check for uniqueness first, as VariableNameBoxChanged does.
        /// </summary>
        public void ReplaceVariableFromCurrentOptions()
        {
            // Find out which variable we were dealing wit originally, and then mkae a complete new one with the selecte options

            SimulationController sc = SimulationController;

            DynamicsObjects fmiObjects = StructureUtils.LoadDynamicsObjects(sc.Document);
            FMIWrapper fmiWrapper = fmiObjects.FMI;

            if (HasSelectedAndCompleteVariable())
            {
                IFMIVariable oldVar = GetSelectedFMIVariable();

                ICustomObject obj = oldVar.Object;
                string callString = oldVar.CallString;
                string name = VariableNameBox.Text;
                // These unboxing casts need both combo boxes to hold a selected value, since a
                // null selection cannot be unboxed to an enum.
                FMIWrapper.Causality causality = (FMIWrapper.Causality)VariableCausalityComboBox.SelectedItem;
                FMIWrapper.Variability variability = (FMIWrapper.Variability)VariableVariabilityComboBox.SelectedItem;
                string description = VariableDesciprtionTextBox.Text;


                // Removing before creating frees the name, so a variable that keeps its name can
                // be recreated under it.
                fmiWrapper.RemoveFMIVariable(oldVar);

                IFMIVariable newVar = CreateFMIVariable(fmiWrapper, name, callString,
                causality,
                variability, description, obj);

                UpdateAllComponents();
                SetSelectedFMIVariable(newVar);
            }
        }

        // Selects the given variable in the given list
        private void SetSelectedFMIVariable(IFMIVariable var)
        {
            // Matching is by name, not reference, because each refresh yields new variable
            // instances; the first match wins, and with no match the selection is left as it was.
            foreach (Object item in FmiVariableList.Items)
            {
                IFMIVariable v = item as IFMIVariable;

                if (v.Name == var.Name)
                {
                    FmiVariableList.SelectedItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// Enables the object box only while a variable is selected and shows that variable's
        /// object in it, or an empty box when the variable has none.
        /// </summary>
        private void UpdateObjectSearchBox()
        {


            if (!HasSelectedVariable())
            {
                ObjectSearchBox.IsEnabled = false;
                ObjectSearchBox.SelectedItem = null;
                return;
            }
            ObjectSearchBox.IsEnabled = true;
            // Clearing first makes a variable without an object, or with an object not in the box,
            // show an empty selection instead of the previous one.
            ObjectSearchBox.SelectedItem = null;

            IFMIVariable variable = FmiVariableList.SelectedItem as IFMIVariable;

            // Find the object corresponding to the selected variable and select in box
            if (variable.Object != null)
            {
                ItemCollection items = ObjectSearchBox.Items;
                foreach (ComponentElement ce in items)
                {
                    // Entries are matched by reference to the variable's custom object, so only
                    // entries built from the same object match.
                    if (ce.CustomObject == variable.Object)
                    {
                        ObjectSearchBox.SelectedItem = ce;
                        break;
                    }
                }
            }

        }

        // Some elements will be constantly invisible in a given simulation setup, as seen from the points in the simulation.
        // In other words: there can ever only be 1 valid binding list.

        private void SetBindingListsVisibility(Visibility vb)
        {
            // Hidden, unlike Collapsed, keeps each list's layout space while it is not shown.
            HingeBindingList.Visibility = vb;
            RigidBodyBindingList.Visibility = vb;
            PrismaticBindingList.Visibility = vb;
            CylindricalBindingList.Visibility = vb;
            LockBindingList.Visibility = vb;
            BallJointBindingList.Visibility = vb;
            SpringControlBindingList.Visibility = vb;
        }

        /// <summary>
        /// Shows the one binding list that fits the component's kind and stores it in
        /// m_activeBindingsList. Rigid bodies use the rigid-body list; constraints are chosen by
        /// constraint type. Invalid or null objects and any other object kind, including the
        /// Simulation entry, get no list.
        /// </summary>
        private void SetActiveBindingListFromSelectedComponent(ICustomObject cObj)
        {
            // Make all of them invisible
            SetBindingListsVisibility(Visibility.Hidden);

            if (!SpaceClaimUtils.IsValid(cObj))
            {
                m_activeBindingsList = null;
                return;
            }

            if (cObj.Type == CustomWrapper<RigidBodyWrapper>.Type)
            {
                RigidBodyBindingList.Visibility = Visibility.Visible;
                m_activeBindingsList = RigidBodyBindingList;
                return;
            }
            else if (cObj.Type == CustomWrapper<ConstraintWrapper>.Type)
            {
                // The constraint kind is read from the wrapper because every constraint shares the
                // same custom object type.
                ConstraintWrapper cWrap = ConstraintWrapper.TryGetConstraintWrapper(cObj);

                switch (cWrap.CType)
                {

                    case ConstraintWrapper.ConstraintType.HINGE:
                        {
                            HingeBindingList.Visibility = Visibility.Visible;
                            m_activeBindingsList = HingeBindingList;
                            return;
                        }
                    case ConstraintWrapper.ConstraintType.PRISMATIC:
                        {
                            PrismaticBindingList.Visibility = Visibility.Visible;
                            m_activeBindingsList = PrismaticBindingList;
                            return;
                        }

                    case ConstraintWrapper.ConstraintType.BALL:
                        {
                            BallJointBindingList.Visibility = Visibility.Visible;
                            m_activeBindingsList = BallJointBindingList;
                            return;
                        }

                    case ConstraintWrapper.ConstraintType.LOCK:
                        {
                            LockBindingList.Visibility = Visibility.Visible;
                            m_activeBindingsList = LockBindingList;
                            return;
                        }

                    case ConstraintWrapper.ConstraintType.CYLINDRICAL:
                        {
                            CylindricalBindingList.Visibility = Visibility.Visible;
                            m_activeBindingsList = CylindricalBindingList;
                            return;
                        }
                    // Distance constraints use the spring-control binding list.
                    case ConstraintWrapper.ConstraintType.DISTANCE:
                        {
                            SpringControlBindingList.Visibility = Visibility.Visible;
                            m_activeBindingsList = SpringControlBindingList;
                            return;
                        }

                }
            }
            else
            {
                // Objects that are neither rigid bodies nor constraints, such as the simulation
                // itself, leave no active binding list.
                m_activeBindingsList = null;
                return;
            }
        }


        // Set the binding list to the one corresponding to the selected object.
        // Select the right binding inside of it.
        private void UpdateBindingList()
        {

            // Fetched here but not needed on the path below; the document is loaded through it.
            SimulationController sc = SimulationController;

            DynamicsObjects dynObjects = StructureUtils.LoadDynamicsObjects(sc.Document);


            ComponentElement compSelection = ObjectSearchBox.SelectedItem as ComponentElement;

            if (compSelection != null)
            {
                ICustomObject customObj = compSelection.CustomObject;

                SetActiveBindingListFromSelectedComponent(customObj);

                // With no selected variable the empty call string is passed on, asking the list to
                // select the binding whose call string is empty.
                string callstring = "";
                IFMIVariable variable = GetSelectedFMIVariable();
                if (variable != null)
                {
                    callstring = variable.CallString;
                }


                if (m_activeBindingsList != null)
                {
                    m_activeBindingsList.SelectRadioButton(callstring);
                }

            }
            else
            {
                // Make all of them invisible
                SetActiveBindingListFromSelectedComponent(null);
            }

            // Runs on every object change, so the option fields always follow the current variable
            // and object.
            UpdateVariableOptions();

        }


        /// <summary>
        /// Builds a new collection and swaps the list source; callers that need a particular
        /// selection afterwards reselect by name.
        /// </summary>
        private void SetVariables(IEnumerable<IFMIVariable> variables)
        {
            m_fmiVariables = new ObservableCollection<IFMIVariable>(variables.ToList());
            FmiVariableList.ItemsSource = m_fmiVariables;
        }

        private IFMIVariable GetSelectedFMIVariable()
        {

            IFMIVariable var = FmiVariableList.SelectedItem as IFMIVariable;

            return var;
        }



        //Update filterbox for baseobjectslist based on whats in the simulation
        private void UpdateObjectSearchBox(SimulationWrapper wrapper, ICollection<ConstraintWrapper> constraints, ICollection<RigidBodyWrapper> rigidBodies)
        {

            List<ComponentElement> components = new List<ComponentElement>();
            foreach (ConstraintWrapper constraint in constraints)
            {
                components.Add(new ComponentElement(constraint.Subject, constraint.IndexImage, constraint.Name));
            }

            foreach (RigidBodyWrapper rigidBody in rigidBodies)
            {
                components.Add(new ComponentElement(rigidBody.Subject, SpaceClaimUtils.GetResourceImage("RigidBody16x16.png", "common/"), rigidBody.Name));
            }

            components.Add(new ComponentElement(wrapper.Subject, SpaceClaimUtils.GetResourceImage("Simulation.png", "structure/"), "Simulation"));

            ObjectSearchBox.ItemsSource = components;
        }

        private bool HasSelectedVariable()
        {
            // Both the single selected item and the selection count must show a selection.
            return FmiVariableList.SelectedItem != null && FmiVariableList.SelectedItems.Count > 0;
        }

        /// <summary>
        /// A variable counts as complete once it has a non-empty call string and an object; a
        /// variable fresh from CreateEmptyVariable does not.
        /// </summary>
        private bool HasSelectedAndCompleteVariable()
        {
            if (HasSelectedVariable())
            {
                IFMIVariable var = FmiVariableList.SelectedItem as IFMIVariable;
                return (var != null && var.CallString != "" && var.Object != null);
            }
            else
                return false;
        }


        //Filter search by given text
        public AutoCompleteFilterPredicate<object> CallStringFilter
        {
            get
            {
                // Filter for an auto-complete box: each candidate is read as an IPlotFigure and
                // matches when its name, or the name of any of its curves, contains the typed
                // text. String.Contains compares ordinally, so the match is case-sensitive.
                return (searchText, obj) =>

                    (obj as IPlotFigure).Name.Contains(searchText) ||
                    (obj as IPlotFigure).Curves.FindAll(
                                     delegate (IPlotCurve curve)
                                     {
                                         return curve.Name.Contains(searchText);
                                     }).Count != 0;
            }


        }




        // Getters and setters

        public System.Windows.Forms.Form ParentControl
        {
            // The host form used by the Escape key; null means Escape does nothing.
            set { m_parentControl = value; }
            get { return m_parentControl; }
        }

        /// <summary>
        /// Read-only; only NewSimulationController changes which controller this returns.
        /// </summary>
        public SimulationController SimulationController
        {
            get { return m_simulationController; }
        }


        /// <summary>
        /// Returns the collection that is current at the time of the call, which the next
        /// SetVariables replaces.
        /// </summary>
        public ObservableCollection<IFMIVariable> Variables
        {
            get { return m_fmiVariables; }
        }

    }
}

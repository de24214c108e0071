/*
 * Windows Forms panel for one operation of a constraint, with a time box and a value box.
 * UpdateTextBoxes fills both from the stored operation, and the UpdateTimeFromTextBox and
 * UpdateValueFromTextBox overrides write them back. The static Create picks the editor class from
 * the operation's attribute code and falls back to this class. Value text is parsed by attribute
 * code, and for some codes also by constraint type, into a unit-aware number checked against an
 * interval. A changed valid value is stored through a task. After a write attempt the boxes are
 * refilled from storage, so rejected text reverts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;

namespace SelsaTo.TimelineControlImp
{
    public class OperationEdit : IOperationEdit
    {
        System.ComponentModel.IContainer components;
        Label TimeLabel;
        TextBox TimeTextBox;
        Label ValueLabel;
        TextBox ValueTextBox;

        #region Constructor

        /// <summary>
        /// Labels replace the designer's placeholder text from resources, and the boxes are filled
        /// from the stored operation before the handlers are subscribed.
        /// </summary>
        public OperationEdit(ICustomObject constraint, int operationIndex)
            : base(constraint, operationIndex)
        {
            InitializeComponent();
            this.TimeLabel.Text = global::SelsaTo.Properties.Resources.OperationTimeText;
            this.ValueLabel.Text = global::SelsaTo.Properties.Resources.OperationValueText;

            UpdateTextBoxes();
            this.TimeTextBox.Validated += new System.EventHandler(this.TimeTextBox_Validated);
            this.ValueTextBox.Validated += new System.EventHandler(this.ValueTextBox_Validated);
            this.TimeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeTextBox_KeyPress);
            this.ValueTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValueTextBox_KeyPress);

        }

        #endregion

        #region Private methods / properties

        /// <summary>
        /// Factory method for Operation Edit for non-standard attributes.
        /// </summary>
        /// <param name="constraint"></param>
        /// <param name="at"></param>
        /// <returns></returns>
        public static UserControl Create(ICustomObject constraint, int at)
        {
            // Returns null when the constraint has no wrapper. The checkbox codes are tested
            // before the value-type test, so codes 7, 32 and 31 get the checkbox editor whatever
            // their value type is.
            ConstraintWrapper wrapper = ConstraintWrapper.TryGetWrapper(constraint, false);
            if (wrapper != null)
            {
                ConstraintWrapper.Operation op = wrapper.GetOperation(at);

                // Determine type of operation edit control to create
                if (op.Attribute == 7 ||
                    op.Attribute == 32 ||
                    op.Attribute == 31)
                {
                    return new OperationEditUsingCheckBox(constraint, at);
                }
                else if (ConstraintWrapper.SequenceAttributes.ValueType(op.Attribute) == 2) // bool
                {
                    return new OperationEditBool(constraint, at);
                }
                else if (op.Attribute == 8
                    || op.Attribute == 34
                    || op.Attribute == 33
                    || op.Attribute == 3
                    || op.Attribute == 24
                    || op.Attribute == 23
                    || op.Attribute == 14
                    || op.Attribute == 46
                    || op.Attribute == 45
                    || op.Attribute == 12
                    || op.Attribute == 42
                    || op.Attribute == 41)
                {
                    return new OperationEditRange(constraint, at);
                }
                else
                    return new OperationEdit(constraint, at);
            }
            return null;
        }

        /// <summary>
        /// Chooses the parser by attribute code. For the first two groups and code 2 only hinge and
        /// prismatic constraints are parsed, so other types leave isValidValue false and only
        /// refill the boxes. An unlisted code throws.
        /// </summary>
        protected override void UpdateValueFromTextBox()
        {
            // Don't continue if the value hasn't changed.
            if (ValueChanged == false)
                return;

            // Convert text to double value
            double val = 0;
            ConstraintWrapper wrapper = ConstraintWrapper.GetWrapper(Constraint.Master);
            bool isValidValue = false;
            bool boolValue;
            ConstraintWrapper.Operation currentOp = wrapper.GetOperation(OperationIndex);

            if (currentOp.Attribute == 10 ||
                currentOp.Attribute == 5 ||
                currentOp.Attribute == 16)
            {
                if (wrapper.CType == ConstraintWrapper.ConstraintType.HINGE)
                    isValidValue = UnitHelper.TryParse(ValueTextBox.Text, new AngularElasticityMeasurementUnit(wrapper.Subject.Document.Units), out val, PhysicsUtils.ElasticityInterval);
                else if (wrapper.CType == ConstraintWrapper.ConstraintType.PRISMATIC)
                    isValidValue = UnitHelper.TryParse(ValueTextBox.Text, new LinearElasticityMeasurementUnit(wrapper.Subject.Document.Units), out val, PhysicsUtils.ElasticityInterval);
            }
            else if (currentOp.Attribute == 54 ||
                 currentOp.Attribute == 51 ||
                 currentOp.Attribute == 57)
            {
                if (wrapper.CType == ConstraintWrapper.ConstraintType.HINGE)
                    isValidValue = UnitHelper.TryParse(ValueTextBox.Text, new AngularDampingMeasurementUnit(wrapper.Subject.Document.Units), out val, PhysicsUtils.DampingInterval);
                else if (wrapper.CType == ConstraintWrapper.ConstraintType.PRISMATIC)
                    isValidValue = UnitHelper.TryParse(ValueTextBox.Text, new LinearDampingMeasurementUnit(wrapper.Subject.Document.Units), out val, PhysicsUtils.DampingInterval);
            }
            else if (currentOp.Attribute == 17 ||
                     currentOp.Attribute == 6 ||
                     currentOp.Attribute == 1 ||
                     currentOp.Attribute == 11 ||
                     currentOp.Attribute == 19 ||
                     currentOp.Attribute == 20 ||
                     currentOp.Attribute == 29 ||
                     currentOp.Attribute == 30 ||
                     currentOp.Attribute == 39 ||
                     currentOp.Attribute == 40)
            {
                // Boolean.TryParse accepts "true" or "false" in any case; BoolAttribute.Convert
                // then turns the result into the stored numeric value.
                isValidValue = Boolean.TryParse(ValueTextBox.Text, out boolValue);
                if (isValidValue)
                    val = ConstraintWrapper.BoolAttribute.Convert(boolValue);
            }
            else if (currentOp.Attribute == 2)
            {
                if (wrapper.CType == ConstraintWrapper.ConstraintType.HINGE)
                    isValidValue = UnitHelper.TryParse(ValueTextBox.Text, new AngularSpeedMeasurementUnit(wrapper.Subject.Document.Units), out val, PhysicsUtils.VelocityInterval);
                else if (wrapper.CType == ConstraintWrapper.ConstraintType.PRISMATIC)
                    isValidValue = UnitHelper.TryParse(ValueTextBox.Text, new LinearSpeedMeasurementUnit(wrapper.Subject.Document.Units), out val, PhysicsUtils.VelocityInterval);
            }
            else if (currentOp.Attribute == 37 ||
                currentOp.Attribute == 27 ||
                currentOp.Attribute == 49)
            {
                isValidValue = UnitHelper.TryParse(ValueTextBox.Text, new LinearElasticityMeasurementUnit(wrapper.Subject.Document.Units), out val, PhysicsUtils.ElasticityInterval);
            }
            else if (currentOp.Attribute == 38 ||
                currentOp.Attribute == 28 ||
                currentOp.Attribute == 50)
            {
                isValidValue = UnitHelper.TryParse(ValueTextBox.Text, new AngularElasticityMeasurementUnit(wrapper.Subject.Document.Units), out val, PhysicsUtils.ElasticityInterval);
            }

            else if (currentOp.Attribute == 55 ||
                currentOp.Attribute == 52 ||
                currentOp.Attribute == 58)
            {
                isValidValue = UnitHelper.TryParse(ValueTextBox.Text, new LinearDampingMeasurementUnit(wrapper.Subject.Document.Units), out val, PhysicsUtils.DampingInterval);
            }
            else if (currentOp.Attribute == 56 ||
                currentOp.Attribute == 53 ||
                currentOp.Attribute == 59)
            {
                isValidValue = UnitHelper.TryParse(ValueTextBox.Text, new AngularDampingMeasurementUnit(wrapper.Subject.Document.Units), out val, PhysicsUtils.DampingInterval);
            }
            else if (currentOp.Attribute == 21)
            {
                isValidValue = UnitHelper.TryParse(ValueTextBox.Text, new LinearSpeedMeasurementUnit(wrapper.Subject.Document.Units), out val, PhysicsUtils.VelocityInterval);
            }
            else if (currentOp.Attribute == 22)
            {
                isValidValue = UnitHelper.TryParse(ValueTextBox.Text, new AngularSpeedMeasurementUnit(wrapper.Subject.Document.Units), out val, PhysicsUtils.VelocityInterval);
            }
            else
                throw new Exception("Unknown textbox type");

            // Update dynamics
            if (isValidValue)
            {
                // A task is run only when the parsed value differs from the stored one, so
                // re-entering the same value writes nothing.
                if (wrapper.GetOperation(OperationIndex).Value != val)
                {
                    // Create a task
                    string message = Properties.Resources.OperationChangedText;
                    Task task = null;
                    if (task == null)
                    {
                        task = new Task(() =>
                            {
                                wrapper.SetOperationValue(
                                    StructureUtils.LoadDynamicsObjects(Constraint.Document),
                                    OperationIndex, val);
                            }
                            );
                    }

                    SpaceClaimUtils.ExecuteTask(message, task, false);
                }

            }

            // Update text boxes
            UpdateTextBoxes();
        }



        /// <summary>
        /// The same loaded structure is passed to SetTime and to UpdateSequenceEditor, so both work
        /// on one snapshot.
        /// </summary>
        protected override void UpdateTimeFromTextBox()
        {
            if (TimeChanged)
            {   // Update dynamics
                DynamicsObjects structure = StructureUtils.LoadDynamicsObjects(Constraint.Document);
                SetTime(structure);
                // Update text boxes
                UpdateTextBoxes();
                // Dirty sequence editor
                UpdateSequenceEditor(structure);
            }
        }

        /// <summary>
        /// Reads the operation again on every call; op.Time is in seconds and is formatted in the
        /// document's time units.
        /// </summary>
        protected override void UpdateTextBoxes()
        {
            ConstraintWrapper wrapper = ConstraintWrapper.GetWrapper(Constraint.Master);
            ConstraintWrapper.Operation op = wrapper.GetOperation(OperationIndex);
            // Time
            TimeMeasurementUnit time_unit = new TimeMeasurementUnit(this.Constraint.Document.Units, false);
            TimeTextBox.Text = time_unit.Format(op.Time);

            // Value
            ValueTextBox.Text = wrapper.StringFromValue(op.Value, op.Attribute, op.UseState);
        }

        /// <summary>
        /// Hands the time box to the base class.
        /// </summary>
        protected override TextBox TimeText
        {
            get
            {
                return TimeTextBox;
            }
        }

        #endregion

        #region Component designer code

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.TimeLabel = new System.Windows.Forms.Label();
            this.TimeTextBox = new System.Windows.Forms.TextBox();
            this.ValueLabel = new System.Windows.Forms.Label();
            this.ValueTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // TimeLabel
            // 
            this.TimeLabel.AutoSize = true;
            this.TimeLabel.Location = new System.Drawing.Point(3, 7);
            this.TimeLabel.Name = "TimeLabel";
            this.TimeLabel.Size = new System.Drawing.Size(35, 13);
            this.TimeLabel.TabIndex = 0;
            this.TimeLabel.Text = "label1";
            // 
            // TimeTextBox
            // 
            this.TimeTextBox.Location = new System.Drawing.Point(46, 4);
            this.TimeTextBox.Name = "TimeTextBox";
            this.TimeTextBox.Size = new System.Drawing.Size(73, 20);
            this.TimeTextBox.TabIndex = 1;
            // 
            // ValueLabel
            // 
            this.ValueLabel.AutoSize = true;
            this.ValueLabel.Location = new System.Drawing.Point(3, 33);
            this.ValueLabel.Name = "ValueLabel";
            this.ValueLabel.Size = new System.Drawing.Size(35, 13);
            this.ValueLabel.TabIndex = 2;
            this.ValueLabel.Text = "label1";
            // 
            // ValueTextBox
            // 
            this.ValueTextBox.Location = new System.Drawing.Point(46, 30);
            this.ValueTextBox.Name = "ValueTextBox";
            this.ValueTextBox.Size = new System.Drawing.Size(73, 20);
            this.ValueTextBox.TabIndex = 3;
            // 
            // OperationEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ValueTextBox);
            this.Controls.Add(this.ValueLabel);
            this.Controls.Add(this.TimeTextBox);
            this.Controls.Add(this.TimeLabel);
            this.Name = "OperationEdit";
            this.Size = new System.Drawing.Size(161, 61);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

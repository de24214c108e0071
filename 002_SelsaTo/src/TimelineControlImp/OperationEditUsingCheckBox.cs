/*
 * A WinForms user control that edits one timed operation of a constraint. It has a time box, a
 * value box and two radio buttons that choose between the current position and a custom value. The
 * constructor builds the controls, sets their texts from resources, fills them from the stored
 * operation and only then attaches the event handlers. Parsed edits are written back through the
 * constraint's ConstraintWrapper inside Tasks handed to SpaceClaimUtils, and the boxes are then
 * refilled from the stored operation.
 */
using System;
using DrawingPoint = System.Drawing.Point;
using System.ComponentModel;
using System.Drawing;
using SpaceClaim.Api.V14;

namespace SelsaTo.TimelineControlImp
{
    public class OperationEditUsingCheckBox : IOperationEdit
    {
        #region Consructor
        public OperationEditUsingCheckBox(ICustomObject constraint, int operationIndex)
            : base(constraint, operationIndex)
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            TimeLabel.Text = SelsaTo.Properties.Resources.OperationTimeText;
            ValueLabel.Text = SelsaTo.Properties.Resources.OperationValueText;
            CurrentValueRadioButton.Text = SelsaTo.Properties.Resources.CurrentPositionText;
            CustomValueRadioButton.Text = SelsaTo.Properties.Resources.CustomValueText;

            // This runs before the handlers are attached, so checking a radio button here does not
            // raise RadioButton_CheckedChanged and does not queue a use-state write.
            UpdateTextBoxes();

            CurrentValueRadioButton.CheckedChanged += RadioButton_CheckedChanged;
            CustomValueRadioButton.CheckedChanged += RadioButton_CheckedChanged;

            TimeTextBox.Validated += TimeTextBox_Validated;
            ValueTextBox.Validated += ValueTextBox_Validated;

            TimeTextBox.KeyPress += TimeTextBox_KeyPress;
            ValueTextBox.KeyPress += ValueTextBox_KeyPress;
        }

        /// <summary>
        /// Both radio buttons share this handler. Switching the selection raises CheckedChanged on
        /// each of them, so one switch calls UpdateUseState twice.
        /// </summary>
        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The value box can only be edited while the custom-value button is selected.
            ValueTextBox.Enabled = CustomValueRadioButton.Checked;
            UpdateUseState();
        }
        #endregion

        /// <summary>
        /// The attribute code picks the unit used for parsing. Code 7 uses angle units for a hinge
        /// and length units for a prismatic constraint, 31 uses length and 32 uses angle. Any other
        /// code throws. For code 7 on any other constraint type, successfulConversion stays false
        /// and nothing is written.
        /// </summary>
        protected override void UpdateValueFromTextBox()
        {
            if (ValueChanged == true)
            {
                bool successfulConversion = false;
                SelsaTo.Wrappers.V1.ConstraintWrapper cWrapper = CustomWrapper<SelsaTo.Wrappers.V1.ConstraintWrapper>.GetWrapper(Constraint.Master);
                SelsaTo.Wrappers.V1.ConstraintWrapper.Operation thisOp = cWrapper.GetOperation(OperationIndex);

                double val = 0.0;

                if (thisOp.Attribute == 7)    //special case for position as this can have either rotational or translational values.
                {
                    if(cWrapper.CType == SelsaTo.Wrappers.V1.ConstraintWrapper.ConstraintType.HINGE)
                    {
                        successfulConversion =  UnitHelper.TryParse(ValueTextBox.Text, cWrapper.Subject.Document.Units.Angle, out val, PhysicsUtils.PositionInterval);
                    }
                    else if (cWrapper.CType == SelsaTo.Wrappers.V1.ConstraintWrapper.ConstraintType.PRISMATIC)
                    {
                        successfulConversion = UnitHelper.TryParse(ValueTextBox.Text, cWrapper.Subject.Document.Units.Length, out val, PhysicsUtils.PositionInterval);
                    }

                }
                else if(thisOp.Attribute == 31)
                {
                    successfulConversion = UnitHelper.TryParse(ValueTextBox.Text, cWrapper.Subject.Document.Units.Length, out val, PhysicsUtils.PositionInterval);
                }
                else if (thisOp.Attribute == 32)
                {
                    successfulConversion = UnitHelper.TryParse(ValueTextBox.Text, cWrapper.Subject.Document.Units.Angle, out val, PhysicsUtils.PositionInterval);
                }
                else
                {
                    throw new Exception("Unknown textbox type");
                }

                // A write is queued only when parsing succeeded and the result differs from the
                // stored value. For example, if the stored value is 0.5 and the text parses to
                // 0.5, no Task is created.
                if (successfulConversion && (cWrapper.GetOperation(OperationIndex).Value != val)) 
                {
                    SpaceClaimUtils.ExecuteTask(SelsaTo.Properties.Resources.OperationChangedText,
                        new Task(() =>
                        {
                            cWrapper.SetOperationValue(StructureUtils.LoadDynamicsObjects(Constraint.Document), OperationIndex, val);
                        }));
                }
                // This runs even when parsing failed, so the text is rewritten from the stored
                // operation.
                UpdateTextBoxes();
            }
        }

        /// <summary>
        /// The lambda reads CurrentValueRadioButton.Checked when the Task runs, not when it is
        /// appended, so the state written is the one at execution time.
        /// </summary>
        private void UpdateUseState() {
            SelsaTo.Wrappers.V1.ConstraintWrapper cWrapper = CustomWrapper<SelsaTo.Wrappers.V1.ConstraintWrapper>.GetWrapper(Constraint.Master);
            SpaceClaimUtils.AppendTask(new Task(() =>
            {
                cWrapper.SetOperationUseState(StructureUtils.LoadDynamicsObjects(Constraint.Document), OperationIndex, CurrentValueRadioButton.Checked);
            }));
            
        }

        protected override void UpdateTimeFromTextBox()
        {
            // DynamicsObjects is loaded once and shared by SetTime and UpdateSequenceEditor, so
            // both work on the same set.
            if (TimeChanged == true)
            {
                DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(Constraint.Document);
                SetTime(dos);
                UpdateTextBoxes();
                UpdateSequenceEditor(dos);
            }
        }

        /// <summary>
        /// Refills every control from the stored operation. The time is formatted with the
        /// document's units, and the wrapper builds the value text from the value, the attribute
        /// code and the use state.
        /// </summary>
        protected override void UpdateTextBoxes()
        {
            SelsaTo.Wrappers.V1.ConstraintWrapper cWrapper = CustomWrapper<SelsaTo.Wrappers.V1.ConstraintWrapper>.GetWrapper(Constraint.Master);
            SelsaTo.Wrappers.V1.ConstraintWrapper.Operation thisOp = cWrapper.GetOperation(OperationIndex);
            TimeMeasurementUnit tmu = new TimeMeasurementUnit(Constraint.Document.Units, false);
            TimeTextBox.Text = tmu.Format(thisOp.Time);

            // Setting Checked here raises CheckedChanged only if the selection actually changes.
            // In that case the use state just read is queued to be written again.
            if (thisOp.UseState)
            {
                CurrentValueRadioButton.Checked = true;
            }
            else
            {
                CustomValueRadioButton.Checked = true;
            }

            ValueTextBox.Text = cWrapper.StringFromValue(thisOp.Value, thisOp.Attribute, thisOp.UseState);
        }


        /// <summary>
        /// Hands the time box to the base class.
        /// </summary>
        protected override System.Windows.Forms.TextBox TimeText
        {
            get { return TimeTextBox; }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TimeLabel = new System.Windows.Forms.Label();
            this.TimeTextBox = new System.Windows.Forms.TextBox();
            this.ValueLabel = new System.Windows.Forms.Label();
            this.ValueTextBox = new System.Windows.Forms.TextBox();
            this.CustomValueRadioButton = new System.Windows.Forms.RadioButton();
            this.CurrentValueRadioButton = new System.Windows.Forms.RadioButton();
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
            this.TimeTextBox.Size = new System.Drawing.Size(83, 20);
            this.TimeTextBox.TabIndex = 1;
            // 
            // ValueLabel
            // 
            this.ValueLabel.AutoSize = true;
            this.ValueLabel.Location = new System.Drawing.Point(15, 59);
            this.ValueLabel.Name = "ValueLabel";
            this.ValueLabel.Size = new System.Drawing.Size(35, 13);
            this.ValueLabel.TabIndex = 2;
            this.ValueLabel.Text = "label1";
            // 
            // ValueTextBox
            // 
            this.ValueTextBox.Location = new System.Drawing.Point(56, 56);
            this.ValueTextBox.Name = "ValueTextBox";
            this.ValueTextBox.Size = new System.Drawing.Size(73, 20);
            this.ValueTextBox.TabIndex = 3;
            // 
            // CustomValueRadioButton
            // 
            this.CustomValueRadioButton.AutoSize = true;
            this.CustomValueRadioButton.Location = new System.Drawing.Point(6, 39);
            this.CustomValueRadioButton.Name = "CustomValueRadioButton";
            this.CustomValueRadioButton.Size = new System.Drawing.Size(85, 17);
            this.CustomValueRadioButton.TabIndex = 4;
            this.CustomValueRadioButton.TabStop = true;
            this.CustomValueRadioButton.Text = "radioButton1";
            this.CustomValueRadioButton.UseVisualStyleBackColor = true;
            // 
            // CurrentValueRadioButton
            // 
            this.CurrentValueRadioButton.AutoSize = true;
            this.CurrentValueRadioButton.Location = new System.Drawing.Point(3, 75);
            this.CurrentValueRadioButton.Name = "CurrentValueRadioButton";
            this.CurrentValueRadioButton.Size = new System.Drawing.Size(85, 17);
            this.CurrentValueRadioButton.TabIndex = 5;
            this.CurrentValueRadioButton.TabStop = true;
            this.CurrentValueRadioButton.Text = "radioButton1";
            this.CurrentValueRadioButton.UseVisualStyleBackColor = true;
            // 
            // OperationEditUsingCheckBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CurrentValueRadioButton);
            this.Controls.Add(this.CustomValueRadioButton);
            this.Controls.Add(this.ValueTextBox);
            this.Controls.Add(this.ValueLabel);
            this.Controls.Add(this.TimeTextBox);
            this.Controls.Add(this.TimeLabel);
            this.Name = "OperationEditUsingCheckBox";
            this.Size = new System.Drawing.Size(170, 116);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// These controls are created and laid out in InitializeComponent, which must run before
        /// any of them is used.
        /// </summary>
        private System.Windows.Forms.Label TimeLabel;
        private System.Windows.Forms.TextBox TimeTextBox;
        private System.Windows.Forms.Label ValueLabel;
        private System.Windows.Forms.TextBox ValueTextBox;
        private System.Windows.Forms.RadioButton CustomValueRadioButton;
        private System.Windows.Forms.RadioButton CurrentValueRadioButton;
        private System.ComponentModel.IContainer components; 

    }
}

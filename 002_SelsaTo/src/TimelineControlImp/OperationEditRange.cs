/*
 * Edits the time and a minimum/maximum value pair of one operation of a constraint. The
 * constructor builds the controls, loads them from the stored operation, and then attaches the
 * base class's KeyPress and Validated handlers. Those handlers call UpdateValueFromTextBox or
 * UpdateTimeFromTextBox when Enter is pressed or focus leaves a box. A value write parses both
 * boxes with a unit chosen from the operation attribute and the constraint type. It runs as a
 * named SpaceClaim task only when both boxes parse, the minimum does not exceed the maximum, and
 * the pair differs from the stored one. The boxes are then reloaded from the model, so rejected
 * input is replaced by the stored values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SpaceClaim.Api.V14;
using SelsaTo;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.TimelineControlImp
{
  /// <summary>
  /// The ValueCharacteristicEdit provides an edit for the time and value range (min, max) of an operation of a constraint.
  /// </summary>
  public class OperationEditRange : IOperationEdit
  {
    /// <summary>
    /// Create the edit for a specific operation.
    /// </summary>
    /// <param name="constraint">The constraint being edited.</param>
    /// <param name="operationIndex">The index of the operation to edit.</param>
    public OperationEditRange(ICustomObject constraint, int operationIndex) : base(constraint, operationIndex)
    {
      // InitializeComponent creates the labels and boxes, so it must run before their texts are
      // set below.
      InitializeComponent();

      this.TimeLabel.Text = Properties.Resources.OperationTimeText;
      this.ValueLabel1.Text = Properties.Resources.MinString;
      this.ValueLabel2.Text = Properties.Resources.MaxString;

      UpdateTextBoxes();

      // Subscribe to this event after the text boxes have been updated.
      TimeTextBox.Validated += TimeTextBox_Validated;
      // Both value boxes share one handler, so leaving either box reparses and writes the minimum
      // and the maximum together.
      ValueTextBox1.Validated += ValueTextBox_Validated;
      ValueTextBox2.Validated += ValueTextBox_Validated;

      // Any key press marks its field as changed, and Enter or Return writes it at once.
      TimeTextBox.KeyPress += TimeTextBox_KeyPress;
      ValueTextBox1.KeyPress += ValueTextBox_KeyPress;
      ValueTextBox2.KeyPress += ValueTextBox_KeyPress;
    }

    /// <summary>
    /// Update the post processing value from the value text box.
    /// </summary>
    protected override void UpdateValueFromTextBox()
    {
      // ValueChanged is set only by a key press in a value box, so validation without typing
      // leaves the model untouched.
      if (ValueChanged)
      {
        // If no branch below matches the attribute, fParsed stays false and nothing is written.
        double val1 = 0.0;
        double val2 = 0.0;
        ConstraintWrapper wrapper = ConstraintWrapper.GetWrapper(Constraint.Master);
        bool fParsed = false;
        ConstraintWrapper.Operation op = wrapper.GetOperation(OperationIndex);

        // Force-type attributes are read as torque on a hinge and as force on a prismatic joint.
        // Other constraint types match neither inner branch, so nothing is parsed.
        if (op.Attribute == (int)ConstraintWrapper.SequenceAttributes.MOTOR_FORCE ||
            op.Attribute == (int)ConstraintWrapper.SequenceAttributes.LOCK_FORCE ||
            op.Attribute == (int)ConstraintWrapper.SequenceAttributes.RANGE_FORCE)
        {
          if (wrapper.CType == (int)ConstraintWrapper.ConstraintType.HINGE)
          {
            // The first box is checked against the lower interval and the second against the upper
            // one. With &=, fParsed is true only when both boxes parse.
            fParsed = UnitHelper.TryParse(ValueTextBox1.Text, new TorqueMeasurementUnit(wrapper.Subject.Document.Units), out val1, PhysicsUtils.TorqueIntervalMin);
            fParsed &= UnitHelper.TryParse(ValueTextBox2.Text, new TorqueMeasurementUnit(wrapper.Subject.Document.Units), out val2, PhysicsUtils.TorqueIntervalMax);
          }
          else if (wrapper.CType == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
          {
            fParsed = UnitHelper.TryParse(ValueTextBox1.Text, new ForceMeasurementUnit(wrapper.Subject.Document.Units), out val1, PhysicsUtils.ForceIntervalMin);
            fParsed &= UnitHelper.TryParse(ValueTextBox2.Text, new ForceMeasurementUnit(wrapper.Subject.Document.Units), out val2, PhysicsUtils.ForceIntervalMax);
          }
        }
        else if (op.Attribute == (int)ConstraintWrapper.SequenceAttributes.RANGE_RANGE)
        {
          // Range limits are angles for a hinge and lengths for a prismatic joint, and both boxes
          // use the same RangeInterval.
          if (wrapper.CType == (int)ConstraintWrapper.ConstraintType.HINGE)
          {
            fParsed = UnitHelper.TryParse(ValueTextBox1.Text, wrapper.Subject.Document.Units.Angle, out val1, PhysicsUtils.RangeInterval);
            fParsed &= UnitHelper.TryParse(ValueTextBox2.Text, wrapper.Subject.Document.Units.Angle, out val2, PhysicsUtils.RangeInterval);
          }
          else if (wrapper.CType == (int)ConstraintWrapper.ConstraintType.PRISMATIC)
          {
            fParsed = UnitHelper.TryParse(ValueTextBox1.Text, wrapper.Subject.Document.Units.Length, out val1, PhysicsUtils.RangeInterval);
            fParsed &= UnitHelper.TryParse(ValueTextBox2.Text, wrapper.Subject.Document.Units.Length, out val2, PhysicsUtils.RangeInterval);
          }
        }
        else if (op.Attribute == (int)ConstraintWrapper.SequenceAttributes.LOCK_FORCE_LINEAR || op.Attribute == (int)ConstraintWrapper.SequenceAttributes.MOTOR_FORCE_LINEAR ||
          op.Attribute == (int)ConstraintWrapper.SequenceAttributes.RANGE_FORCE_LINEAR)
        {
          // Linear attributes are always parsed as force, whatever the constraint type.
          fParsed = UnitHelper.TryParse(ValueTextBox1.Text, new ForceMeasurementUnit(wrapper.Subject.Document.Units), out val1, PhysicsUtils.ForceIntervalMin);
          fParsed &= UnitHelper.TryParse(ValueTextBox2.Text, new ForceMeasurementUnit(wrapper.Subject.Document.Units), out val2, PhysicsUtils.ForceIntervalMax);
        }
        else if (op.Attribute == (int)ConstraintWrapper.SequenceAttributes.LOCK_FORCE_ANGULAR ||
          op.Attribute == (int)ConstraintWrapper.SequenceAttributes.MOTOR_FORCE_ANGULAR ||
          op.Attribute == (int)ConstraintWrapper.SequenceAttributes.RANGE_FORCE_ANGULAR)
        {
          // Angular attributes are always parsed as torque, whatever the constraint type.
          fParsed = UnitHelper.TryParse(ValueTextBox1.Text, new TorqueMeasurementUnit(wrapper.Subject.Document.Units), out val1, PhysicsUtils.TorqueIntervalMin);
          fParsed &= UnitHelper.TryParse(ValueTextBox2.Text, new TorqueMeasurementUnit(wrapper.Subject.Document.Units), out val2, PhysicsUtils.TorqueIntervalMax);
        }
        else if (op.Attribute == (int)ConstraintWrapper.SequenceAttributes.RANGE_RANGE_LINEAR)
        {
          fParsed = UnitHelper.TryParse(ValueTextBox1.Text, wrapper.Subject.Document.Units.Length, out val1, PhysicsUtils.RangeInterval);
          fParsed &= UnitHelper.TryParse(ValueTextBox2.Text, wrapper.Subject.Document.Units.Length, out val2, PhysicsUtils.RangeInterval);
        }
        else if (op.Attribute == (int)ConstraintWrapper.SequenceAttributes.RANGE_RANGE_ANGULAR)
        {
          fParsed = UnitHelper.TryParse(ValueTextBox1.Text, wrapper.Subject.Document.Units.Angle, out val1, PhysicsUtils.RangeInterval);
          fParsed &= UnitHelper.TryParse(ValueTextBox2.Text, wrapper.Subject.Document.Units.Angle, out val2, PhysicsUtils.RangeInterval);
        }

        // Example: a minimum of 5 and a maximum of 2 both parse but fail val1 <= val2, so nothing
        // is written and UpdateTextBoxes restores the stored pair. Equal values are accepted.
        if (fParsed && val1 <= val2)
        {
          ConstraintWrapper.Operation o = wrapper.GetOperation(OperationIndex);
          // When both values equal the stored ones, no task is executed.
          if (o.Value != val1 || o.SecondaryValue != val2)
          {
            string name = Properties.Resources.OperationChangedText;

            // The lambda captures val1 and val2 and loads the document's dynamics objects only
            // when the task runs.
            Task t = new Task(() =>
            {
              wrapper.SetOperationValue(StructureUtils.LoadDynamicsObjects(Constraint.Document), OperationIndex, val1, val2, true);
            });
            SpaceClaimUtils.ExecuteTask(name, t, false);
          }
        }

        // Update the text boxes.
        UpdateTextBoxes();
      }
    }

    /// <summary>
    /// Update the post processing time from the time text box.
    /// </summary>
    protected override void UpdateTimeFromTextBox()
    {
      if (TimeChanged)
      {
        // The same DynamicsObjects instance goes to SetTime, which writes only a parsed time that
        // differs from the stored one. It then goes to UpdateSequenceEditor, which rebuilds the
        // editor only while a simulation is active.
        DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(Constraint.Document);
        SetTime(dos);
        UpdateTextBoxes();
        UpdateSequenceEditor(dos);
      }
    }

    /// <summary>
    /// Update the textboxes from the model.
    /// </summary>
    protected override void UpdateTextBoxes()
    {
      ConstraintWrapper wrapper = ConstraintWrapper.GetWrapper(Constraint.Master);
      ConstraintWrapper.Operation op = wrapper.GetOperation(OperationIndex);

      // The time is formatted in document units. The value boxes use the wrapper's formatting for
      // the operation's attribute and UseState, so the attribute drives both display and parsing.
      TimeMeasurementUnit unit = new TimeMeasurementUnit(Constraint.Document.Units, false);
      TimeTextBox.Text = unit.Format(op.Time);
      ValueTextBox1.Text = wrapper.StringFromValue(op.Value, op.Attribute, op.UseState);
      ValueTextBox2.Text = wrapper.StringFromValue(op.SecondaryValue, op.Attribute, op.UseState);
    }

    /// <summary>
    /// The base class's SetTime reads the time text through this property.
    /// </summary>
    protected override TextBox TimeText
    {
      get
      {
        return TimeTextBox;
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      // InitializeComponent never assigns components, so in practice only the base disposal runs.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      this.TimeLabel = new System.Windows.Forms.Label();
      this.TimeTextBox = new System.Windows.Forms.TextBox();
      this.ValueLabel1 = new System.Windows.Forms.Label();
      this.ValueTextBox1 = new System.Windows.Forms.TextBox();
      this.ValueLabel2 = new System.Windows.Forms.Label();
      this.ValueTextBox2 = new System.Windows.Forms.TextBox();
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
      // ValueLabel1
      // 
      this.ValueLabel1.AutoSize = true;
      this.ValueLabel1.Location = new System.Drawing.Point(3, 33);
      this.ValueLabel1.Name = "ValueLabel";
      this.ValueLabel1.Size = new System.Drawing.Size(35, 13);
      this.ValueLabel1.TabIndex = 2;
      this.ValueLabel1.Text = "label1";
      // 
      // ValueTextBox1
      // 
      this.ValueTextBox1.Location = new System.Drawing.Point(46, 30);
      this.ValueTextBox1.Name = "ValueTextBox";
      this.ValueTextBox1.Size = new System.Drawing.Size(73, 20);
      this.ValueTextBox1.TabIndex = 3;
      // 
      // ValueLabel2
      // 
      this.ValueLabel2.AutoSize = true;
      this.ValueLabel2.Location = new System.Drawing.Point(3, 59);
      this.ValueLabel2.Name = "ValueLabel";
      this.ValueLabel2.Size = new System.Drawing.Size(35, 13);
      this.ValueLabel2.TabIndex = 2;
      this.ValueLabel2.Text = "label1";
      // 
      // ValueTextBox2
      // 
      this.ValueTextBox2.Location = new System.Drawing.Point(46, 56);
      this.ValueTextBox2.Name = "ValueTextBox";
      this.ValueTextBox2.Size = new System.Drawing.Size(73, 20);
      this.ValueTextBox2.TabIndex = 3;
      // 
      // OperationEdit
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ValueTextBox1);
      this.Controls.Add(this.ValueLabel1);
      this.Controls.Add(this.ValueTextBox2);
      this.Controls.Add(this.ValueLabel2);
      this.Controls.Add(this.TimeTextBox);
      this.Controls.Add(this.TimeLabel);
      this.Name = "OperationEdit";
      this.Size = new System.Drawing.Size(161, 85);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label TimeLabel;
    private System.Windows.Forms.TextBox TimeTextBox;
    /// <summary>
    /// ValueTextBox1 holds the minimum and ValueTextBox2 the maximum, matching the label texts set
    /// in the constructor.
    /// </summary>
    private System.Windows.Forms.Label ValueLabel1;
    private System.Windows.Forms.TextBox ValueTextBox1;
    private System.Windows.Forms.Label ValueLabel2;
    private System.Windows.Forms.TextBox ValueTextBox2;
  }
}

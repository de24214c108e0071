/*
 * Edits one boolean operation of a constraint, the one at OperationIndex read through
 * ConstraintWrapper from the constraint's Master. A time text box shows the operation's time and a
 * check box shows its value. The check box state is turned into a double by BoolAttribute.Convert.
 * It is written inside a SpaceClaim task only when it differs from the stored value, and the
 * sequence editor is then refreshed with the same loaded dynamics objects. Each value update ends
 * by reloading the controls from the stored operation.
 */
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;
using System;
using System.Windows.Forms;

namespace SelsaTo.TimelineControlImp
{
	public class OperationEditBool : IOperationEdit
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label TimeLabel;
		private System.Windows.Forms.TextBox TimeTextBox;
		private System.Windows.Forms.CheckBox ValueCheckBox;

		
		/// <summary>
		/// Labels come from resources and the controls are filled from the stored operation before
		/// any handler is attached, so filling them does not trigger an update.
		/// </summary>
		public OperationEditBool(ICustomObject constraint, int operationIndex) : base(constraint, operationIndex)
		{
			InitializeComponent();

			this.TimeLabel.Text = SelsaTo.Properties.Resources.OperationTimeText;
			this.ValueCheckBox.Text = SelsaTo.Properties.Resources.ConstraintEnable;
			
			UpdateTextBoxes();

			this.TimeTextBox.Validated += new System.EventHandler(this.TimeTextBox_Validated);
			this.TimeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimeTextBox_KeyPress);
			
			// A check box toggle is routed through the value-validation handler, since this editor
			// has no value text box.
			ValueCheckBox.CheckedChanged += ValueTextBox_Validated;
		}
		
		/// <summary>
		/// The converted check box state is compared with the stored operation value and written
		/// only on a difference, so re-selecting the same state leaves the document untouched.
		/// </summary>
		override protected void UpdateValueFromTextBox()
		{
			double newValue = 0.0;

			ConstraintWrapper wrapper = ConstraintWrapper.GetWrapper(Constraint.Master);
			ConstraintWrapper.Operation operation = wrapper.GetOperation(OperationIndex);
						
			newValue = ConstraintWrapper.BoolAttribute.Convert(ValueCheckBox.Checked);

			// Equal values skip the task and the sequence editor refresh, but the controls are
			// still reloaded below.
			if (wrapper.GetOperation(OperationIndex).Value != newValue)
			{
				DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(Constraint.Document);
				// The dynamics objects are loaded before the task so the same instance can be
				// handed to UpdateSequenceEditor afterwards.
				SpaceClaimUtils.ExecuteTask(SelsaTo.Properties.Resources.OperationChangedText, new SpaceClaim.Api.V14.Task(delegate()
					{		
						wrapper.SetOperationValue(dynamicsObjects, OperationIndex, newValue);
					}), false);
				UpdateSequenceEditor(dynamicsObjects);
			}
			// Reloading from the wrapper makes the controls show what was stored rather than what
			// was entered.
			UpdateTextBoxes();
		}

		/// <summary>
		/// Acts only when the base class has flagged the time as changed. SetTime receives freshly
		/// loaded dynamics objects, then the controls are reloaded and the sequence editor is
		/// refreshed with those same objects.
		/// </summary>
		override protected void UpdateTimeFromTextBox()
		{
			if (TimeChanged == true)
			{
				DynamicsObjects dynamicsObjects = StructureUtils.LoadDynamicsObjects(Constraint.Document);
				SetTime(dynamicsObjects);
				UpdateTextBoxes();

				UpdateSequenceEditor(dynamicsObjects);
			}
		}

		override protected void UpdateTextBoxes()
		{
			ConstraintWrapper wrapper = ConstraintWrapper.GetWrapper(Constraint.Master);
			ConstraintWrapper.Operation operation = wrapper.GetOperation(OperationIndex);
			// The time is formatted in the document's units.
			TimeMeasurementUnit measureTime = new TimeMeasurementUnit(Constraint.Document.Units, false);
			TimeTextBox.Text = measureTime.Format(operation.Time);

			// The stored double is converted back to a bool for the check box.
			ValueCheckBox.Checked = ConstraintWrapper.BoolAttribute.Convert(operation.Value);
		}

		/// <summary>
		/// Overrides the base property so it resolves to this editor's time text box.
		/// </summary>
		override protected TextBox TimeText
		{
			get
			{
				return this.TimeTextBox;
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.TimeLabel = new System.Windows.Forms.Label();
            this.TimeTextBox = new System.Windows.Forms.TextBox();
            this.ValueCheckBox = new System.Windows.Forms.CheckBox();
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
            this.TimeTextBox.Size = new System.Drawing.Size(82, 20);
            this.TimeTextBox.TabIndex = 1;
            // 
            // ValueCheckBox
            // 
            this.ValueCheckBox.AutoSize = true;
            this.ValueCheckBox.Location = new System.Drawing.Point(46, 33);
            this.ValueCheckBox.Name = "ValueCheckBox";
            this.ValueCheckBox.Size = new System.Drawing.Size(80, 17);
            this.ValueCheckBox.TabIndex = 3;
            this.ValueCheckBox.Text = "checkBox1";
            this.ValueCheckBox.UseVisualStyleBackColor = true;
            // 
            // OperationEditBool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ValueCheckBox);
            this.Controls.Add(this.TimeTextBox);
            this.Controls.Add(this.TimeLabel);
            this.Name = "OperationEditBool";
            this.Size = new System.Drawing.Size(161, 61);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}

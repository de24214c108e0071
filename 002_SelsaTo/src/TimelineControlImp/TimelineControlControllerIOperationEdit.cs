using System;
using System.Windows.Forms;
using Org.Dna.Aurora.UIFramework.Wpf.Timeline;
using SpaceClaim.Api.V14;
using SelsaTo.Wrappers.V1;

namespace SelsaTo.TimelineControlImp
{
  /// <summary>
  /// A press sets clicking. Holding for 400 ms or moving more than 30 units turns it into a drag.
  /// Release either commits the drag as one task or selects the item.
  /// </summary>
  public abstract class BlockTimeLineItem : System.ComponentModel.INotifyPropertyChanged, IClickableTimelineItem
  {
    protected bool m_clicking;
    protected bool m_dragging;
    protected bool m_isSelected;
    protected SequenceEditor m_owner;
    protected System.Windows.Point m_startPosition;
    protected System.Windows.Point m_lastPosition;
    protected System.Windows.Forms.Timer m_dragTimer;
    protected TimelineControl m_timeline;

    /// <summary>
    /// Occurs, when the timeline detects a drag event.
    /// </summary>
    /// <param name="delta">Moves an spin with delta. A positive delta moves down, a negative up</param>
    /// <param name="updateTime">Specifies whether the time of this operation is to be updated now.</param>
    public abstract void MoveWithDelta(double delta, bool updateTime);

    public abstract void OnPropertyChangedTimeLine(string name);


    /// <summary>
    /// A tick means the button was held long enough, so drag mode starts. Movement so far is
    /// applied without updating the time. Rebasing the start makes each delta count once, and
    /// stopping the timer makes it fire only once.
    /// </summary>
    private void m_dragTimer_Tick(object sender, EventArgs e)
    {
      m_dragging = true;

      double startX = m_startPosition.X;
      double lastX = m_lastPosition.X;

      m_startPosition = m_lastPosition;

      double offsetTime = lastX - startX;
      MoveWithDelta(offsetTime, false);

      m_clicking = false;
      m_dragTimer.Stop();
    }

    /// <summary>
    /// Called when the mouse is pushed down on this item.
    /// </summary>
    /// <param name="sender">Object.</param>
    /// <param name="e">Event arguments.</param>
    public void MouseDown(Object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
      if (m_owner.InteractionEnabled)
      {
        // A timer exists only between press and release. It is cleared again in DragEnd and on a
        // click release.
        if (m_dragTimer == null)
        {
          m_dragTimer = new Timer();
          m_dragTimer.Interval = 400;
          m_dragTimer.Tick += m_dragTimer_Tick;

          m_dragTimer.Start();
          e.Handled = true;
        }

        // Presses during an ongoing drag do not restart click tracking. Positions are taken in
        // timeline coordinates.
        if (!m_dragging)
        {
          m_clicking = true;
          m_startPosition = e.GetPosition(m_timeline);
          m_lastPosition = m_startPosition;
          e.Handled = true;
        }
      }
    }

    /// <summary>
    /// Only the movement since the last MouseMove is applied here, this time with updateTime true
    /// inside a named SpaceClaim task. Example: last move at X 140, release at 143, final delta 3.
    /// </summary>
    private void DragEnd()
    {
      double startX = m_startPosition.X;
      double lastX = m_lastPosition.X;

      m_startPosition = m_lastPosition;

      double offsetDelta = lastX - startX;

      Task t = new Task(() => { MoveWithDelta(offsetDelta, true);});

      SpaceClaimUtils.ExecuteTask(Properties.Resources.MovedOperationText, t, false);

      m_dragging = false;
      m_clicking = false;

      m_dragTimer.Stop();
      m_dragTimer = null;
    }

    /// <summary>
    /// Called when the left mouse button is released or detected by the timeline.
    /// </summary>
    /// <param name="sender">Object.</param>
    /// <param name="e">Event arguments.</param>
    public void MouseUp(Object sender, System.Windows.Input.MouseButtonEventArgs e)
    {
      // A drag ends on release of any button. A selection needs a left-button click.
      if (m_dragging)
      {
        m_lastPosition = e.GetPosition(m_timeline);
        DragEnd();
        e.Handled = true;
      }
      else if (m_clicking)
      {
        if (e.ChangedButton == System.Windows.Input.MouseButton.Left)
          IsSelected = true;
        m_dragging = false;
        m_clicking = false;

        m_dragTimer.Stop();
        m_dragTimer = null;
        // Another button's release is left to the window, which opens the row's context menu.
        if (e.ChangedButton == System.Windows.Input.MouseButton.Left)
          e.Handled = true;
      }
    }

    /// <summary>
    /// Losing focus mid-drag commits the drag at the last tracked position.
    /// </summary>
    public void OnLostFocus(object sender, System.EventArgs e)
    {
      if (m_dragging)
        DragEnd();
    }

    /// <summary>
    /// Called when the mouse is moved.
    /// </summary>
    /// <param name="sender">Object.</param>
    /// <param name="e">Event arguments.</param>
    public void MouseMove(Object sender, System.Windows.Input.MouseEventArgs e)
    {
      // Comparing squared length avoids a square root. An offset of (25, 20) gives 625 + 400 =
      // 1025, which exceeds 900 and starts a drag.
      if (m_clicking && (e.GetPosition(m_timeline) - m_startPosition).LengthSquared > 30 * 30)
      {
        m_dragTimer.Stop();
        m_dragging = true;
        m_clicking = false;
        e.Handled = true;
      }

      // While still clicking, only the position is tracked and nothing moves.
      if (m_clicking)
      {
        m_lastPosition = e.GetPosition(m_timeline);
        e.Handled = true;
      }
      if (m_dragging)
      {
        m_lastPosition = e.GetPosition(m_timeline);

        // Deltas are incremental because the start is rebased each time. X going 100, 110, 125
        // moves by 10 and then 15.
        double startX = m_startPosition.X;
        double lastX = m_lastPosition.X;
        m_startPosition = m_lastPosition;
        double offsetDelta = lastX - startX;

        MoveWithDelta(offsetDelta, false);

        // Raising Start and End lets the timeline redraw the block at its new place.
        OnPropertyChanged("Start");
        OnPropertyChanged("End");
        e.Handled = true;
      }
    }

    /// <summary>
    /// Gets or sets whether the spin is selected or not. If this is set to true, the owner component unselceted all other items first.
    /// </summary>
    public bool IsSelected
    {
      get { return m_isSelected; }
      set
      {
        // Selecting asks the owner to unselect all items first. Unselecting changes only this
        // item.
        if (value)
        {
          m_owner.UnselectAll();
        }
        m_isSelected = value;
        OnPropertyChanged("IsSelected");
      }
    }


    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    public bool HasPropertyChanged
    {
      get
      {
        return (PropertyChanged != null);
      }
    }
    /// <summary>
    /// This throws when nobody has subscribed, so check HasPropertyChanged first.
    /// </summary>
    public void CallPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      PropertyChanged(sender, e);
    }


    /// <summary>
    /// Callback that can be used by classes dervied in .NET to update WPF bindings.
    /// </summary>
    /// <param name="name">Name of the property. "Start" or "End"</param>
    public void OnPropertyChanged(string name)
    {
      // Derived classes decide how the change reaches the WPF bindings.
      OnPropertyChangedTimeLine(name);
    }
  }

  public abstract class IOperationEdit : UserControl
  {
    /// <summary>
    /// Create the edit for a specific operation.
    /// </summary>
    /// <param name="constraint">The constraint being edited.</param>
    /// <param name="operationIndex">The index of the operation to edit.</param>
    public IOperationEdit(ICustomObject constraint, int operationIndex)
    {
      m_constraint = constraint;
      m_operationIndex = operationIndex;
      m_valChanged = m_timeChanged = false;
    }

    /// <summary>
    /// Called when the text in the operational lets the keyboard.
    /// We use this event to post the new value.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ValueTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Any key press marks the value as edited, even one that leaves the text unchanged. Enter
      // commits it.
      m_valChanged = true;

      // Enter yields '\r'; Ctrl+Enter yields '\n'.
      if (e.KeyChar == '\n' || e.KeyChar == '\r')
      {
        UpdateValueFromTextBox();
      }
    }

    /// <summary>
    /// Called when the text in the operational lets the keyboard.
    /// We use this event to post the new time.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void TimeTextBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      m_timeChanged = true;

      if (e.KeyChar == '\n' || e.KeyChar == '\r')
      {
        UpdateTimeFromTextBox();
      }
    }

    /// <summary>
    /// Called when the text lets the keyboard.
    /// We use this event to post the new value.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ValueTextBox_Validated(object sender, EventArgs e)
    {
      UpdateValueFromTextBox();
    }


    /// <summary>
    /// Called when the text lets the keyboard.
    /// We use this event to post the new time.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void TimeTextBox_Validated(object sender, EventArgs e)
    {
      UpdateTimeFromTextBox();
    }

    protected abstract TextBox TimeText { get; }

    protected abstract void UpdateTimeFromTextBox();

    protected abstract void UpdateValueFromTextBox();

    protected abstract void UpdateTextBoxes();


    /// <summary>
    /// Whether or not the value has been changed wince the last write.
    /// </summary>
    protected bool ValueChanged
    {
      get { return m_valChanged; }
    }

    /// <summary>
    /// Whether or not the time has been changed wince the last write.
    /// </summary>
    protected bool TimeChanged
    {
      get { return m_timeChanged; }
    }

    /// <summary>
    /// The constraint being edited.
    /// </summary>
    protected ICustomObject Constraint
    {
      get { return m_constraint; }
    }

    /// <summary>
    /// The index of the operation to edit.
    /// </summary>
    protected int OperationIndex
    {
      get { return m_operationIndex; }
    }

    protected void UpdateSequenceEditor(DynamicsObjects dos)
    {
      SimulationController sim = SimulationController.ActiveSimulationOrNull;

      // Without an active simulation the sequence editor is left unchanged.
      if (sim != null)
      SequenceEditor.GetSequenceEditor().SetFromData(sim,dos);
    }

    protected void SetTime(DynamicsObjects dos)
    {
      double val;
      TimeMeasurementUnit unit = new TimeMeasurementUnit(Constraint.Document.Units, false);

      // Text that does not parse or falls outside TimeInterval writes nothing.
      if (UnitHelper.TryParse(TimeText.Text, unit, out val, PhysicsUtils.TimeInterval))
      {
        Task t = null;

        ConstraintWrapper wrapper = ConstraintWrapper.GetWrapper(Constraint.Master);
        // A task is created only when the parsed time differs exactly from the stored one.
        if (wrapper.GetOperation(OperationIndex).Time != val)
        {
          string name = Properties.Resources.OperationChangedText;

          if (t == null)
            t = new Task(() => { wrapper.SetOperationTime(dos, OperationIndex, val); });
          SpaceClaimUtils.ExecuteTask(name, t, false);
        }
      }
    }

    /// <summary>
    /// The constraint being edited.
    /// </summary>
    private ICustomObject m_constraint;
    /// <summary>
    /// The index of the operation to edit.
    /// </summary>
    private int m_operationIndex;
    /// <summary>
    /// Whether or not the value has been changed wince the last write.
    /// </summary>
    private bool m_valChanged;
    /// <summary>
    /// Whether or not the time has been changed wince the last write.
    /// </summary>
    private bool m_timeChanged;
  }
}

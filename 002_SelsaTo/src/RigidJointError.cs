using agx;

namespace SelsaTo
{
  /// <summary>
  /// Specific condition error that represent a rigid joint error.
  /// </summary>
  public class RigidJointError : RigidConditionError
  {
    #region Private fields
    private Constraint m_constraint;
    #endregion

    /// <summary>
    /// Create a new rigid joint error.
    /// </summary>
    /// <param name="time">The time for this error</param>
    /// <param name="constraint">The constraint that was connected to the joint error</param>
    public RigidJointError(double time, Constraint constraint)
      : base(time)
    {
      m_constraint = constraint;
    }

    /// <summary>
    /// Add this errors relevant information to the SimulationReport textbox in a generic way.
    /// </summary>
    /// <param name="textBox">SimulationReport's textbox</param>
    public override void AddToTextBox(RichTextBoxEx textBox)
    {
      // The link target pairs "Time#End" with "Joint#" and the constraint's entity id, so clicking
      // it can locate the joint that broke.
      textBox.InsertLink(
      string.Format("{0}", Properties.Resources.SimulationReportRigidJointBroken),
      string.Format("Time#End|Joint#{0}", m_constraint.getEntityId())
      );
      // Inserted at the caret after the link, wrapped in newlines so each error sits on its own
      // lines in the report.
      textBox.SelectedText = "\n" + Properties.Resources.SimulationReportRigidJointErrorExplination + "\n";
    }
  }
}

using agx;
using agxCollide;

namespace SelsaTo
{
  /// <summary>
  /// Specific condition error that represent a rigid contact error.
  /// </summary>
  public class RigidContactError : RigidConditionError
  {
    #region Private fields
    /// <summary>
    /// Both geometries are kept so the report link can select the pair involved in the broken
    /// contact.
    /// </summary>
    private Geometry m_geom1;
    private Geometry m_geom2;
    #endregion

    /// <summary>
    /// Create a new rigid contact error.
    /// </summary>
    /// <param name="time">The time for this error</param>
    /// <param name="geom1">The first geometry involved in the error</param>
    /// <param name="geom2">The second geometry involved in the error</param>
    public RigidContactError(double time, Geometry geom1, Geometry geom2)
      : base(time)
    {
      m_geom1 = geom1;
      m_geom2 = geom2;
    }

    /// <summary>
    /// Add this errors relevant information to the SimulationReport textbox in a generic way.
    /// </summary>
    /// <param name="textBox">SimulationReport's textbox</param>
    public override void AddToTextBox(RichTextBoxEx textBox)
    {
      // The link target lists "Kind#Id" pairs separated by '|', so the report can jump to the end
      // time and select both geometries by their AGX ids.
      textBox.InsertLink(
      string.Format("{0}", Properties.Resources.SimulationReportRigidContactBroken),
      string.Format("Time#End|Geometry#{0}|Geometry#{1}", m_geom1.getId(), m_geom2.getId())
      );
      // Setting SelectedText inserts at the caret, so the explanation lands directly after the
      // link on its own line.
      textBox.SelectedText = "\n" + Properties.Resources.SimulationReportRigidContactErrorExplination + "\n";
    }
  }
}

using agx;
using agxCollide;

namespace SelsaTo
{
  /// <summary>
  /// Abstract class that represent a rigid condition error. Time and
  /// type of error is stored in the instance.
  /// </summary>
  public abstract class RigidConditionError
  {
    #region Private fields
    /// <summary>
    /// Simulation time at which the condition was detected; it is fixed at construction and exposed
    /// read-only through Time.
    /// </summary>
    private double m_time;
    #endregion

    /// <summary>
    /// Add this errors relevant information to the SimulationReport textbox
    /// in a generic way.
    /// </summary>
    /// <param name="textBox">SimulationReport's textbox</param>
    public abstract void AddToTextBox(RichTextBoxEx textBox);

    /// <summary>
    /// Construct a new rigid condition with a certain time.
    /// </summary>
    /// <param name="time">Time of occurance</param>
    public RigidConditionError(double time)
    {
      m_time = time;
    }

    /// <summary>
    /// Get the time for when this error happened.
    /// </summary>
    public double Time
    {
      get { return m_time; }
    }
  }
}

/*
 * Unlocks a simulation controller's document for the lifetime of a scope and may relock it
 * afterwards. A static per-controller count lets scopes nest: each construction increments it and
 * unlocks, each disposal decrements it, and only the disposal that reaches zero can relock.
 */
using SpaceClaim.Api.V14;
using System;

namespace SelsaTo
{
  public class ScopeDocumentUnlocker : IDisposable
  {
    /// <summary>
    /// Counts live unlockers per controller, so with two nested scopes the inner disposal leaves 1
    /// and the document stays unlocked.
    /// </summary>
    private static System.Collections.Generic.Dictionary<SimulationController, uint> m_numEntries = new System.Collections.Generic.Dictionary<SimulationController, uint>();
    private SimulationController m_simulationController;
    public ScopeDocumentUnlocker(SimulationController simulationController)
    {
      m_simulationController = simulationController;

      if (m_simulationController != null)
      {
        if (!m_numEntries.ContainsKey(m_simulationController))
        {
          m_numEntries[m_simulationController] = 0;
        }
        ++m_numEntries[m_simulationController];

        SetLockOnDocument(false);
      }
    }
    public void SetLockOnDocument(bool shouldLock)
    {
      if (m_simulationController == null)
        return;
      Document doc = m_simulationController.Document;
      bool locked = doc.IsLocked;

      // We have to manually unlock before commands and lock after, if it was locked before
      if (locked && !shouldLock)
      {
        doc.IsLocked = false;
      }
      else if (!locked && shouldLock)
      {
        doc.IsLocked = true;
      }
    }

    public void Dispose() 
    {
      if (m_simulationController != null )
      {
        --m_numEntries[m_simulationController];

        // Relocking also requires a nonzero current frame and playback mode.
        if (m_numEntries[m_simulationController] == 0 && m_simulationController.CurrentFrame != 0 && m_simulationController.PlaybackMode)//Can cause crash if only initialized and not simulated
        {
          SetLockOnDocument(true);
        }
      }
    }
  }
}

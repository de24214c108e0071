/*
 * Mirrors this host's Enabled state onto its first native child window through Win32 calls, so
 * disabling the host also disables the window it contains.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms.Integration;

public class DynamicsElementHost : ElementHost
{
  const UInt32 GW_CHILD = 5;
  [DllImport("user32.dll")]
  static extern IntPtr GetWindow(IntPtr hWnd, UInt32 uCmd);
  [DllImport("user32.dll")]
  static extern bool EnableWindow(IntPtr hWnd, bool bEnable);

  protected override void OnEnabledChanged(EventArgs e)
  {
    this.SynchChildEnableState();
    base.OnEnabledChanged(e);
  }

  void SynchChildEnableState()
  {
    // GW_CHILD returns the child at the top of the Z order; a zero handle means there is no child
    // yet, and nothing is changed.
    IntPtr hWndChild = GetWindow(Handle, GW_CHILD);
    if (hWndChild != IntPtr.Zero)
    {
      EnableWindow(hWndChild, Enabled);
    }
  }
}

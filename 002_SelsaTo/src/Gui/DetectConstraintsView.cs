/*
 * A WinForms control that hosts one DetectConstraintsMenu and is shared through a static instance
 * created on first use. SetMenu swaps in the hosted menu. Each resize, from SetMenu or from a
 * parent SizeChanged event wired to Parent_SizeChanged, sets the control to its parent's size and
 * passes that size on to the menu.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelsaTo.Gui
{
  public class DetectConstraintsView : UserControl
	{
    private static DetectConstraintsView m_view;

    private DetectConstraintsMenu m_content;

		private IContainer components;
    
    public DetectConstraintsView()
		{
			this.InitializeComponent();
		}

    public void Parent_SizeChanged(object sender, EventArgs e)
		{
			this.DoResize();
		}

    /// <summary>
    /// The first call creates the shared instance, and later calls return that same instance.
    /// </summary>
    public static DetectConstraintsView GetDetectConstraintsView()
    {
      if (m_view == null)
      {
        m_view = new DetectConstraintsView();
      }
      return m_view;
    }

    public void SetMenu(DetectConstraintsMenu menu)
    {
      m_content = menu;
      // Clearing first leaves exactly one menu hosted, even when SetMenu is called repeatedly.
      Controls.Clear();
      Controls.Add(m_content);
      DoResize();
    }

    private void DoResize()
    {
      // Layout is resumed without a layout pass because the menu sizes itself through its own
      // DoResize; without a parent, the current size is kept.
      SuspendLayout();
      Control parent = base.Parent;
      if (parent != null)
      {
        base.Size = parent.Size;
      }
      if (m_content != null)
      {
        m_content.DoResize(Size);
      }
      ResumeLayout(performLayout: false);
    }

    protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

    private void InitializeComponent()
		{
			this.SuspendLayout();
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.AutoScroll = true;
			base.BackColor = System.Drawing.Color.FromArgb(239, 241, 244);
			base.Name = "DetectConstraintsView";
			this.ResumeLayout(false);
		}
	}
}

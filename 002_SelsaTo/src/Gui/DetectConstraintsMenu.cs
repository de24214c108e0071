using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelsaTo.Extensibility;
using SelsaTo.Properties;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;

namespace SelsaTo.Gui
{
  /// <summary>
  /// The list of joints that detection suggests, one row per axis, naming the two rigid bodies and
  /// the joint already made on it. The rows that the user selects are the suggestions that the
  /// create-from-selection commands turn into joints.
  /// </summary>
  public class DetectConstraintsMenu : UserControl
  {
    /// <summary>
    /// Every menu not yet disposed; the last one shown is the current one.
    /// </summary>
    private static readonly List<DetectConstraintsMenu> s_menus = new List<DetectConstraintsMenu>();
    private static DetectConstraintsMenu s_current;

    private List<DetectConstraintsCapsule.AxisInformation> m_axes;
    private DynamicsObjects m_dos;
    private bool m_settingSelection;

    private ListView m_listView;
    private Label m_noConstraintsLabel;

    public event EventHandler SelectionChanged;

    private DetectConstraintsMenu(List<DetectConstraintsCapsule.AxisInformation> axes, DynamicsObjects dos)
    {
      m_axes = axes;
      m_dos = dos;
      InitializeComponent();
      UpdateRows();
    }

    /// <summary>
    /// Makes the menu for a new detection and makes it the current one.
    /// </summary>
    public static DetectConstraintsMenu ShowMyDialog(List<DetectConstraintsCapsule.AxisInformation> axes, DynamicsObjects dos)
    {
      DetectConstraintsMenu menu = new DetectConstraintsMenu(axes, dos);
      s_menus.Add(menu);
      s_current = menu;
      return menu;
    }

    /// <summary>
    /// The selected suggestions of the current menu, or null when there is none.
    /// </summary>
    public static List<DetectConstraintsCapsule.AxisInformation> CurrentSelection
    {
      get { return s_current != null && !s_current.IsDisposed ? s_current.Selection : null; }
    }

    /// <summary>
    /// Rewrites the rows of every menu, after joints were made or removed.
    /// </summary>
    public static void UpdateAllWindows()
    {
      foreach (DetectConstraintsMenu menu in s_menus.ToArray())
        menu.UpdateRows();
    }

    /// <summary>
    /// The selected suggestions in row order. Setting it selects the rows of the given ones.
    /// </summary>
    public List<DetectConstraintsCapsule.AxisInformation> Selection
    {
      get
      {
        List<DetectConstraintsCapsule.AxisInformation> selection = new List<DetectConstraintsCapsule.AxisInformation>();
        foreach (ListViewItem item in m_listView.SelectedItems)
          selection.Add((DetectConstraintsCapsule.AxisInformation)item.Tag);
        return selection;
      }
      set
      {
        m_settingSelection = true;
        foreach (ListViewItem item in m_listView.Items)
          item.Selected = value != null && value.Contains((DetectConstraintsCapsule.AxisInformation)item.Tag);
        m_settingSelection = false;
        OnSelectionChanged();
      }
    }

    /// <summary>
    /// One row per suggestion, keeping the selection of those that stay.
    /// </summary>
    public void UpdateRows()
    {
      List<DetectConstraintsCapsule.AxisInformation> selection = Selection;
      if (SpaceClaimUtils.IsValid(m_dos.Document))
        m_dos = StructureUtils.LoadDynamicsObjects(m_dos.Document);

      m_settingSelection = true;
      m_listView.BeginUpdate();
      m_listView.Items.Clear();
      foreach (DetectConstraintsCapsule.AxisInformation axis in m_axes)
      {
        ListViewItem item = new ListViewItem(RowText(axis));
        item.Tag = axis;
        item.Selected = selection.Contains(axis);
        m_listView.Items.Add(item);
      }
      m_listView.EndUpdate();
      m_settingSelection = false;

      m_noConstraintsLabel.Visible = m_axes.Count == 0;
    }

    /// <summary>
    /// Fits the list to the given size.
    /// </summary>
    public void DoResize(Size size)
    {
      Size = size;
      if (m_listView.Columns.Count > 0)
        m_listView.Columns[0].Width = Math.Max(0, m_listView.ClientSize.Width);
    }

    private string RowText(DetectConstraintsCapsule.AxisInformation axis)
    {
      string text = BodyName(axis.SolidA) + " - " + BodyName(axis.SolidB);
      if (axis.Constraint != null && axis.Constraint.IsValid())
      {
        ConstraintWrapper constraint = m_dos.GetBufferedConstraintWrapper(axis.Constraint);
        if (constraint != null)
          text += " (" + constraint.Name + ")";
      }
      return text;
    }

    private string BodyName(List<IDesignFace> faces)
    {
      if (faces.Count == 0 || !faces[0].IsValid())
        return "";
      SubRigidBodyWrapper subRigidBody = m_dos.GetSubRigidBodyFromComponent(faces[0].GetAncestor<IComponent>());
      RigidBodyWrapper rigidBody = subRigidBody != null ? m_dos.GetRigidBodyWrapperFromSubRigidBody(subRigidBody) : null;
      return rigidBody != null ? rigidBody.Name : "";
    }

    private void OnSelectionChanged()
    {
      if (SelectionChanged != null)
        SelectionChanged(this, EventArgs.Empty);
    }

    private void m_listView_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!m_settingSelection)
        OnSelectionChanged();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        s_menus.Remove(this);
        if (s_current == this)
          s_current = null;
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.m_listView = new System.Windows.Forms.ListView();
      this.m_noConstraintsLabel = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // m_listView
      // 
      this.m_listView.Columns.Add("");
      this.m_listView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_listView.FullRowSelect = true;
      this.m_listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      this.m_listView.HideSelection = false;
      this.m_listView.MultiSelect = true;
      this.m_listView.Name = "m_listView";
      this.m_listView.TabIndex = 0;
      this.m_listView.View = System.Windows.Forms.View.Details;
      this.m_listView.SelectedIndexChanged += new System.EventHandler(this.m_listView_SelectedIndexChanged);
      // 
      // m_noConstraintsLabel
      // 
      this.m_noConstraintsLabel.AutoSize = true;
      this.m_noConstraintsLabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.m_noConstraintsLabel.Name = "m_noConstraintsLabel";
      this.m_noConstraintsLabel.Padding = new System.Windows.Forms.Padding(3);
      this.m_noConstraintsLabel.Text = Resources.NoConstraintsFoundText;
      this.m_noConstraintsLabel.Visible = false;
      // 
      // DetectConstraintsMenu
      // 
      this.Controls.Add(this.m_listView);
      this.Controls.Add(this.m_noConstraintsLabel);
      this.Name = "DetectConstraintsMenu";
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}

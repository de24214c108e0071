/*
 * A WinForms panel that shows the active simulation's dynamics objects as a tree with check boxes.
 * SetFromData rebuilds the tree in one of three layouts: bodies with groups, constraints with
 * their bodies, or the CAD component hierarchy. Each rebuild refills the node-to-object maps and
 * an object-to-nodes index that every other path relies on. Through these, check boxes enable
 * objects, labels rename them, drag and drop moves sub rigid bodies between bodies or bodies
 * between groups, and selection is kept in step with the 3D window. Edits run as platform tasks,
 * and the controller's Changed event then triggers another rebuild that restores expansion and
 * scroll state.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using SpaceClaim.Api.V14;
using SelsaTo.Properties;
using SelsaTo.Wrappers.V1;
using SelsaTo.Extensibility;
using System.Collections.Generic;
using System;

namespace SelsaTo
{
  /// <summary>
  /// A panel of trees to represent simulation structure; resides in content panel.
  /// Visible when simulation structure view is selected in control panel.
  /// </summary>
  public class SimulationStructureView : UserControl
  {
    /// <summary>
    /// Only the lookup maps are created here. The tree view, images and event wiring come from
    /// InitializeComponent, which reads Parent and so needs the control to be parented first.
    /// </summary>
    public SimulationStructureView()
    {
      // A dictionary from the link between tree nodes and bodies / components
      m_nodesToSubRigidBodies = new Dictionary<TreeNode, CustomObject>();
      m_nodesToGeometries = new Dictionary<TreeNode, CustomObject>();
      m_nodesToConstraints = new Dictionary<TreeNode, CustomObject>();
      // Each node is in at most one of these five maps, since each Create*Node method registers
      // into one map at most. The map a node is found in decides how checks, renames, drops and
      // selection treat it.
      m_nodesToRigidBodies = new Dictionary<TreeNode, CustomObject>();
      m_nodesToGroups = new Dictionary<TreeNode, CustomObject>();

      // A dictionary from the link between the scene objects and tree nodes
      m_objectToNodeList = new Dictionary<CustomObject, List<TreeNode>>();
      // Holds the previous rebuild's index so that UpdateExpand can copy each object's expansion
      // onto its new nodes.
      m_oldObjectToNodeList = new Dictionary<CustomObject, List<TreeNode>>();
    }

    #region Native stuff

    /// <summary>
    /// Needed so we can get the horizontal and vertical scroll position of a TreeView.
    /// </summary>
    /// <param name="hWnd">Window's handle to query</param>
    /// <param name="nBar">An integer that indicates what type of scroll bar should be inspected</param>
    [DllImport("user32.dll", EntryPoint = "GetScrollPos", CharSet = CharSet.Auto)]
    public static extern int GetScrollPos(int hWnd, int nBar);

    /// <summary>
    /// Sets the native scroll bar position of a window; SetTreeViewScrollPos calls it after a
    /// rebuild with bRedraw true so the bar is redrawn.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SetScrollPos")]
    private static extern int SetScrollPos(IntPtr hWnd, int nBar, int nPos, bool bRedraw);

    /// <summary>
    /// Used to determine if a TreeView has scrollbars or not.
    /// </summary>
    /// <param name="hWnd">Window's handle to query</param>
    /// <param name="nIndex">Index of the 32-bit window attribute used to style the object</param>
    [DllImport("user32.dll", EntryPoint = "GetWindowLong", CharSet = CharSet.Auto)]
    private static extern int GetWindowLong(IntPtr hWnd, int nIndex);
    #endregion

    #region Initialization

    /// <summary>
    /// Call once after the control has a Parent, which is read here for SizeChanged and again by
    /// DoResize. Nodes refer to images by index, so each IMAGE_ constant must match the position of
    /// its image in the list built below; IMAGE_GROUP is 21, the 22nd image added. Rows are
    /// owner-drawn through TreeDrawNode, so the colour and height settings feed that painter. The
    /// final SetFromData builds the first tree, or only clears it when no controller is set yet.
    /// </summary>
    public void InitializeComponent()
    {
      m_structureTreeView = new MultipleSelectionTreeView();

      // Create images for trees
      ImageList imageList = new ImageList();
      imageList.Images.Add(SelsaTo.Properties.Resources.SimulationImage);
      imageList.Images.Add(SelsaTo.Properties.Resources.AssemblyImage);
      imageList.Images.Add(SelsaTo.Properties.Resources.RigidBody16x16Image);
      imageList.Images.Add(SelsaTo.Properties.Resources.DefaultRigidBodyImage);
      imageList.Images.Add(SelsaTo.Properties.Resources.Body16x16Image);
      imageList.Images.Add(SelsaTo.Properties.Resources.Solid16x16Image);
      imageList.Images.Add(SelsaTo.Properties.Resources.UnconstrainedImage);
      imageList.Images.Add(SelsaTo.Properties.Resources.Hinge16x16Image);
      imageList.Images.Add(SelsaTo.Properties.Resources.Prismatic16x16Image);
      imageList.Images.Add(SelsaTo.Properties.Resources.Cylindrical16x16Image);
      imageList.Images.Add(SelsaTo.Properties.Resources.DefaultRigidBodyKinematicImage);
      imageList.Images.Add(SelsaTo.Properties.Resources.DefaultRigidBodyStaticImage);
      imageList.Images.Add(SelsaTo.Properties.Resources.RigidBodyKinematicImage);
      imageList.Images.Add(SelsaTo.Properties.Resources.RigidBodyStaticImage);
      imageList.Images.Add(SelsaTo.Properties.Resources.Lock16x16Image);
      imageList.Images.Add(SelsaTo.Properties.Resources.Ball16x16Image);
      imageList.Images.Add(SelsaTo.Properties.Resources.BallMotor16x16Image);
      imageList.Images.Add(SelsaTo.Properties.Resources.HingeMotor16x16Image);
      imageList.Images.Add(SelsaTo.Properties.Resources.PrismaticMotor16x16Image);
      imageList.Images.Add(SelsaTo.Properties.Resources.CylindricalMotor16x16Image);
      imageList.Images.Add(SelsaTo.Properties.Resources.LinearSpring16x16Image);
      imageList.Images.Add(SelsaTo.Properties.Resources.RigidBodyGroupImage);
      m_structureTreeView.ImageList = imageList;

      // Set up tree view
      SuspendLayout();

      Control parent = Parent;
      Name = "SimulationStructurePanel";

      m_structureTreeView.Location = new System.Drawing.Point(0, 0);
      m_structureTreeView.Name = "SimulationStructureTreeView";
      m_structureTreeView.LabelEdit = false;
      m_structureTreeView.AllowDrop = true;

      m_structureTreeView.AfterLabelEdit += AfterLabelEdit;
      m_structureTreeView.NodeMouseClick += NodeMouseClick;
      m_structureTreeView.AfterExpand += AfterExpand;
      m_structureTreeView.KeyDown += OnKeyDown;

      m_structureTreeView.SelectionBackColor = System.Drawing.Color.FromArgb(255, 205, 87);
      m_structureTreeView.PreSelection1BackColor = System.Drawing.Color.FromArgb(255, 179, 0);
      m_structureTreeView.PreSelection2BackColor = System.Drawing.Color.FromArgb(255, 234, 120);
      m_structureTreeView.DoubleSelectionBackColor = System.Drawing.Color.FromArgb(255, 179, 0);
      m_structureTreeView.DrawMode = TreeViewDrawMode.OwnerDrawAll;
      m_structureTreeView.DrawNode += TreeDrawNode;
      m_structureTreeView.ShowLines = false;
      m_structureTreeView.FullRowSelect = true;
      m_structureTreeView.ItemHeight = 17;
      m_structureTreeView.Font = new System.Drawing.Font(m_structureTreeView.Font, FontStyle.Bold);
      m_structureTreeView.SelectionMode = TreeViewSelectionMode.MultiSelectSameLevel;
      m_structureTreeView.ItemDrag += TreeItemDrag;
      m_structureTreeView.DragEnter += TreeDragEnter;
      m_structureTreeView.DragDrop += TreeDragDrop;
      m_structureTreeView.DragOver += TreeDragOver;
      m_structureTreeView.MouseMove += TreeMouseMove;
      m_structureTreeView.MouseLeave += TreeMouseLeave;
      m_structureTreeView.AfterSelect += AfterSelect;

      SimulationController.ActiveSimulationControllerChanged += OnControllerChanged;

      // Set CheckBoxes field after event handler registration as the event AfterCheck is triggered after the CheckBoxes value is changed.
      m_structureTreeView.CheckBoxes = true;
      m_afterCheckTreeViewEvent = AfterCheck;
      m_structureTreeView.AfterCheck += m_afterCheckTreeViewEvent;

      // Resize when parent re-sizes
      Controls.Add(m_structureTreeView);
      parent.SizeChanged += ParentSizeChanged;

      Window.WindowSelectionChanged += WindowSelectionChanged;
      Window.WindowPreselectionChanged += WindowPreselectionChanged;

      m_structureTreeView.SelectionsChanged += TreeViewSelectionChanged;

      Options.CultureChanged += Options_CultureChanged;

      ResumeLayout(false);

      // Put up the initial tree
      m_structureMode = StructureMode.BODIES;
      SetFromData();
      DoResize();
    }

    /// <summary>
    /// Rebuilds the tree when the culture option changes, so that the localized resource strings
    /// used for the root and unconstrained labels are read again.
    /// </summary>
    private void Options_CultureChanged(object sender, System.EventArgs e)
    {
      SetFromData();
    }

    #endregion

    #region Mouse and keyboard events

    /// <summary>
    /// If the 3D window still holds a preselection from hovering the tree, it is cleared so the
    /// highlight ends with the cursor. Otherwise the tree's pre-selection colours are recomputed
    /// from the window's state.
    /// </summary>
    private void TreeMouseLeave(object sender, EventArgs e)
    {
      Window window = Window.ActiveWindow;
      if (window != null && window.ActiveContext.Preselection != null)
      {
        window.ActiveContext.Preselection = null;
      } else
      {
        RetreivePreselection();
      }
    }

    /// <summary>
    /// Runs on every mouse move and drag-over. The node under the cursor, or null when the cursor
    /// is off the nodes, is turned into document objects, and only the first becomes the window's
    /// preselection; an empty result clears it. Nothing happens unless the active window shows this
    /// controller's document.
    /// </summary>
    private void TreeUpdatePreSelection()
    {
      TreeNode node = m_structureTreeView.GetNodeAt(m_structureTreeView.PointToClient(Cursor.Position));
      if (SimulationController != null && Window.ActiveWindow != null && Window.ActiveWindow.Document == SimulationController.Document)
      {
        var sel = GetSelectionFromNode(node);
        Window.ActiveWindow.ActiveContext.Preselection = sel.FirstOrDefault();
        // The unconstrained node maps to no document object, so its hover highlight is added
        // directly by RetreivePreselection.
        if (m_unconstrainedNode != null && node == m_unconstrainedNode)
        {
          RetreivePreselection(true);
        }
      }
    }

    /// <summary>
    /// While dragging, the node under the cursor keeps driving the 3D preselection, the same as a
    /// plain mouse move.
    /// </summary>
    private void TreeDragOver(object sender, DragEventArgs e)
    {
      TreeUpdatePreSelection();
    }

    private void TreeMouseMove(object sender, MouseEventArgs e)
    {
      TreeUpdatePreSelection();
    }
    #endregion

    #region Painting and Drawing and Visuals

    /// <summary>
    /// Paints the whole row by hand from left to right: expander, check box, icon, then text. Each
    /// Draw step returns how far x moves on. Example: with Indent 20, node level 2 and horizontal
    /// scroll 5, x = 40 + 20 - 5 = 55 before the expander step adds 3.
    /// </summary>
    private void TreeDrawNode(object sender, DrawTreeNodeEventArgs e)
    {
      e.DrawDefault = false;

      Rectangle nodeRectangle = e.Node.Bounds;
      // Nodes without on-screen bounds are not painted.
      if (nodeRectangle.IsEmpty)
      {
        return;
      }

      Point scrollPosition = GetTreeViewScrollPos(m_structureTreeView);
      int indent = e.Node.Level * m_structureTreeView.Indent;
      int x = indent + m_structureTreeView.Indent - scrollPosition.X; // position where to draw
      // midY is the vertical centre of the row, and each glyph is centred on it.
      int midY = e.Bounds.Y + e.Bounds.Height / 2;

      x += DrawPlusMinus(e, x, midY);
      x += DrawNodeCheckBox(e, x, midY);
      x += DrawNodeIcon(e, x, midY);
      DrawNodeText(e, x);
    }

    /// <summary>
    /// The plus or minus image is drawn to the left of x, ending 2 pixels before it, so it sits in
    /// the indent area. The return value is a fixed 3-pixel gap whether or not an image was drawn.
    /// </summary>
    private int DrawPlusMinus(DrawTreeNodeEventArgs e, int x, int y)
    {
      int width = 3;

      // Leaf nodes get no expander but still advance by the gap.
      if (e.Node.Nodes.Count == 0)
      {
        return width;
      }

      Image plusminus = Resources.PlusImage;
      if (e.Node.IsExpanded)
      {
        plusminus = Resources.MinusImage;
      }

      e.Graphics.DrawImage(plusminus, x - plusminus.Width - 2, y - plusminus.Height / 2);

      return width;
    }

    /// <summary>
    /// Chooses among three check box states: unchecked; checked; or mixed when the node is checked
    /// and its Tag holds true. The Create*Node methods set Tag to true when GetHierarchicalDisable
    /// reports true, and SetFromData uses the same Tag on the root. The advance is always the width
    /// of the checked glyph, so rows line up whatever their state.
    /// </summary>
    private int DrawNodeCheckBox(DrawTreeNodeEventArgs e, int x, int y)
    {
      int height = 12;
      // y arrives as the row centre and is moved up by half of the 12-pixel box to get its top
      // edge.
      y -= height / 2;
      if (e.Node.Checked)
      {
        // A Tag that is null or false draws a plain check.
        if (e.Node.Tag as bool? != true) // ternary checkbox?
        {
          CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(x, y), System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);
        } else
        {
          CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(x, y), System.Windows.Forms.VisualStyles.CheckBoxState.MixedNormal);
        }
      } else
      {
        CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(x, y), System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
      }

      return CheckBoxRenderer.GetGlyphSize(e.Graphics, System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal).Width;
    }

    /// <summary>
    /// Returns the 3-pixel gap plus the icon width. The width defaults to 16 when there is no image
    /// list or the node has a negative ImageIndex, so the text of such rows starts where it would
    /// after a 16-pixel icon.
    /// </summary>
    private int DrawNodeIcon(DrawTreeNodeEventArgs e, int x, int y)
    {
      int width = 3;

      int imageWidth = 16;

      if (m_structureTreeView.ImageList == null)
      {
        return width + imageWidth;
      }

      // Get the index of the image to be used
      int imageIndex = e.Node.ImageIndex;
      if (imageIndex >= 0)
      {
        // Retrieve the image from the appropriate image list and draw it
        Image image = m_structureTreeView.ImageList.Images[imageIndex];
        y -= image.Height/2;
        // The image is drawn at its own pixel size, 3 pixels right of x and centred on the row.
        e.Graphics.DrawImage(image, new Rectangle(x + width, y, image.Width, image.Height), new Rectangle(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);
        imageWidth = image.Width;
      }

      return width + imageWidth;
    }

    /// <summary>
    /// Paints the selection-state background and then the label. Text is skipped while the node's
    /// label editor is open so the editor is not drawn over.
    /// </summary>
    private void DrawNodeText(DrawTreeNodeEventArgs e, int x)
    {
      if (e.Node.Bounds.IsEmpty)
      {
        return;
      }

      if (e.Node.IsEditing)
      {
        return;
      }

      // Longer labels get a wider trim of the background and a further left shift of the text.
      // Example: a 13-character label gives floor(max(13 - 8, 0) / 2.0) = 2; labels of 8
      // characters or fewer give 0.
      int extraWidth = (int)Math.Floor(Math.Max(e.Node.Text.Length - 8, 0) / 2.0);

      if (IsRootNode(e.Node))
      {
        // The root uses -4 instead, which widens its background by 2 pixels and moves its text 2
        // pixels right, as traced in the steps below.
        extraWidth = -4;
      }

      Rectangle bounds = e.Node.Bounds;
      // bounds keeps the node's height but starts 4 pixels after the icon.
      bounds.X = x + 4; // start point where to draw text

      // The root has no NodeFont and draws with a null font here.
      Font font = e.Node.NodeFont;

      {
        // Draw selection background for text
        Rectangle drawBounds = bounds;
        // Example: extraWidth 2 shrinks the background by 6 + 4 = 10 pixels; for the root, 6 - 8 =
        // -2 widens it by 2.
        drawBounds.Width -= 6 + (extraWidth * 2);

        // Set the selection brush based on the status (selected /pre-selected / pre-selected 2)
        if (m_structureTreeView.SelectedNodes.Contains(e.Node) && m_structureTreeView.PreSelected1Nodes.Contains(e.Node))
        {
          // The checks run in this order so that a node both selected and hovered gets
          // PreSelection1BackColor. A selected node otherwise gets SelectionBackColor, and a node
          // in either pre-selection set only gets PreSelection2BackColor.
          e.Graphics.FillRectangle(new SolidBrush(m_structureTreeView.PreSelection1BackColor), drawBounds);
        } else if (m_structureTreeView.SelectedNodes.Contains(e.Node))
        {
          e.Graphics.FillRectangle(new SolidBrush(m_structureTreeView.SelectionBackColor), drawBounds);
        } else if (m_structureTreeView.PreSelected1Nodes.Contains(e.Node))
        {
          e.Graphics.FillRectangle(new SolidBrush(m_structureTreeView.PreSelection2BackColor), drawBounds);
        } else if (m_structureTreeView.PreSelected2Nodes.Contains(e.Node))
        {
          e.Graphics.FillRectangle(new SolidBrush(m_structureTreeView.PreSelection2BackColor), drawBounds);
        }

        // The text is moved back left by 2 + extraWidth; with extraWidth 2 it starts 4 pixels left
        // of where the background starts.
        bounds.X -= 2 + extraWidth;

        Color color = Color.Black;
        TextRenderer.DrawText(e.Graphics, e.Node.Text, font, bounds, color);
      }
    }

    /// <summary>
    /// Check if it's the first level of node in the tree
    /// </summary>
    private bool IsRootNode(TreeNode Node)
    {
      // Level 0 holds only the simulation node, as it is the only node added directly to the view.
      return Node.Level == 0;
    }
    #endregion

    #region Selection / preselection

    /// <summary>
    /// Selects the nodes related to the objects
    /// </summary>
    private void Select(NodesCollection preselection, DynamicsObjectsSelection doss, Boolean selectParents, DynamicsObjects dos)
    {
      // Adds to the given collection the tree nodes of each object in the selection, including the
      // custom objects derived from selected design objects.
      foreach (var co in doss.CustomObjectsWithCustomObjectsFromDesignObjects)
      {
        PreSelectionAdd(co, preselection, selectParents);
      }
    }

    /// <summary>
    /// With selectParents true, this walks upward from a node and adds each node that is not
    /// expanded, so the highlight also lands on the collapsed ancestors that hide it; expanded
    /// ancestors are skipped. The walk stops at a null parent or at any node already selected.
    /// Example: a collapsed body under a collapsed group under the expanded root adds the body and
    /// the group but not the root. Without selectParents, the node itself is added whatever its
    /// state.
    /// </summary>
    private void PreSelectionAdd(TreeNode node, NodesCollection preselection, Boolean selectParents)
    {
      if (node != null && !node.IsSelected)
      {
        if (!node.IsExpanded || selectParents == false)
        {
          preselection.Add(node);
        }
        if (selectParents)
        {
          PreSelectionAdd(node.Parent, preselection, selectParents);
        }
      }
    }

    /// <summary>
    /// Selects the nodes that contain the provided customobject
    /// </summary>
    /// <param name="customObject"> the customobject corresponding to the nodes selected</param>
    private void PreSelectionAdd(CustomObject customObject, NodesCollection preselection, Boolean selectParents)
    {
      if (customObject == null)
        return;

      // Only the three modes that LoadStructure builds are handled; the two combined modes return
      // early.
      if (m_structureMode != StructureMode.BODIES && m_structureMode != StructureMode.COMPONENTS && m_structureMode != StructureMode.CONSTRAINTS)
        return;

      // An object can have several nodes, for example a constraint shown under both its base and
      // its attachment body, and all of them are added.
      if (m_objectToNodeList.ContainsKey(customObject))
      {
        // Find all node that correspond to the current view or until we are at root node
        List<TreeNode> nodes = m_objectToNodeList[customObject];
        foreach (TreeNode node in nodes)
        {
          PreSelectionAdd(node, preselection, selectParents);
        }
      }

      // The simulation object has no entry in the index, so it is mapped to the root node here.
      if (DynamicsCustomWrapper<SimulationWrapper>.TryGetWrapper(customObject, false) != null)
      {
        preselection.Add(m_simulationNode);
      }
    }

    /// <summary>
    /// Used when we preselect CustomObject in 3D view
    /// </summary>
    private void RetreivePreselection(bool unconstrainedNodeHovered = false)
    {
      // Rebuilds both pre-selection sets from the 3D window's state. It runs when selection or
      // preselection changes there and when the mouse leaves the tree.
      if (Window.ActiveWindow == null || SimulationController == null)
        return;

      NodesCollection preselection1 = m_structureTreeView.PreSelected1Nodes;
      NodesCollection preselection2 = m_structureTreeView.PreSelected2Nodes;

      // Both sets are cleared first so that only the current window state is shown.
      preselection1.Clear();
      preselection2.Clear();

      if (unconstrainedNodeHovered && m_unconstrainedNode != null)
      {
        preselection1.Add(m_unconstrainedNode);
      }

      DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(SimulationController.Document);
      DynamicsObjectsSelection Doss = StructureUtils.LoadActiveDynamicsObjectsSelection();
      DynamicsObjectsSelection Dosp = StructureUtils.LoadActiveDynamicsObjectsPreselection();

      // The selected ones will be drawn with PreSelection2Color
      Select(preselection2, Dosp, true, dos);
      // Both calls pass selectParents true, so hovered and selected objects are also marked on the
      // collapsed ancestors that hide them.
      Select(preselection2, Doss, true, dos);

      // The pre-selected (mouse over) one(s) will be drawn with PreSelection1Color
      Select(preselection1, Dosp, false, dos);
    }

    #endregion

    #region Actions

    /// <summary>
    /// Expands the tree
    /// </summary>
    public void ExpandAll()
    {
      m_structureTreeView.ExpandAll();
    }


    /// <summary>
    /// Can sort: when the simulation node is selected and
    /// when the tree is not already sorted in the desired mode.
    /// </summary>
    /// <param name="mode">wished tree mode</param>
    /// <returns>true if we can sort</returns>
    public Boolean CanDoSorting(StructureMode mode)
    {
      // Sorting into the current mode is refused. Otherwise sorting is allowed only when the
      // simulation root is among the selected nodes, so an empty selection returns false.
      if (mode == m_structureMode)
        return false;

      NodesCollection selection = m_structureTreeView.SelectedNodes;
      foreach (TreeNode treeNode in selection)
      {
        if (treeNode == m_simulationNode)
        {
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Can center render: when a rigid body is selected.
    /// </summary>
    /// <returns>true if we can center render</returns>
    public Boolean CanDoCenterRender()
    {
      // True as soon as any selected node is a rigid body node; group, constraint and sub rigid
      // body nodes do not count.
      NodesCollection selection = m_structureTreeView.SelectedNodes;
      foreach (TreeNode treeNode in selection)
      {
        if (m_nodesToRigidBodies.ContainsKey(treeNode))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Check if center render is set on the selection
    /// </summary>
    public Boolean IsSelectionCenterRenderSet()
    {
      // Returns false on the first selected rigid body whose RenderCenter is off. A selection with
      // no rigid body nodes, including an empty one, returns true.
      NodesCollection selection = m_structureTreeView.SelectedNodes;
      foreach (TreeNode treeNode in selection)
      {
        if (m_nodesToRigidBodies.ContainsKey(treeNode) && !RigidBodyWrapper.GetWrapper(m_nodesToRigidBodies[treeNode]).RenderCenter)
        {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Finds the group that directly contains an object in the bodies view. It answers only when
    /// the object has exactly one node, since an object shown in several places has no single
    /// parent. Any other mode, an object without nodes, or a parent node that is not a group gives
    /// null.
    /// </summary>
    public BodyGroupWrapper GetParentOfCustomObject(CustomObject dos)
    {
      if (m_structureMode != StructureMode.BODIES)
      {
        return null;
      }

      if (!m_objectToNodeList.ContainsKey(dos))
      {
        return null;
      }

      List<TreeNode> nodes = m_objectToNodeList[dos];
      if (nodes.Count != 1)
      {
        return null;
      }

      if (m_nodesToGroups.ContainsKey(nodes[0].Parent))
      {
        return BodyGroupWrapper.GetWrapper(m_nodesToGroups[nodes[0].Parent]);
      }
      else
      {
        return null;
      }
    }

    // Locate objects from tab pane
    public void Locate(List<ICustomObject> cos)
    {
      // Collects every node of each object's Master. EnsureVisible then expands the ancestors of
      // each node and scrolls as needed to show it.
      var treeNodeList = new List<TreeNode>();

      foreach (var co in cos)
      {
        // Objects that have no nodes in the current layout are skipped.
        if (m_objectToNodeList.ContainsKey(co.Master))
        {
          var list = m_objectToNodeList[co.Master];
          treeNodeList.AddRange(list);
        }
      }

      foreach (var t in treeNodeList)
      {
        t.EnsureVisible();
      }
    }

    /// <summary>
    /// Toggles center rendering for all selected rigid bodies together. If every one already has it
    /// on, all are turned off; otherwise all are turned on. Example: two selected bodies, one on
    /// and one off, make IsSelectionCenterRenderSet false, so both become on.
    /// </summary>
    public void SetCenterRender()
    {
      Boolean renderCenter = !IsSelectionCenterRenderSet();

      NodesCollection selection = m_structureTreeView.SelectedNodes;
      foreach (TreeNode treeNode in selection)
      {
        if (m_nodesToRigidBodies.ContainsKey(treeNode))
        {
          RigidBodyWrapper.GetWrapper(m_nodesToRigidBodies[treeNode]).RenderCenter = renderCenter;
        }
      }
    }

    public void RenameSelection()
    {
      StartRename();
    }

    private void SetEnable(TreeNode treeNode, Boolean enable, DynamicsObjects dos)
    {
      CheckNode(treeNode, enable, dos);
    }

    #endregion

    #region TreeView embedded feedback

    /// <summary>
    /// CheckNode
    ///   Enables or disables the object bound to a node and checks or unchecks every node showing that object.
    /// </summary>
    ///<param name ="treeNode">the node</param>
    ///<param name = "enable"> true to enable / false to disable</param>
    ///<param name = "dos"> the dynamics objects of the document</param>
    private void CheckNode(TreeNode treeNode, Boolean enable, DynamicsObjects dos)
    {
      // Each of the five maps is tested in turn; since a node lives in at most one map, one branch
      // runs at most. After the object's enable flag is set, every node for that object is checked
      // to match, because the same object can appear under several parents. Geometry and
      // constraints take an Enable property, while sub rigid bodies, rigid bodies and groups go
      // through SetEnable with the document's objects.
      if (m_nodesToGeometries.Keys.Contains(treeNode))
      {
        GeometryWrapper.GetWrapper(m_nodesToGeometries[treeNode]).Enable = enable;

        // Updating other nodes containing the same respective element.
        foreach (TreeNode node in m_objectToNodeList[m_nodesToGeometries[treeNode]])
        {
          node.Checked = enable;
        }
      }
      if (m_nodesToConstraints.Keys.Contains(treeNode))
      {
        ConstraintWrapper.GetWrapper(m_nodesToConstraints[treeNode]).Enable = enable;

        // Updating other nodes containing the same respective element.
        foreach (TreeNode node in m_objectToNodeList[m_nodesToConstraints[treeNode]])
        {
          node.Checked = enable;
        }
      }
      if (m_nodesToSubRigidBodies.Keys.Contains(treeNode))
      {
        SubRigidBodyWrapper.GetWrapper(m_nodesToSubRigidBodies[treeNode]).SetEnable(enable, dos);

        // Updating other nodes containing the same respective element.
        foreach (TreeNode node in m_objectToNodeList[m_nodesToSubRigidBodies[treeNode]])
        {
          node.Checked = enable;
        }
      }
      if (m_nodesToRigidBodies.Keys.Contains(treeNode))
      {
        RigidBodyWrapper.GetWrapper(m_nodesToRigidBodies[treeNode]).SetEnable(enable, dos);

        // Updating other nodes containing the same respective element.
        {
          foreach (TreeNode node in m_objectToNodeList[m_nodesToRigidBodies[treeNode]])
          {
            node.Checked = enable;
          }
        }
      }
      if (m_nodesToGroups.Keys.Contains(treeNode))
      {
        BodyGroupWrapper.GetWrapper(m_nodesToGroups[treeNode]).SetEnable(enable, dos);

        // Updating other nodes containing the same respective element.
        {
          foreach (TreeNode node in m_objectToNodeList[m_nodesToGroups[treeNode]])
          {
            node.Checked = enable;
          }
        }
      }
      // The unconstrained node and the root have no object, so only their own check box changes.
      if (treeNode == m_unconstrainedNode)
      {
        m_unconstrainedNode.Checked = enable;
      }
      if (treeNode == m_simulationNode)
      {
        m_simulationNode.Checked = enable;
      }
    }

    /// <summary>
    /// Checks or unchecks ALL child nodes to a node
    /// </summary>
    private void CheckAllChildNodes(TreeNode treeNode, Boolean nodeChecked, DynamicsObjects dos)
    {
      // Goes depth-first over all descendants: each child is enabled through SetEnable, its box is
      // set, and its own children are visited. AfterCheck runs this inside
      // ScopeWithoutAfterCheckEvent, so these Checked writes do not re-enter AfterCheck.
      foreach (TreeNode node in treeNode.Nodes)
      {
        SetEnable(node, nodeChecked, dos);
        // Needed for nodes without a mapped object, such as plain component nodes, which CheckNode
        // leaves unchanged.
        node.Checked = nodeChecked;
        if (node.Nodes.Count > 0)
        {
          // if this node contains child nodes
          CheckAllChildNodes(node, nodeChecked, dos);
        }
      }
    }

    // Event for when the structure changes
    public event EventHandler Changed;
    /// <summary>
    /// Raised on each tree AfterSelect; listeners receive this view as the sender.
    /// </summary>
    protected virtual void OnChanged(EventArgs e)
    {
      if (Changed != null)
        Changed(this, e);
    }

    /// <summary>
    /// Kept as a field so that ScopeWithoutAfterCheckEvent can remove this handler from the tree
    /// and add it back.
    /// </summary>
    private TreeViewEventHandler m_afterCheckTreeViewEvent;
    /// <summary>
    /// Runs when a check box changes. The whole body sits in ScopeWithoutAfterCheckEvent so that
    /// the Checked writes made while applying the change do not call back here. The new state is
    /// applied to every selected node, not only the clicked one, inside one undoable task. Nodes
    /// with children, other than constraint nodes, also pass the state down to their whole subtree.
    /// SessionChanged is raised on both paths.
    /// </summary>
    private void AfterCheck(object sender, TreeViewEventArgs e)
    {
      using (new ScopeWithoutAfterCheckEvent(this))
      {
        // TreeViewAction.Unknown marks a change made from code rather than by mouse or keyboard,
        // so only user actions on an editable document reach the task.
        if (e.Action != TreeViewAction.Unknown && !SpaceClaimUtils.CheckAndJumpBackIfLocked(SimulationController.Document))
        {
          NodesCollection selection = m_structureTreeView.SelectedNodes;
          // The state is read once, before the task, so every selected node receives the same
          // value.
          Boolean check = e.Node.Checked;

          DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(SimulationController.Document);
          SpaceClaimUtils.ExecuteTask(
            check ? Resources.EnableForSimulationText : Resources.DisableForSimulationText,
            new Task(
            () =>
            {
              foreach (TreeNode node in selection)
              {
                // Constraint nodes are excluded so that checking a constraint in the constraints
                // layout does not also switch the rigid bodies listed beneath it.
                if (node.Nodes.Count > 0 && !m_nodesToConstraints.ContainsKey(node)) // do this if this is a node with child nodes and is not a constraint node 
                {
                  CheckAllChildNodes(node, check, dos);
                }
                SetEnable(node, check, dos);
              }

            })
            , false);

          SimulationController.UpdateSimulationView();
        } else
        {
          // if the change was not made by the user or the document is locked, go back to the previous state.
          SetFromData();
        }
        // Raised after the change is applied and also after it is rejected.
        SimulationController.SessionChanged(this, new SessionChangedEventArgs() { Name = "AfterCheck" });
      }
    }

    /// <summary>
    /// Handles the Delete key inside one task. Constraint nodes are gathered and deleted together
    /// at the end through the active simulation. Group nodes delete their group at once; then, if
    /// the parent node is a group, that group drops its deleted children. Other node kinds are
    /// ignored.
    /// </summary>
    private void DeleteSelected()
    {
      var nodes = m_structureTreeView.SelectedNodes;
      var sc = SimulationController.ActiveSimulationOrNull;
      // Without an active simulation nothing is deleted.
      if (sc == null)
      {
        return;
      }
      
      var constraints = new List<CustomObject>();
      foreach (TreeNode node in nodes) {
        if (m_nodesToConstraints.ContainsKey(node)) {
          constraints.Add(m_nodesToConstraints[node]);
        } else if (m_nodesToGroups.ContainsKey(node)) {
          // if it hasn't already been deleted
          if (!m_nodesToGroups[node].IsDeleted) {
            m_nodesToGroups[node].Delete();
            TreeNode parent = node.Parent;
            // Only a parent that is itself a group keeps a child list to clean; top-level groups
            // hang off the root, which is in no map.
            if (m_nodesToGroups.ContainsKey(parent)) {
              BodyGroupWrapper parentWrapper = DynamicsCustomWrapper<BodyGroupWrapper>.TryGetWrapper(m_nodesToGroups[parent], false);
              parentWrapper.RemoveDeletedChildren(true);
            }
          }
        }
      }
      sc.DeleteConstraints(constraints);
    }

    /// <summary>
    /// Starts in-place editing only on a valid, unlocked document. A single selected rigid body,
    /// constraint or group can be renamed. Two selected nodes are accepted only when both show the
    /// same constraint, which happens because constraints appear under both of their bodies in the
    /// bodies and component layouts. Of those two, the second is edited if it is the remembered
    /// primary node; otherwise the first is edited.
    /// </summary>
    private void StartRename()
    {
      if (!m_controller.Document.IsValid() || m_controller.Document.IsLocked)
      {
        return;
      }

      NodesCollection selection = m_structureTreeView.SelectedNodes;

      if ((selection.Count == 1 && (m_nodesToRigidBodies.ContainsKey(selection[0]) || m_nodesToConstraints.ContainsKey(selection[0]) || m_nodesToGroups.ContainsKey(selection[0]))) ||
        (selection.Count == 2 && m_nodesToConstraints.ContainsKey(selection[0]) && m_nodesToConstraints.ContainsKey(selection[1])
        && m_nodesToConstraints[selection[0]] == m_nodesToConstraints[selection[1]]))
      {
        if (selection.Count == 2 && m_primarySelectionNode == selection[1])
        {
          RenameNode(selection[1]);
          return;
        }

        RenameNode(selection[0]);
      }
    }

    /// <summary>
    /// LabelEdit stays off except during this edit, and AfterLabelEdit turns it off again, so users
    /// cannot open the editor by clicking.
    /// </summary>
    private void RenameNode(TreeNode node)
    {
      m_structureTreeView.LabelEdit = true;
      node.BeginEdit();
    }

    /// <summary>
    /// Handles Delete and F2 here. Any other key is looked up as a platform command shortcut and
    /// run when that command is enabled, which lets shortcuts act while the tree has focus.
    /// </summary>
    private void OnKeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyValue == (int)Keys.Delete)
      {
        // A locked document stops the delete before any task starts.
        if (SpaceClaimUtils.CheckAndJumpBackIfLocked(SimulationController.Document))
        {
          return;
        }

        SpaceClaimUtils.ExecuteTask("Delete simulation objects",
                    new Task(() => DeleteSelected()), false);
        return;
      }
      if (e.KeyValue == (int)Keys.F2)
      {
        StartRename();
        return;
      }
      Command cmd = Command.GetCommand(e.KeyData);
      if (cmd != null && cmd.IsEnabled)
      {
        cmd.Execute();
      }
    }

    /// <summary>
    /// Passes tree selection on to listeners of Changed.
    /// </summary>
    private void AfterSelect(object sender, TreeViewEventArgs e)
    {
      OnChanged(e);
    }

    /// <summary>
    /// Rebinds to the newly active simulation and rebuilds on the control's thread through Invoke.
    /// controllerChanged is true here, so the rebuild does not open a rename on groups that only
    /// look new because a different simulation is now shown.
    /// </summary>
    private void OnControllerChanged(object obj, EventArgs args)
    {
      SimulationController = SimulationController.ActiveSimulationOrNull;
      this.Invoke(
        new Action(() =>
                     {
                       SetFromData(true, false);
                     }));
    }

    /// <summary>
    /// Rebuilds after any controller change and passes on the undo/redo flag, so a group that
    /// reappears through undo or redo is not opened for renaming.
    /// </summary>
    private void OnChanged(object obj, ChangedEventArgs args)
    {
      this.Invoke(
        new Action(() =>
                     {
                       SetFromData(false, args.IsUndoOrRedoStep);
                     }));
    }

    #endregion

    #region Set data

    /// <summary>
    /// Gets the scroll position of a TreeView.
    /// </summary>
    /// <param name="treeView">TreeView used to determine the scroll position</param>
    /// <returns>scroll position</returns>
    private Point GetTreeViewScrollPos(TreeView treeView)
    {
      // Reads both scroll bar positions from the tree's native window; SB_HORZ and SB_VERT select
      // which bar.
      return new Point((GetScrollPos((int)treeView.Handle, SB_HORZ)), GetScrollPos((int)treeView.Handle, SB_VERT));
    }

    /// <summary>
    /// Restores the scroll position of a TreeView.
    /// </summary>
    /// <param name="treeView">TreeView to restore the scroll position</param>
    /// <param name="scrollPosition">scroll position to restore</param>
    private void SetTreeViewScrollPos(TreeView treeView, Point scrollPosition)
    {
      // Writes back the positions taken before a rebuild.
      SetScrollPos(treeView.Handle, SB_HORZ, scrollPosition.X, true);
      SetScrollPos(treeView.Handle, SB_VERT, scrollPosition.Y, true);
    }

    /// <summary>
    /// Updates the tree with the new data.
    /// </summary>
    private void SetFromData(bool controllerChanged = false, bool isUndoOrRedoStep = false)
    {
      // Rebuilds the whole tree from the document, in this order: the expansion of the old nodes
      // is saved into their wrappers, the maps are reset, and the tree is refilled for the
      // controller's current mode. Expansion is then applied again from the wrappers, the root
      // check box is derived from its children, and finally scroll position and selection are
      // restored. With no controller, the tree is only emptied.
      if (SimulationController != null)
      {
        SuspendLayout();
        
        // Get the scroll position from the tree view to restore later
        Point scrollPosition = GetTreeViewScrollPos(m_structureTreeView);

        // Snapshot of the groups shown before this rebuild; a group present afterwards but not
        // here is treated as newly created.
        var groupsAfter = new List<CustomObject>(m_nodesToGroups.Values);
        // Each node's current expanded state is written into its wrapper so that it survives the
        // rebuild; wrappers that cannot be obtained are skipped. The same is done for bodies,
        // constraints and sub rigid bodies below.
        foreach (var pair in m_nodesToGroups)
        {
          BodyGroupWrapper wrapper = DynamicsCustomWrapper<BodyGroupWrapper>.TryGetWrapper(pair.Value, false);
          if (wrapper != null)
          {
            wrapper.Expanded = pair.Key.IsExpanded;
          }
        }

        foreach (var pair in m_nodesToRigidBodies)
        {
          RigidBodyWrapper wrapper = DynamicsCustomWrapper<RigidBodyWrapper>.TryGetWrapper(pair.Value, false);
          if (wrapper != null)
          {
            wrapper.Expanded = pair.Key.IsExpanded;
          }
        }

        foreach (var pair in m_nodesToConstraints)
        {
          var wrapper = ConstraintWrapper.TryGetConstraintWrapper(pair.Value);
          if (wrapper != null)
          {
            wrapper.Expanded = pair.Key.IsExpanded;
          }
        }

        foreach (var pair in m_nodesToSubRigidBodies)
        {
          SubRigidBodyWrapper wrapper = DynamicsCustomWrapper<SubRigidBodyWrapper>.TryGetWrapper(pair.Value, false);
          if (wrapper != null)
          {
            wrapper.Expanded = pair.Key.IsExpanded;
          }
        }

        m_nodesToSubRigidBodies.Clear();
        m_nodesToConstraints.Clear();
        m_nodesToGeometries.Clear();
        m_nodesToRigidBodies.Clear();
        m_nodesToGroups.Clear();
        // The previous old index is discarded; the current index then becomes the old one, and a
        // new empty index is filled during loading.
        m_oldObjectToNodeList.Clear();

        // We save the old data to restore the expansion.
        m_oldObjectToNodeList = m_objectToNodeList;

        m_objectToNodeList = new Dictionary<CustomObject, List<TreeNode>>();

        // BeginUpdate holds back repaints until EndUpdate near the end.
        m_structureTreeView.BeginUpdate();
        m_structureTreeView.Nodes.Clear();
        // The mode is taken from the controller, so a sorting choice takes effect through this
        // rebuild.
        m_structureMode = SimulationController.StructureMode;

        // Make sure the hierarchy structure is done with sub-rigid body
        // the object SubRigidBodies, objectNodes 
        // are subclasses of TreeNode which is linked to TreeView
        // which have method Add, Remove and Insert that refresh the tree.
        m_simulationNode = CreateSimulationNode();
        m_structureTreeView.Nodes.Add(m_simulationNode);
        // Created before LoadStructure, so constraint sorting fills and attaches this rebuild's node.
        m_unconstrainedNode = CreateUnConstrainedNode();
        LoadStructure(m_simulationNode, SimulationController.Document, m_structureMode);

        // The root is always shown expanded.
        m_simulationNode.Expand();

        // Find a newly created group, to rename it
        var toExpand = m_nodesToGroups.Values.Except(groupsAfter).FirstOrDefault();
        TreeNode toSelect = null;
        // The first node of that group is later opened for renaming.
        if (toExpand != null && m_objectToNodeList.ContainsKey(toExpand))
        {
          toSelect = m_objectToNodeList[toExpand].FirstOrDefault();
        }

        // Restore tree expanstion state
        foreach (var pair in m_nodesToGroups)
        {
          BodyGroupWrapper wrapper = DynamicsCustomWrapper<BodyGroupWrapper>.TryGetWrapper(pair.Value, false);
          // The Expanded value stored in the wrapper wins over what UpdateExpand set during
          // loading; a node is toggled only when the two differ.
          if (wrapper.Expanded != pair.Key.IsExpanded)
          {
            if (wrapper.Expanded)
            {
              pair.Key.Expand();
            }
            else
            {
              pair.Key.Collapse();
            }
          }
        }

        foreach (var pair in m_nodesToRigidBodies)
        {
          RigidBodyWrapper wrapper = DynamicsCustomWrapper<RigidBodyWrapper>.TryGetWrapper(pair.Value, false);
          if (wrapper.Expanded != pair.Key.IsExpanded)
          {
            if (wrapper.Expanded)
            {
              pair.Key.Expand();
            }
            else
            {
              pair.Key.Collapse();
            }
          }
        }

        foreach (var pair in m_nodesToConstraints)
        {
          var wrapper = ConstraintWrapper.TryGetConstraintWrapper(pair.Value);
          if (wrapper.Expanded != pair.Key.IsExpanded)
          {
            if (wrapper.Expanded)
            {
              pair.Key.Expand();
            }
            else
            {
              pair.Key.Collapse();
            }
          }
        }

        foreach (var pair in m_nodesToSubRigidBodies)
        {
          SubRigidBodyWrapper wrapper = DynamicsCustomWrapper<SubRigidBodyWrapper>.TryGetWrapper(pair.Value, false);
          if (wrapper.Expanded != pair.Key.IsExpanded)
          {
            if (wrapper.Expanded)
            {
              pair.Key.Expand();
            }
            else
            {
              pair.Key.Collapse();
            }
          }
        }

        // update the simulation node
        Boolean nodeChecked = false;
        {
          // Derives the root's check box from its direct children. nodeChecked is true when there
          // are no children or any child is checked. The flag turns true on the first unchecked
          // child, or on a checked child whose Tag is true. Example: one checked and one unchecked
          // child give a checked root with Tag true, drawn as mixed; children that are all checked
          // with null Tags give a plain check; children that are all unchecked give an unchecked
          // box.
          Boolean atLeastOneDioNodeChecked = false;
          if (m_simulationNode.Nodes.Count == 0)
          {
            nodeChecked = true;
          }
          for (int i = 0; i < m_simulationNode.Nodes.Count; ++i)
          {
            if (m_simulationNode.Nodes[i].Checked)
            {
              nodeChecked = true;
              if (m_simulationNode.Nodes[i].Tag as bool? == true) // ternary checkbox?
              {
                atLeastOneDioNodeChecked = true;
                break;
              }
            }
            else
            {
              atLeastOneDioNodeChecked = true;
            }
          }

          // Setting Checked from code would otherwise raise AfterCheck, whose Unknown-action path
          // calls SetFromData again.
          using (new ScopeWithoutAfterCheckEvent(this))
          {
            m_simulationNode.Checked = nodeChecked;
            m_simulationNode.Tag = atLeastOneDioNodeChecked == true ? true : (bool?)null;
          }

          // Restore the scroll position after tree has been repopulated
          SetTreeViewScrollPos(m_structureTreeView, scrollPosition);

          // Resume layout and events
          ResumeLayout();
          m_structureTreeView.EndUpdate();

          // Do the final touch, update selection if necessary
          RetreiveSelection();
          // Only a rebuild caused by an ordinary edit opens the editor on a newly appeared group;
          // controller switches and undo/redo steps do not.
          if (toSelect != null && !controllerChanged && !isUndoOrRedoStep)
          {
            RenameNode(toSelect);
          }
        }
      } else
      {
        m_structureTreeView.BeginUpdate();
        m_structureTreeView.Nodes.Clear();
        m_structureTreeView.EndUpdate();
      }
    }

    #endregion

    #region Tree Events Handling

    /// <summary>
    /// Handle pop-up windows for displaying
    /// add to group and add to figure menu
    /// </summary>
    private void NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
    {
      // A right click up to the node's right edge builds a fresh context menu from the commands
      // that currently apply; any other click disposes the existing menu.
      Rectangle bounds = e.Node.Bounds;
      int maxWidthBound = bounds.X + e.Node.Bounds.Width;

      // maxWidthBound is the right edge of the node's bounds, so right clicks in the empty part of
      // the row open no menu.
      if (e.Button == MouseButtons.Right && e.X <= maxWidthBound)
      {
        DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(SimulationController.Document);
        DynamicsObjectsSelection dosSelection = StructureUtils.LoadDynamicsObjectsSelection(Window.ActiveWindow);

        // hard reinitialize
        ContextMenuStrip = new ContextMenuStrip();

        // ExternalUpdate refreshes each capsule's enabled and visible state before it is tested.
        ModificationManager.AddToGroupCapsule.ExternalUpdate();
        if (ModificationManager.AddToGroupCapsule.Command.IsEnabled)
        {
          ModificationManager.AddAddToGroupCommandsToContextMenuStrip(ContextMenuStrip, dos, dosSelection);
        }

        ModificationManager.AddToFigureSubMenuCapsule.ExternalUpdate();
        var doAddSubMenu = ModificationManager.AddToFigureSubMenuCapsule.Command.IsVisible;

        if (doAddSubMenu)
        {
          ModificationManager.AddAddToFigureCommandsToContextMenuStrip(ContextMenuStrip);
        }

        // The capsules that pass GetCapsulesFromSelection's enabled-and-visible filter are
        // appended in its order; the sequence editor capsule is added as a checkable item.
        var caps = GetCapsulesFromSelection(true);
        foreach (var c in caps)
        {
          if (c is UseInSequenceEditorSelectedCapsule)
          {
            ModificationManager.AddCheckCommandToContextMenuStrip(c, ContextMenuStrip);
          }
          else
          {
            ModificationManager.AddCommandToContextMenuStrip(c, ContextMenuStrip);
          }
        }

        if (SimulationController.CanChangeMotionControl(dosSelection))
        {
          ModificationManager.AddMotionControlCommandsToContextMenuStrip(ContextMenuStrip);
        }

        var selection = m_structureTreeView.SelectedNodes;
        // The sorting entries appear only when the root is selected, which matches the test in
        // CanDoSorting.
        if (selection.Contains(m_simulationNode))
        {
          ModificationManager.AddCommandToContextMenuStrip(ModificationManager.SortingRigidBodyCapsule, ContextMenuStrip);
          ModificationManager.AddCommandToContextMenuStrip(ModificationManager.SortingComponentCapsule, ContextMenuStrip);
          ModificationManager.AddCommandToContextMenuStrip(ModificationManager.SortingConstraintCapsule, ContextMenuStrip);
        }
        ModificationManager.AddCommandToContextMenuStrip(ModificationManager.RenameCapsule, ContextMenuStrip);

        ContextMenuStrip.Show(m_structureTreeView, e.Location);
      }
      else if (ContextMenuStrip != null)
      {
        ContextMenuStrip.Dispose();
      }
    }

    private void AfterExpand(object sender, TreeViewEventArgs args)
    {
    }

    /// <summary>
    /// Builds the candidate command list, updates each capsule, and keeps those that are both
    /// enabled and visible, in list order. Passing true, as this view does, adds the delete
    /// command; false adds the locate and cable conversion commands instead.
    /// </summary>
    public static List<TranslationCommandCapsule> GetCapsulesFromSelection(Boolean fromSimulationStructure)
    {
      List<TranslationCommandCapsule> allPotentialCommands = new List<TranslationCommandCapsule>();
      List<TranslationCommandCapsule> commandsSelected = new List<TranslationCommandCapsule>();

      allPotentialCommands.Add(ModificationManager.CreateGroupCapsule);
      allPotentialCommands.Add(ModificationManager.MergeCapsule);
      allPotentialCommands.Add(ModificationManager.SplitCapsule);
      allPotentialCommands.Add(ModificationManager.UseControlsSelectedCapsule);
      allPotentialCommands.Add(ModificationManager.ConvertToHingeCapsule);
      allPotentialCommands.Add(ModificationManager.ConvertToPrismaticCapsule);
      allPotentialCommands.Add(ModificationManager.ConvertToCylindricalCapsule);
      allPotentialCommands.Add(ModificationManager.EnableForSimulationCapsule);
      allPotentialCommands.Add(ModificationManager.DisableForSimulationCapsule);
      allPotentialCommands.Add(ModificationManager.SelectAllSimulatedObjectsCapsule);

      if (!fromSimulationStructure)
      {
        allPotentialCommands.Add(ModificationManager.LocateInTreeCapsule);
        allPotentialCommands.Add(ModificationManager.ConvertCableToSplineCapsule);
      } else
      {
        allPotentialCommands.Add(ModificationManager.DeleteSelectionCapsule);
      }

      allPotentialCommands.Add(ModificationManager.SelectAllComponentsCapsule);
      allPotentialCommands.Add(ModificationManager.SelectAllDesignBodiesCapsule);
      allPotentialCommands.Add(ModificationManager.SelectAllRigidBodiesCapsule);
      allPotentialCommands.Add(ModificationManager.ResetJointViolationCapsule);
      allPotentialCommands.Add(ModificationManager.FlipConstraintCapsule);

      foreach (var capsule in allPotentialCommands)
      {
        capsule.ExternalUpdate();
        if (capsule.IsEnabled && capsule.IsVisible)
        {
          commandsSelected.Add(capsule);
        }
      }

      return commandsSelected;
    }

    /// <summary>
    /// Enumeration of the different kind of renders
    /// </summary>
    public enum StructureMode
    {
      /// <summary>
      /// LoadStructure and CreateSimulationNode act on COMPONENTS, BODIES and CONSTRAINTS.
      /// </summary>
      COMPONENTS,
      BODIES,
      CONSTRAINTS,
      CONSTRAINTS_BODIES,
      BODIES_CONSTRAINTS,
    }


    // A node containing the tree with the structure.
    private TreeNode CreateSimulationNode()
    {
      // When the mode has a name, it is wrapped in parentheses and inserted into the localized
      // root label through String.Format.
      String modeSuffix = "";
      switch (m_structureMode)
      {
        case StructureMode.COMPONENTS:
          modeSuffix = Resources.SortingComponentText;
          break;
        case StructureMode.BODIES:
          modeSuffix = Resources.SortingRigidBodyText;
          break;
        case StructureMode.CONSTRAINTS:
          modeSuffix = Resources.SortingConstraintText;
          break;
      }

      if (modeSuffix != "")
      {
        modeSuffix = "(" + modeSuffix + ")";
      }
      String fullLabel = String.Format(Resources.SimulationStructureLabel, modeSuffix);
      // The root is not added to any map; other code recognizes it by comparing against
      // m_simulationNode.
      TreeNode rootNode = new TreeNode(fullLabel, IMAGE_SIMULATION, IMAGE_SIMULATION);
      return rootNode;
    }

    // Creation of each nodes, bound to the structure of the simulation saved in the design tree
    // Refer to the documentation about dynamics objects for understanding more complex structures

    // Each geometry is bound to a node of the tree, these relations are saved in a dictionnary
    private TreeNode CreateGeometryNode(TreeNode parent, SelsaTo.Wrappers.V1.GeometryWrapper geometry, DynamicsObjects dos)
    {
      // Deleted or no-longer-alive geometry gets no node, and neither does a wrapper without a
      // mesh; both return null.
      if (geometry.IsDeleted || !geometry.PublicIsAlive)
      {
        return null;
      }

      DesignBodyMesh bodyMesh = geometry.DesignBodyMesh;
      if (bodyMesh == null)
      {
        return null;
      }

      TreeNode geometryNode = new TreeNode(bodyMesh.Name, IMAGE_SOLID, IMAGE_SOLID);
      // Like every creator, this registers the node in its type map and adds it to the object's
      // node list. That list is how checks, selection and expansion reach every place the object
      // appears.
      m_nodesToGeometries[geometryNode] = geometry.Subject;

      geometryNode.Checked = geometry.GetHierarchicalEnable(dos);
      // Child rows use a regular-weight copy of the tree's bold font; the root keeps NodeFont
      // null.
      geometryNode.NodeFont = new System.Drawing.Font(m_structureTreeView.Font, FontStyle.Regular);

      // The list is created on first use, and later nodes for the same object, such as one under a
      // second parent, are appended to it.
      if (!m_objectToNodeList.ContainsKey(geometry.Subject))
      {
        m_objectToNodeList[geometry.Subject] = new List<TreeNode>();
      }

      m_objectToNodeList[geometry.Subject].Add(geometryNode);

      parent.Nodes.Add(geometryNode);

      return geometryNode;
    }

    private TreeNode CreateConstraintNode(TreeNode parent, SelsaTo.Wrappers.V1.ConstraintWrapper constraint, DynamicsObjects dos)
    {
      if (constraint.IsDeleted || !constraint.PublicIsAlive)
      {
        return null;
      }
      // The icon follows CType and the motor attributes; a CType outside 0 to 5 keeps index 0,
      // which is the simulation image.
      int image = 0;
      // For CType 2 either motor attribute selects the motor icon, while CType 0 and 1 test the
      // single motor attribute.
      if (constraint.CType == 2)
      {
        if (constraint.LinearMotorEnabledWithAttribute || constraint.AngularMotorEnabledWithAttribute)
        {
          image = IMAGE_CYLINDRICAL_CONSTRAINT_MOTOR;
        }
        else
        {
          image = IMAGE_CYLINDRICAL_CONSTRAINT;
        }
      }
      else if (constraint.CType == 0)
      {
        if (constraint.MotorEnabledWithAttribute)
        {
          image = IMAGE_HINGE_CONSTRAINT_MOTOR;
        }
        else
        {
          image = IMAGE_HINGE_CONSTRAINT;
        }
      }
      else if (constraint.CType == 1)
      {
        if (constraint.MotorEnabledWithAttribute)
        {
          image = IMAGE_PRISMATIC_CONSTRAINT_MOTOR;
        }
        else
        {
          image = IMAGE_PRISMATIC_CONSTRAINT;
        }
      }
      else if (constraint.CType == 3)
      {
        image = IMAGE_LOCK_CONSTRAINT;
      }
      else if (constraint.CType == 4)
      {
        image = IMAGE_BALL_CONSTRAINT;
      }
      else if (constraint.CType == 5)
      {
        image = IMAGE_DISTANCE_CONSTRAINT;
      }

      TreeNode constraintNode = new TreeNode(constraint.Name, image, image);
      m_nodesToConstraints[constraintNode] = constraint.Subject;

      constraintNode.Checked = constraint.GetHierarchicalEnable(dos);
      constraintNode.NodeFont = new System.Drawing.Font(m_structureTreeView.Font, FontStyle.Regular);

      if (!m_objectToNodeList.ContainsKey(constraint.Subject))
      {
        m_objectToNodeList[constraint.Subject] = new List<TreeNode>();
      }

      m_objectToNodeList[constraint.Subject].Add(constraintNode);

      parent.Nodes.Add(constraintNode);

      return constraintNode;
    }

    /// <summary>
    /// Plain CAD components without a sub rigid body get a display-only node. It is in no map and
    /// always starts checked, so checking it changes only the node itself and, through
    /// CheckAllChildNodes, its descendants.
    /// </summary>
    private TreeNode CreateComponentNode(TreeNode parent, IComponent component)
    {
      TreeNode componentNode = null;
      // Components with sub-components use the assembly icon; leaf components use the component
      // icon.
      if (component.Content.Components.Count > 0)
      {
        componentNode = new TreeNode(component.Content.Master.Name, IMAGE_ASSEMBLY, IMAGE_ASSEMBLY);
      }
      else
      {
        componentNode = new TreeNode(component.Content.Master.Name, IMAGE_COMPONENT, IMAGE_COMPONENT);
      }

      componentNode.Checked = true;
      componentNode.NodeFont = new System.Drawing.Font(m_structureTreeView.Font, FontStyle.Regular);
      parent.Nodes.Add(componentNode);

      return componentNode;
    }

    /// <summary>
    /// The same as CreateSubRigidBodyNode except for the assembly icon; it is used when the
    /// component has sub-components.
    /// </summary>
    private TreeNode CreateSubRigidBodyAssemblyNode(TreeNode parent, SubRigidBodyWrapper sub, DynamicsObjects dos)
    {
      if (sub.IsDeleted || !sub.PublicIsAlive)
      {
        return null;
      }

      TreeNode node = new TreeNode(sub.Name, IMAGE_ASSEMBLY, IMAGE_ASSEMBLY);
      m_nodesToSubRigidBodies[node] = sub.Subject;
      node.Checked = sub.GetHierarchicalEnable(dos);
      // Tag true marks a node whose object GetHierarchicalDisable reports true, and
      // DrawNodeCheckBox then draws a checked box as mixed.
      node.Tag = sub.GetHierarchicalDisable(dos) ? (bool?)true : null;
      node.NodeFont = new System.Drawing.Font(m_structureTreeView.Font, FontStyle.Regular);

      if (!m_objectToNodeList.ContainsKey(sub.Subject))
      {
        m_objectToNodeList[sub.Subject] = new List<TreeNode>();
      }

      m_objectToNodeList[sub.Subject].Add(node);

      parent.Nodes.Add(node);
      return node;
    }

    /// <summary>
    /// Leaf sub rigid body node, registered like the other creators so that all of its nodes can be
    /// found from the object.
    /// </summary>
    private TreeNode CreateSubRigidBodyNode(TreeNode parent, SubRigidBodyWrapper sub, DynamicsObjects dos)
    {
      if (sub.IsDeleted || !sub.PublicIsAlive)
      {
        return null;
      }

      TreeNode node = new TreeNode(sub.Name, IMAGE_COMPONENT, IMAGE_COMPONENT);

      m_nodesToSubRigidBodies[node] = sub.Subject;
      node.Checked = sub.GetHierarchicalEnable(dos);
      node.Tag = sub.GetHierarchicalDisable(dos) ? (bool?)true : null;
      node.NodeFont = new System.Drawing.Font(m_structureTreeView.Font, FontStyle.Regular);

      if (!m_objectToNodeList.ContainsKey(sub.Subject))
      {
        m_objectToNodeList[sub.Subject] = new List<TreeNode>();
      }

      m_objectToNodeList[sub.Subject].Add(node);

      parent.Nodes.Add(node);
      return node;
    }

    /// <summary>
    /// Group nodes carry the group icon and the same Tag rule as bodies.
    /// </summary>
    private TreeNode CreateGroupNode(TreeNode parent, BodyGroupWrapper group, DynamicsObjects dos)
    {
      if (group.IsDeleted || !group.PublicIsAlive)
      {
        return null;
      }

      TreeNode node = new TreeNode(group.Name, IMAGE_GROUP, IMAGE_GROUP);

      m_nodesToGroups[node] = group.Subject;
      node.Checked = group.GetHierarchicalEnable(dos);
      node.Tag = group.GetHierarchicalDisable(dos) ? (bool?) true : null;
      node.NodeFont = new Font(m_structureTreeView.Font, FontStyle.Regular);

      if (!m_objectToNodeList.ContainsKey(group.Subject))
      {
        m_objectToNodeList[group.Subject] = new List<TreeNode>();
      }

      m_objectToNodeList[group.Subject].Add(node);

      parent.Nodes.Add(node);
      return node;
    }

    /// <summary>
    /// The icon reflects the body's motion control: static, kinematic, or the plain rigid body icon
    /// for any other value.
    /// </summary>
    private TreeNode CreateRigidBodyNode(TreeNode parent, RigidBodyWrapper rigidBody, DynamicsObjects dos)
    {
      if (rigidBody.IsDeleted || !rigidBody.PublicIsAlive)
      {
        return null;
      }

      TreeNode node;
      if (rigidBody.MotionControl == SelsaTo.Wrappers.V1.RigidBodyWrapper.MOTIONCONTROL_STATIC)
      {
        node = new TreeNode(rigidBody.Name, IMAGE_RIGIDBODY_STATIC, IMAGE_RIGIDBODY_STATIC);
      }
      else if(rigidBody.MotionControl == SelsaTo.Wrappers.V1.RigidBodyWrapper.MOTIONCONTROL_KINEMATICS)
      {
        node = new TreeNode(rigidBody.Name, IMAGE_RIGIDBODY_KINEMATIC, IMAGE_RIGIDBODY_KINEMATIC);
      }
      else
      {
        node = new TreeNode(rigidBody.Name, IMAGE_RIGIDBODY, IMAGE_RIGIDBODY);
      }

      node.Checked = rigidBody.GetHierarchicalEnable(dos);
      node.Tag = rigidBody.GetHierarchicalDisable(dos) ? (bool?)true : null;
      node.NodeFont = new System.Drawing.Font(m_structureTreeView.Font, FontStyle.Regular);
      m_nodesToRigidBodies[node] = rigidBody.Subject;
      if (!m_objectToNodeList.ContainsKey(rigidBody.Subject))
      {
        m_objectToNodeList[rigidBody.Subject] = new List<TreeNode>();
      }

      m_objectToNodeList[rigidBody.Subject].Add(node);

      parent.Nodes.Add(node);
      return node;
    }

    /// <summary>
    /// Built fresh on every rebuild, but attached to the tree only by LoadStructureConstraints, and
    /// only when some body has no constraint. It is in no map, so it maps to no document objects.
    /// </summary>
    private TreeNode CreateUnConstrainedNode()
    {
      var unconstrainedNode = new TreeNode(Resources.UnconstrainedBodies, IMAGE_NO_CONSTRAINT,
                                           IMAGE_NO_CONSTRAINT)
                                {
                                  Checked = true,
                                  NodeFont = new System.Drawing.Font(m_structureTreeView.Font, FontStyle.Regular)
                                };

      return unconstrainedNode;
    }

    // Load the structure in the tree view, calling the apropriate recursive method
    private void LoadStructure(TreeNode parentNode, Document doc, StructureMode mode)
    {
      // With no simulation wrapper in the document, only the bare root remains.
      DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(doc);

      if (dos.SimWrapper != null)
      {
        // Populate tree based on specified mode
        if(mode == StructureMode.BODIES)
        {
          // The bodies and constraints views restrict multi-selection to one level; the component
          // view allows it across levels.
          m_structureTreeView.SelectionMode = TreeViewSelectionMode.MultiSelectSameLevel;
          LoadStructureRigidBodies(parentNode, dos);
        }
        else if (mode ==StructureMode.CONSTRAINTS)
        {
          m_structureTreeView.SelectionMode = TreeViewSelectionMode.MultiSelectSameLevel;
          LoadStructureConstraints(parentNode, dos);
        }
        else if (mode ==StructureMode.COMPONENTS)
        {
          m_structureTreeView.SelectionMode = TreeViewSelectionMode.MultiSelect;
          LoadMirroredStructure(parentNode, doc.MainPart, dos);
        }
      }
    }

    /// <summary>
    /// Load expansion from old <see cref="m_objectToNodeList"/> to current one.
    /// </summary>
    private void UpdateExpand()
    {
      // For each object present both before and after the rebuild, every new node is expanded if
      // the object's first old node was expanded. Objects that are new, or whose old list is
      // empty, are left as created. SetFromData afterwards applies the wrappers' saved Expanded
      // values, which can override this.
      List<TreeNode> oldNodes;
      foreach (var dobj in m_objectToNodeList.Keys)
      {
        if (m_oldObjectToNodeList.TryGetValue(dobj, out oldNodes) && oldNodes.Count > 0)
        {
          foreach (var node in m_objectToNodeList[dobj])
          {
            if (oldNodes[0].IsExpanded)
            {
              node.Expand();
            }
          }
        }
      }
    }

    /// <summary>
    /// Builds the bodies view in four passes. Group nodes are created first, so they sit above the
    /// bodies under the root; then come each rigid body with its sub rigid bodies and their
    /// geometry. Next, each group's children are moved under the group node. Last, each constraint
    /// is hung under the nodes of the sub rigid bodies it joins.
    /// </summary>
    private void LoadStructureRigidBodies(TreeNode parentNode, DynamicsObjects dos)
    {
      foreach (var group in dos.BodyGroups)
      {
        CreateGroupNode(parentNode, group, dos);
      }

      foreach (var rigidBody in dos.RigidBodies)
      {
        var subs = rigidBody.SubRigidBodyWrappers;

        // Create Node
        // CreateRigidBodyNode will do nothing if the body is deleted (deleted in the buffer)
        var rigidBodyNode = CreateRigidBodyNode(parentNode, rigidBody, dos);
        // Sub rigid bodies and geometry are skipped when the body is deleted.
        if (rigidBodyNode != null)
        {
          foreach (var sub in subs)
          {
            TreeNode subNode = CreateSubRigidBodyNode(rigidBodyNode, sub, dos);

            var component = sub.Component;
            if (component != null)
            {
              foreach (var geom in component.BodyMeshes())
              {
                CreateGeometryNode(subNode, dos.DesignBodyMeshesToGeoms[geom], dos);
              }
            }
          }
        }
      }

      // Move the children of each group under the group node.
      foreach (var group in dos.BodyGroups)
      {
        // Children are looked up by Master in the index; deleted children and children without
        // nodes are skipped.
        List<ICustomObject> allChildren = group.GetAllChildren();
        // The group's first node is the target; in this view each group gets a single node from
        // the first loop.
        var groupNode = m_objectToNodeList[group.Subject][0];
        foreach (var child in allChildren)
        {
          if (child.IsDeleted || !m_objectToNodeList.ContainsKey(child.Master))
          {
            continue;
          }
          List<TreeNode> nodes = m_objectToNodeList[child.Master];
          // nodes can be multiple, as we can have multiple subrigidbodies of the same body
          foreach (var node in nodes)
          {
            // Each node is detached from wherever it currently sits, the root or another group
            // node, before it is added to this group.
            node.Parent.Nodes.Remove(node);
            groupNode.Nodes.Add(node);
          }
        }
      }

      // Now do the same guys, but as constraints
      foreach (var cns in dos.Constraints)
      {
        // Load in correct positions
        if (cns.Base != null)
        {
          // A constraint is added once under each node of its base's sub rigid body and again
          // under each node of its attachment's, so it usually ends up with two nodes.
          dos.ICompToSubRigidBodies.TryGetValue(cns.Base, out var foundSRB);

          if (foundSRB != null &&
              m_objectToNodeList.ContainsKey(foundSRB.Subject))
          {
            foreach (var node in m_objectToNodeList[foundSRB.Subject])
            {
              CreateConstraintNode(node, cns, dos);
            }
          }
        }

        if (cns.Attachment != null)
        {
          dos.ICompToSubRigidBodies.TryGetValue(cns.Attachment, out var foundAttachmentSRB);

          if (foundAttachmentSRB != null &&
              m_objectToNodeList.ContainsKey(foundAttachmentSRB.Subject))
          {
            foreach (var node in m_objectToNodeList[foundAttachmentSRB.Subject])
            {
              CreateConstraintNode(node, cns, dos);
            }
          }
        }
      }

      UpdateExpand();
    }

    /// <summary>
    /// Adds a rigid body node under a constraint or the unconstrained node, with its sub rigid
    /// bodies and their geometry beneath it. Deleted bodies add nothing.
    /// </summary>
    private void LoadStructureConstraintWithRigidBody(RigidBodyWrapper rigidBody, TreeNode constraintNode, DynamicsObjects dos)
    {
      if (!rigidBody.IsDeleted && rigidBody.PublicIsAlive)
      {
        TreeNode rigidBodyNode = CreateRigidBodyNode(constraintNode, rigidBody, dos);
        List<SubRigidBodyWrapper> subs = rigidBody.SubRigidBodyWrappers;

        foreach (SubRigidBodyWrapper sub in subs)
        {
          TreeNode subNode = CreateSubRigidBodyNode(rigidBodyNode, sub, dos);

          IComponent component = sub.Component;
          if (component != null)
          {
            foreach (DesignBodyMesh geom in component.BodyMeshes())
            {
              CreateGeometryNode(subNode, dos.DesignBodyMeshesToGeoms[geom], dos);
            }
          }
        }
      }
    }

    /// <summary>
    /// Resolves a constraint end's component to its sub rigid body and then its rigid body, marks
    /// that body as constrained, and lists it under the constraint. Components that are not sub
    /// rigid bodies add nothing.
    /// </summary>
    private void LoadStructureConstraintWithComponent(IComponent component, TreeNode constraintNode, List<RigidBodyWrapper> unconstrainedBodies, DynamicsObjects dos)
    {
      Dictionary<SubRigidBodyWrapper, RigidBodyWrapper> subsToRigidBodies = dos.SubsToRigidBody;
      SubRigidBodyWrapper foundComponent = null;
      if (dos.ICompToSubRigidBodies.TryGetValue(component, out foundComponent))
      {
        RigidBodyWrapper rigidBody = subsToRigidBodies[foundComponent];
        // Ok, found it, remove this from unconstrained bodies
        if (!rigidBody.IsDeleted && rigidBody.PublicIsAlive)
        {
          // Removing a body that is no longer in the list does nothing, so a body joined by two
          // constraints is removed once and still listed under both.
          unconstrainedBodies.Remove(rigidBody);
        }
        LoadStructureConstraintWithRigidBody(rigidBody, constraintNode, dos);
      }
    }

    private void LoadStructureConstraints(TreeNode parentNode, DynamicsObjects dos)
    {
      // Starts as every rigid body; bodies reached from any constraint end are removed, which
      // leaves the unconstrained ones.
      var unconstrainedBodies = new List<RigidBodyWrapper>(dos.RigidBodies);

      // Testing for binding of constraints to rigid bodies
      foreach (SelsaTo.Wrappers.V1.ConstraintWrapper cns in dos.Constraints)
      {
        // Load in structure as we have it, based on the mirrored structure
        TreeNode constraintNode = CreateConstraintNode(parentNode, cns, dos);
        if (constraintNode == null)
        {
          // A deleted constraint is skipped; later constraints and unconstrained bodies are still
          // shown.
          continue;
        }

        // Load in correct positions
        if (cns.Base != null)
        {
          LoadStructureConstraintWithComponent(cns.Base, constraintNode, unconstrainedBodies, dos);
        }

        if (cns.Attachment != null)
        {
          LoadStructureConstraintWithComponent(cns.Attachment, constraintNode, unconstrainedBodies, dos);
        }
      }

      // If any are left over, pile them into the unconstrained node
      if (unconstrainedBodies.Count > 0)
      {
        m_unconstrainedNode.Nodes.Clear();
        // The unconstrained node is attached after all constraint nodes, so it is listed last.
        parentNode.Nodes.Add(m_unconstrainedNode);
        foreach (RigidBodyWrapper rigidBody in unconstrainedBodies)
        {
          LoadStructureConstraintWithRigidBody(rigidBody, m_unconstrainedNode, dos);
        }
      }

      UpdateExpand();
    }

    // Depending on the level in the tree, loads proper things here
    private void LoadComponentWithObjects(TreeNode parent, SubRigidBodyWrapper subRigidBody, DynamicsObjects dos)
    {
      // Under the given sub rigid body node, adds the rigid body that owns it and then the
      // component's geometry beneath that body node. Nothing is added when the sub rigid body has
      // no component.
      Dictionary<SubRigidBodyWrapper, RigidBodyWrapper> subsToRigidBodies = dos.SubsToRigidBody;

      IComponent matrixedPart = subRigidBody.Component;
      if (matrixedPart != null)
      {
        TreeNode rigidBodyNode = CreateRigidBodyNode(parent, subsToRigidBodies[subRigidBody], dos);
        foreach (DesignBodyMesh geom in matrixedPart.BodyMeshes())
        {
          CreateGeometryNode(rigidBodyNode, dos.DesignBodyMeshesToGeoms[geom], dos);
        }
      }
    }

    /// <summary>
    /// Mirrors the part's component tree. Components bound to a sub rigid body become sub rigid
    /// body nodes, and the others become plain component nodes. Sub-components are loaded first;
    /// then a bound component gets its rigid body and geometry appended, so these follow its child
    /// components. Deleted parts and components are skipped.
    /// </summary>
    private void LoadComponentRecursively(TreeNode parentNode, IPart part, DynamicsObjects dos)
    {
      TreeNode node = null;
      if (!part.IsDeleted)
      {
        ICollection<IComponent> components = part.Components;
        foreach (IComponent component in components)
        {
          if (component.IsDeleted)
            continue;

          if (dos.ICompToSubRigidBodies.ContainsKey(component))
          {
            if (component.Content.Components.Count > 0)
            {
              node = CreateSubRigidBodyAssemblyNode(parentNode, dos.ICompToSubRigidBodies[component], dos);
            }
            else
            {
              node = CreateSubRigidBodyNode(parentNode, dos.ICompToSubRigidBodies[component], dos);
            }
          }
          else
          {
            node = CreateComponentNode(parentNode, component);
          }

          // For normal sub-components which themselves have subcomponents
          if (component.Content.Components.Count > 0)
          {
            LoadComponentRecursively(node, component.Content, dos);
          }

          // Now that we've exhausted all children components, add in the final RB / BM pair if it's the lowest level sub-RB
          if (dos.ICompToSubRigidBodies.ContainsKey(component))
          {
            LoadComponentWithObjects(node, dos.ICompToSubRigidBodies[component], dos);
          }
        }
      }
    }

    private void LoadMirroredStructure(TreeNode parentNode, IPart part, DynamicsObjects dos)
    {
      // Load the components
      LoadComponentRecursively(parentNode, part, dos);

      // Now that we have our tree loaded correctly, iterate over constraints and map them to bodies
      foreach (SelsaTo.Wrappers.V1.ConstraintWrapper cns in dos.Constraints)
      {
        if (cns.Base != null)
        {
          SubRigidBodyWrapper baseSRB = null;
          // Only constraint ends that map to a sub rigid body get a node in this view.
          if (dos.ICompToSubRigidBodies.TryGetValue(cns.Base, out baseSRB))
          {
            foreach (TreeNode node in m_objectToNodeList[baseSRB.Subject])
            {
              CreateConstraintNode(node, cns, dos);
            }
          }
        }

        if (cns.Attachment != null)
        {
          SubRigidBodyWrapper attachmentSRB = null;

          if (dos.ICompToSubRigidBodies.TryGetValue(cns.Attachment, out attachmentSRB))
          {
            foreach (TreeNode node in m_objectToNodeList[attachmentSRB.Subject])
            {
              CreateConstraintNode(node, cns, dos);
            }
          }
        }
      }

      UpdateExpand();
    }

    // Same as component sorting
    private void LoadStructureComponents(TreeNode parentNode, DynamicsObjects dos)
    {
      Dictionary<SubRigidBodyWrapper, RigidBodyWrapper> subsToRigidBodies = dos.SubsToRigidBody;

      // Just loop through the CAD components adding them
      foreach (SubRigidBodyWrapper sub in dos.ICompToSubRigidBodies.Values)
      {
        TreeNode subNode = CreateSubRigidBodyNode(parentNode, sub, dos);
        IComponent component = sub.Component;
        if (component != null)
        {
          CreateRigidBodyNode(subNode, subsToRigidBodies[sub], dos);
          foreach (DesignBodyMesh geom in component.BodyMeshes())
          {
            CreateGeometryNode(subNode, dos.DesignBodyMeshesToGeoms[geom], dos);
          }
        }
      }

      // Now load the constraints that go to each body
      foreach (SelsaTo.Wrappers.V1.ConstraintWrapper cns in dos.Constraints)
      {
        if (cns.Base != null)
        {
          SubRigidBodyWrapper baseSRB = null;
          if (dos.ICompToSubRigidBodies.TryGetValue(cns.Base, out baseSRB))
          {
            foreach (TreeNode node in m_objectToNodeList[baseSRB.Subject])
            {
              CreateConstraintNode(node, cns, dos);
            }
          }
        }

        if (cns.Attachment != null)
        {
          SubRigidBodyWrapper attachmentSRB = null;

          if (dos.ICompToSubRigidBodies.TryGetValue(cns.Attachment, out attachmentSRB))
          {
            foreach (TreeNode node in m_objectToNodeList[attachmentSRB.Subject])
            {
              CreateConstraintNode(node, cns, dos);
            }
          }
        }
      }

      UpdateExpand();
    }

    /// <summary>
    /// Ends in-place editing; a null Label means the edit was cancelled. Otherwise the trimmed
    /// label renames the rigid body, constraint or group behind the node in an undoable task, and a
    /// label that is blank after trimming renames nothing. The tree is rebuilt in every case that
    /// was not cancelled, so the node shows the stored name: typing '  Arm  ' stores and shows
    /// 'Arm'.
    /// </summary>
    private void AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
    {
      m_structureTreeView.LabelEdit = false;

      if (e.Label == null)
      {
        return;
      }

      String newLabel = e.Label.Trim();

      if (newLabel.Length > 0)
      {
        if (m_nodesToRigidBodies.ContainsKey(e.Node))
        {
          var co = m_nodesToRigidBodies[e.Node];
          RigidBodyWrapper rbWrapper = RigidBodyWrapper.GetWrapper(co);
          // Rigid body renames also signal a scene change through the body's controller when it
          // has one.
          var tc = rbWrapper.Controller;
          String logMessage = "RigidBody Name Change from '" + rbWrapper.Name + "' to '" + newLabel + "'";
          SpaceClaimUtils.ExecuteTask(logMessage,
              new Task(
                () =>
                {
                  rbWrapper.Name = newLabel;
                })
              , false);
          // Send changed event to the SimulationController
          if (tc != null)
          {
            tc.SimulationData.SimulationController.signalSceneChanged();
          }
        }

        if (m_nodesToConstraints.ContainsKey(e.Node))
        {
          var co = m_nodesToConstraints[e.Node];
          ConstraintWrapper cWrapper = ConstraintWrapper.GetWrapper(co);
          SpaceClaimUtils.ExecuteTask("Joint Name Change from '" + cWrapper.Name + "' to '" + newLabel + "'",
              new Task(
                () =>
                {
                  cWrapper.Name = newLabel;
                })
              , false);
        }

        if (m_nodesToGroups.ContainsKey(e.Node))
        {
          var co = m_nodesToGroups[e.Node];
          BodyGroupWrapper cWrapper = BodyGroupWrapper.GetWrapper(co);
          SpaceClaimUtils.ExecuteTask("Group Name Change from '" + cWrapper.Name + "' to '" + newLabel + "'",
              new Task(
                () =>
                {
                  cWrapper.Name = newLabel;
                })
              , false);
        }
      }
      // Changing the names doesm't change data about linking of constraints.
      // to body, only need to redisplay
      SpaceClaimUtils.BeginInvoke(new Action(() =>
                                               {
                                                 SetFromData();
                                               }));
    }

    /// <summary>
    /// Recursive print of nodes in the console for debug.
    /// </summary>
    private void PrintNodes(TreeNodeCollection nodes)
    {
      foreach (TreeNode tn in nodes)
      {
        Logger.Info(null, tn.Text);
        PrintNodes(tn.Nodes);
      }
    }


    #endregion

    #region Resize

    private void ParentSizeChanged(object sender, System.EventArgs e)
    {
      DoResize();
    }

    /// <summary>
    /// Sizes this control to its parent and the tree to this control, so the tree fills the panel.
    /// </summary>
    private void DoResize()
    {
      SuspendLayout();
      Control parent = Parent;
      Size = parent.Size;
      m_structureTreeView.Size = Size;
      ResumeLayout(false);
    }

    #endregion

    #region Drag and Drop (Inside Tree)

    private void TreeDragEnter(object sender, DragEventArgs e)
    {
      // Every drag that enters the tree is offered as a move; whether anything happens is decided
      // at the drop.
      e.Effect = DragDropEffects.Move;
    }

    private void TreeDragDrop(object sender, DragEventArgs e)
    {
      TreeDragDropExecute(sender, e);
    }

    /// <summary>
    /// Dispatches a drop by the kind of node under the drop point. Drops need a payload of type
    /// NodesCollection; anything else reads as null and is ignored. Dropping a single node on
    /// itself does nothing, as does any drop on a locked document. Unconstrained and plain
    /// component nodes are not drop targets.
    /// </summary>
    private void TreeDragDropExecute(object sender, DragEventArgs e)
    {
      m_structureTreeView.BeginUpdate();

      NodesCollection dragged = (NodesCollection)e.Data.GetData(typeof(NodesCollection));

      // Retrieve the client coordinates of the drop location.
      Point targetPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
      TreeNode destinationNode = ((TreeView)sender).GetNodeAt(targetPoint);

      if (destinationNode != null && dragged != null)
      {
        // if only one dragged and the destination node is the same as the
        // dragged node, do nothing.
        if (dragged.Count != 1 ||
            !dragged.Contains(destinationNode))
        {
          if (!SpaceClaimUtils.CheckAndJumpBackIfLocked(SimulationController.Document))
          {
            // Determining which task to work on should be based on the destinationNode
            if (m_nodesToSubRigidBodies.ContainsKey(destinationNode))
            {
              SubRigidBodyDragDrop(dragged, destinationNode);
            } else if (m_nodesToGeometries.ContainsKey(destinationNode))
            {
              GeometryDragDrop(dragged, destinationNode);
            } else if (m_nodesToConstraints.ContainsKey(destinationNode))
            {
              ConstraintDragDrop(dragged, destinationNode);
            } else if (m_nodesToRigidBodies.ContainsKey(destinationNode))
            {
              RigidBodyDragDrop(dragged, destinationNode);
            } else if (m_nodesToGroups.ContainsKey(destinationNode))
            {
              GroupDragDrop(dragged, destinationNode);
            } else if (m_simulationNode == destinationNode)
            {
              SimulationDragDrop(dragged, destinationNode);
            }
          }
        }
      }

      m_structureTreeView.EndUpdate();
    }

    /// <summary>
    /// Starts an in-tree drag with the item supplied by the tree; TreeDragDropExecute reads it back
    /// as a NodesCollection.
    /// </summary>
    private void TreeItemDrag(object sender, ItemDragEventArgs e)
    {
      //  Set the drag node and initiate the DragDrop.
      DoDragDrop(e.Item, DragDropEffects.Move);
    }

    /// <summary>
    /// Moves sub rigid bodies into the body under the drop. A dragged sub rigid body node moves
    /// only itself, while a dragged rigid body node moves all of its sub rigid bodies into the
    /// destination. Items already in the destination body stay where they are, and other dragged
    /// node kinds are ignored.
    /// </summary>
    private void RigidBodyDragDrop(NodesCollection dragged, TreeNode destinationNode)
    {
      var subRigidBodyNodes = new List<TreeNode>();
      var rigidBodyNodes = new List<TreeNode>();

      foreach (TreeNode node in dragged)
      {
        if (m_nodesToSubRigidBodies.ContainsKey(node))
        {
          subRigidBodyNodes.Add(node);
        } else if (m_nodesToRigidBodies.ContainsKey(node))
        {
          rigidBodyNodes.Add(node);
        }
      }

      SpaceClaimUtils.ExecuteTask("Rigid Body Drag and Drop",
          new Task(
          () =>
          {
            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(SimulationController.Document);
            var destinationWrapper = dos.GetBufferedRigidBodyWrapper(m_nodesToRigidBodies[destinationNode]);
            foreach (TreeNode treeNode in subRigidBodyNodes)
            {
              CustomObject subRigidBody = m_nodesToSubRigidBodies[treeNode];
              RigidBodyWrapper rigidBodyWrapper = dos.GetRigidBodyWrapperFromSubRigidBody(subRigidBody);
              if (rigidBodyWrapper.Subject != destinationWrapper.Subject)
              {
                rigidBodyWrapper.RemoveSubRigidBody(subRigidBody.Master);
                destinationWrapper.AddSubRigidBody(subRigidBody, dos);
              }
            }

            foreach (TreeNode treeNode in rigidBodyNodes)
            {
              RigidBodyWrapper rigidBodyWrapper = dos.GetBufferedRigidBodyWrapper(m_nodesToRigidBodies[treeNode]);
              var sub = new List<ICustomObject>(rigidBodyWrapper.SubRigidBodies(true));
              foreach (ICustomObject subRigidBody in sub)
              {
                if (rigidBodyWrapper.Subject != destinationWrapper.Subject)
                {
                  rigidBodyWrapper.RemoveSubRigidBody(subRigidBody.Master);
                  destinationWrapper.AddSubRigidBody(subRigidBody, dos);
                }
              }
            }
          })
          , false);
    }

    /// <summary>
    /// Dropping on a geometry node targets the rigid body that owns the geometry. The mesh's
    /// parent's parent is taken as the component, mapped to its sub rigid body and then to its
    /// rigid body. Only dragged sub rigid body nodes move.
    /// </summary>
    private void GeometryDragDrop(NodesCollection dragged, TreeNode destinationNode)
    {
      var subRigidBodyNodes = new List<TreeNode>();

      foreach (TreeNode node in dragged)
      {
        if (m_nodesToSubRigidBodies.ContainsKey(node))
        {
          subRigidBodyNodes.Add(node);
        }
      }

      SpaceClaimUtils.ExecuteTask("Geometry Drag and Drop",
          new Task(
          () =>
          {
            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(SimulationController.Document);

            // Based on the technique used to load the structure, the parent of the geometry's bodyMesh is the appropriate SRB
            SubRigidBodyWrapper destination = dos.GetSubRigidBodyFromComponent(GeometryWrapper.GetWrapper(m_nodesToGeometries[destinationNode]).DesignBodyMesh.Parent.Parent as IComponent);
            TreeNode destinationTreeParent = destinationNode.Parent;

            if (destinationTreeParent != null)
            {
              // Protect against moving an SRB to a geometry in the same rigidbody
              RigidBodyWrapper destinationRigidBodyWrapper = dos.GetRigidBodyWrapperFromSubRigidBody(destination);
              foreach (TreeNode treeNode in subRigidBodyNodes)
              {
                CustomObject subRigidBody = m_nodesToSubRigidBodies[treeNode];
                RigidBodyWrapper rigidBodyWrapper = dos.GetRigidBodyWrapperFromSubRigidBody(subRigidBody);
                if (rigidBodyWrapper.Subject != destinationRigidBodyWrapper.Subject)
                {
                  rigidBodyWrapper.RemoveSubRigidBody(subRigidBody.Master);
                  destinationRigidBodyWrapper.AddSubRigidBody(subRigidBody, dos);
                }
              }
            }
          })
          , false);
    }

    /// <summary>
    /// A constraint node is a valid target only when it hangs under a sub rigid body node, as in
    /// the bodies and component views. The dragged sub rigid bodies then join that sub rigid body's
    /// rigid body.
    /// </summary>
    private void ConstraintDragDrop(NodesCollection dragged, TreeNode destinationNode)
    {
      var subRigidBodyNodes = new List<TreeNode>();

      foreach (TreeNode node in dragged)
      {
        if (m_nodesToSubRigidBodies.ContainsKey(node))
        {
          subRigidBodyNodes.Add(node);
        }
      }

      var parentNode = destinationNode.Parent;
      if (m_nodesToSubRigidBodies.ContainsKey(parentNode))
      {
        SpaceClaimUtils.ExecuteTask("Constraint Drag and Drop",
            new Task(
            () =>
            {
              DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(SimulationController.Document);

              // Based on the technique used to load the structure, the parent of the constraint is the appropriate SRB
              if (parentNode != null)
              {
                RigidBodyWrapper destinationRigidBodyWrapper = dos.GetRigidBodyWrapperFromSubRigidBody(m_nodesToSubRigidBodies[parentNode]);
                foreach (TreeNode treeNode in subRigidBodyNodes)
                {
                  CustomObject subRigidBody = m_nodesToSubRigidBodies[treeNode];
                  RigidBodyWrapper rigidBodyWrapper = dos.GetRigidBodyWrapperFromSubRigidBody(subRigidBody);
                  if (rigidBodyWrapper.Subject != destinationRigidBodyWrapper.Subject)
                  {
                    rigidBodyWrapper.RemoveSubRigidBody(subRigidBody.Master);
                    destinationRigidBodyWrapper.AddSubRigidBody(subRigidBody, dos);
                  }
                }
              }
            })
            , false);
      }
    }

    /// <summary>
    /// Dropping on a sub rigid body node moves the dragged sub rigid bodies into the rigid body of
    /// that node.
    /// </summary>
    private void SubRigidBodyDragDrop(NodesCollection dragged, TreeNode destinationNode)
    {
      var subRigidBodyNodes = new List<TreeNode>();

      foreach (TreeNode node in dragged)
      {
        if (m_nodesToSubRigidBodies.ContainsKey(node))
        {
          subRigidBodyNodes.Add(node);
        }
      }

      SpaceClaimUtils.ExecuteTask("Component Drag and Drop",
          new Task(
          () =>
          {
            DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(SimulationController.Document);
            RigidBodyWrapper destinationRigidBodyWrapper = dos.GetRigidBodyWrapperFromSubRigidBody(m_nodesToSubRigidBodies[destinationNode]);
            foreach (TreeNode treeNode in subRigidBodyNodes)
            {
              CustomObject subRigidBody = m_nodesToSubRigidBodies[treeNode];
              RigidBodyWrapper rigidBodyWrapper = dos.GetRigidBodyWrapperFromSubRigidBody(subRigidBody);
              if (rigidBodyWrapper.Subject != destinationRigidBodyWrapper.Subject)
              {
                rigidBodyWrapper.RemoveSubRigidBody(subRigidBody.Master);
                destinationRigidBodyWrapper.AddSubRigidBody(subRigidBody, dos);
              }
            }
          })
          , false);
    }

    /// <summary>
    /// Moves dragged groups and rigid bodies into the destination group. Each item is first removed
    /// from its current group when its node sits under a group node, and is then added to the
    /// destination. The drop is refused when the destination is among the dragged groups or their
    /// nested groups, which would place a group inside itself.
    /// </summary>
    private void GroupDragDrop(NodesCollection dragged, TreeNode destinationNode)
    {
      DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(SimulationController.Document);
      var groupDragDrop = new List<TreeNode>();
      var bodyDragDrop = new List<TreeNode>();

      DynamicsObjectsSelection doss = new DynamicsObjectsSelection();

      foreach (TreeNode node in dragged)
      {
        if (m_nodesToGroups.ContainsKey(node))
        {
          groupDragDrop.Add(node);
          doss.Add(m_nodesToGroups[node], dos);
        } else if (m_nodesToRigidBodies.ContainsKey(node))
        {
          bodyDragDrop.Add(node);
        }
      }

      var toWrapper = dos.GetBufferedBodyGroupWrapper(m_nodesToGroups[destinationNode]);
      // Example: dragging group A, which contains group B, onto B finds B in this set, so nothing
      // is moved.
      var rest = doss.BodyGroupsWithChildBodyGroups;

      // Cannot make group inside itself
      if (!rest.Contains(toWrapper))
      {
        SpaceClaimUtils.ExecuteTask("Component Drag and Drop",
          new Task(
          () =>
          {
            foreach (TreeNode treeNode in groupDragDrop)
            {
              BodyGroupWrapper fromWrapper = dos.GetBufferedBodyGroupWrapper(m_nodesToGroups[treeNode]);
              if (m_nodesToGroups.ContainsKey(treeNode.Parent))
              {
                BodyGroupWrapper parentWrapper = dos.GetBufferedBodyGroupWrapper(m_nodesToGroups[treeNode.Parent]);
                parentWrapper.RemoveGroup(fromWrapper);
              }
              toWrapper.AddGroup(fromWrapper);
            }
            foreach (TreeNode treeNode in bodyDragDrop)
            {
              RigidBodyWrapper fromWrapper = dos.GetBufferedRigidBodyWrapper(m_nodesToRigidBodies[treeNode]);
              if (m_nodesToGroups.ContainsKey(treeNode.Parent))
              {
                BodyGroupWrapper parentWrapper = dos.GetBufferedBodyGroupWrapper(m_nodesToGroups[treeNode.Parent]);
                parentWrapper.RemoveBody(fromWrapper);
              }
              toWrapper.AddBody(fromWrapper);
            }
          })
        , false);
      }
    }

    /// <summary>
    /// Dropping on the root takes the dragged groups and bodies out of their parent groups without
    /// adding them anywhere else, which leaves them at the top level.
    /// </summary>
    private void SimulationDragDrop(NodesCollection dragged, TreeNode destinationNode)
    {
      var groupDragDrop = new List<TreeNode>();
      var bodyDragDrop = new List<TreeNode>();

      foreach (TreeNode node in dragged)
      {
        if (m_nodesToGroups.ContainsKey(node))
        {
          groupDragDrop.Add(node);
        } else if (m_nodesToRigidBodies.ContainsKey(node))
        {
          bodyDragDrop.Add(node);
        }
      }

      SpaceClaimUtils.ExecuteTask("Component Drag and Drop",
        new Task(
        () =>
        {
          DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(SimulationController.Document);
          foreach (TreeNode treeNode in groupDragDrop)
          {
            BodyGroupWrapper fromWrapper = dos.GetBufferedBodyGroupWrapper(m_nodesToGroups[treeNode]);
            if (m_nodesToGroups.ContainsKey(treeNode.Parent))
            {
              BodyGroupWrapper parentWrapper = dos.GetBufferedBodyGroupWrapper(m_nodesToGroups[treeNode.Parent]);
              parentWrapper.RemoveGroup(fromWrapper);
            }
          }
          foreach (TreeNode treeNode in bodyDragDrop)
          {
            RigidBodyWrapper fromWrapper = dos.GetBufferedRigidBodyWrapper(m_nodesToRigidBodies[treeNode]);
            if (m_nodesToGroups.ContainsKey(treeNode.Parent))
            {
              BodyGroupWrapper parentWrapper = dos.GetBufferedBodyGroupWrapper(m_nodesToGroups[treeNode.Parent]);
              parentWrapper.RemoveBody(fromWrapper);
            }
          }
        })
      , false);
    }

    #endregion

    #region Synchronisation with Selection

    /// <summary>
    /// Called when we change selection in 3D view
    /// </summary>
    private void WindowSelectionChanged(object sender, SubjectEventArgs<Window> e)
    {
      // A 3D selection change updates both the tree's selection and its pre-selection colours.
      RetreiveSelection();
      RetreivePreselection();
    }

    /// <summary>
    /// Called when we change preselection in 3D view
    /// </summary>
    private void WindowPreselectionChanged(object sender, EventArgs e)
    {
      RetreivePreselection();
    }

    /// <summary>
    /// Called when we change selection slightly in tree (mouse move),
    /// if we do not take this into account we do not get a full refresh of
    /// selection coloring.
    /// </summary>
    private void TreeViewSelectionChanged(object sender, EventArgs e)
    {
      BroadcastSelection();
    }

    /// <summary>
    /// Mirrors the 3D window's selection into the tree. The tree's SelectionsChanged handler is
    /// detached while the nodes are replaced, so this update is not broadcast back to the window
    /// and does not bounce between the two.
    /// </summary>
    private void RetreiveSelection()
    {
      if (SimulationController != null && Window.ActiveWindow != null && Window.ActiveWindow.Document == SimulationController.Document)
      {
        DynamicsObjects dos = StructureUtils.LoadDynamicsObjects(SimulationController.Document);
        DynamicsObjectsSelection doss = StructureUtils.LoadActiveDynamicsObjectsSelection();
        NodesCollection nodes = m_structureTreeView.SelectedNodes;

        m_structureTreeView.SelectionsChanged -= TreeViewSelectionChanged;
        nodes.Clear();

        // selectParents false marks only the exact nodes of each selected object.
        Select(nodes, doss, false, dos);

        m_structureTreeView.SelectionsChanged += TreeViewSelectionChanged;
      }
    }

    /// <summary>
    /// Pushes the tree's selection to the active window when that window shows this document. It
    /// also keeps the single selected node as the primary node, or clears it for zero or several
    /// nodes; StartRename reads that value.
    /// </summary>
    private void BroadcastSelection()
    {
      Window window = Window.ActiveWindow;

      if (m_structureTreeView.SelectedNodes.Count == 1)
      {
        m_primarySelectionNode = m_structureTreeView.SelectedNodes[0];
      } else
      {
        m_primarySelectionNode = null;
      }
      if (window != null && window.Document == SimulationController.Document)
      {
        List<IDocObject> selection = GetSelectionFromNodesCollection(m_structureTreeView.SelectedNodes);
        window.ActiveContext.Selection = selection;
      }
    }
    /// <summary>
    /// Wraps one node, or nothing for null, so the collection converter can be reused.
    /// </summary>
    private List<IDocObject> GetSelectionFromNode(TreeNode tnode)
    {
      var temp = new NodesCollection();
      if (tnode != null)
      {
        temp.Add(tnode);
      }

      return GetSelectionFromNodesCollection(temp);
    }
    /// <summary>
    /// Converts nodes to document objects by node kind: a sub rigid body gives its component, a
    /// rigid body or group its custom object, geometry its mesh's document object, a constraint its
    /// occurrence in its component, and the root the simulation object. Deleted or invalid items,
    /// and nodes in no map, add nothing.
    /// </summary>
    private List<IDocObject> GetSelectionFromNodesCollection(NodesCollection nodes)
    {
      List<IDocObject> selectedItems = new List<IDocObject>();
      foreach (TreeNode node in nodes)
      {
        if (m_nodesToSubRigidBodies.ContainsKey(node))
        {
          SubRigidBodyWrapper subWrapper = SubRigidBodyWrapper.GetWrapper(m_nodesToSubRigidBodies[node]);
          if (subWrapper != null)
          {
            IComponent component = subWrapper.Component;
            if (component.IsValid())
            {
              selectedItems.Add(component);
            }
          }
        }
        else if (m_nodesToRigidBodies.ContainsKey(node))
        {
          if (!m_nodesToRigidBodies[node].IsDeleted)
          {
            selectedItems.Add(m_nodesToRigidBodies[node]);
          }
        } else if (m_nodesToGeometries.ContainsKey(node))
        {
          GeometryWrapper geomWrapper = GeometryWrapper.GetWrapper(m_nodesToGeometries[node]);
          if (geomWrapper != null)
          {
            DesignBodyMesh geometry = geomWrapper.DesignBodyMesh;
            if (geometry.IsValid())
            {
              selectedItems.Add(geometry.DocObject);
            }
          }
        } else if (m_nodesToConstraints.ContainsKey(node))
        {
          if (!m_nodesToConstraints[node].IsDeleted)
          {
            ConstraintWrapper constrWrapper = ConstraintWrapper.GetWrapper(m_nodesToConstraints[node]);
            if (constrWrapper != null)
            {
              IComponent component = constrWrapper.Component;
              if (component != null)
              {
                ICustomObject occurrence = m_nodesToConstraints[node].GetOccurrence(component);
                if (occurrence.IsValid()) { selectedItems.Add(occurrence); }
              }
            }
          }
        } else if (m_nodesToGroups.ContainsKey(node))
        {
          if (!m_nodesToGroups[node].IsDeleted)
          {
            selectedItems.Add(m_nodesToGroups[node]);
          }
        } else if (m_simulationNode == node)
        {
          SimulationWrapper simWrapper = StructureUtils.LoadSimulationWrapper(SimulationController.Document);
          if (simWrapper != null)
          {
            CustomObject dobj = simWrapper.Subject;
            if (!dobj.IsDeleted)
            {
              selectedItems.Add(dobj);
            }
          }
        }
      }

      return (selectedItems);
    }

    #endregion

    #region Virtual wall

    /// <summary>
    /// Used to temporarily ignore checkbox change events in the tree view.
    /// Useful to avoid bouncing events, for example when we over check / uncheck a tree view
    /// while we handled the event which checked / unchecked something in the intention
    /// to cover for the current change.
    /// </summary>
    private class ScopeWithoutAfterCheckEvent : IDisposable
    {
      /// <summary>
      /// Counts open scopes per tree across all instances. The first scope detaches the stored
      /// AfterCheck handler, and the last Dispose attaches it again. Example: nested scopes raise
      /// the count to 1 and then 2, and the second removal of the already detached handler does
      /// nothing; the inner Dispose leaves 1, and the outer one reaches 0 and attaches the handler
      /// once.
      /// </summary>
      private static Dictionary<MultipleSelectionTreeView, uint> m_numEntries = new Dictionary<MultipleSelectionTreeView, uint>();

      private MultipleSelectionTreeView m_structureTreeView;
      private TreeViewEventHandler m_afterCheckTreeViewEvent;

      /// <summary>
      /// Ctor.
      /// </summary>
      /// <param name="structureView">Structure view holding the tree to tweak</param>
      public ScopeWithoutAfterCheckEvent(SimulationStructureView structureView)
      {
        // A null view, or a view whose tree and handler are not yet set by InitializeComponent,
        // makes the scope do nothing.
        if (structureView != null)
        {
          m_structureTreeView = structureView.m_structureTreeView;
          m_afterCheckTreeViewEvent = structureView.m_afterCheckTreeViewEvent;
        }

        if (m_structureTreeView != null && m_afterCheckTreeViewEvent != null)
        {
          if (! m_numEntries.ContainsKey(m_structureTreeView))
            m_numEntries[m_structureTreeView] = 0;
          m_numEntries[m_structureTreeView] += 1;
          SetAfterCheckOnTreeView(false);
        }
      }

      /// <summary>
      /// Add or remove m_afterCheckTreeViewEvent on m_structureTreeView
      /// </summary>
      /// <param name="shouldAdd">true if we should register, false to unregister</param>
      public void SetAfterCheckOnTreeView(Boolean shouldAdd)
      {
        if (m_structureTreeView == null || m_afterCheckTreeViewEvent == null)
        {
          return;
        }

        if (shouldAdd)
        {
          m_structureTreeView.AfterCheck += m_afterCheckTreeViewEvent;
        } else
        {
          m_structureTreeView.AfterCheck -= m_afterCheckTreeViewEvent;
        }
      }


      /// <summary>
      /// Dispose method releasing ourselves from being managed by the dictionary.
      /// </summary>
      public void Dispose()
      {
        if (m_structureTreeView != null && m_afterCheckTreeViewEvent != null)
        {
          m_numEntries[m_structureTreeView] -= 1;
          if (m_numEntries[m_structureTreeView] == 0)
          {
            SetAfterCheckOnTreeView(true);
          }
        }
      }
    }

    #endregion

    #region Members

    // Simulation controller shown by this view
    public SimulationController SimulationController
    {
      get { return m_controller; }
      // Moves the Changed subscription from the old controller to the new one, so only the current
      // controller triggers rebuilds.
      set
      {
        if (m_controller != null)
        {
          m_controller.Changed -= OnChanged;
        }

        m_controller = value;

        if (m_controller != null)
        {
          m_controller.Changed += OnChanged;
        }
      }
    }

    // Simulation controller
    private SimulationController m_controller;

    // Structure tree
    private MultipleSelectionTreeView m_structureTreeView;
    /// <summary>
    /// Mode of the tree as last built. SetFromData copies it from the controller, and the
    /// preselection and parent lookups check it.
    /// </summary>
    private StructureMode m_structureMode;

    /// <summary>
    /// The node that was selected when exactly one node was last broadcast; null otherwise.
    /// </summary>
    private TreeNode m_primarySelectionNode;

    // Tree tags - this information goes away after a sort
    private TreeNode m_simulationNode;
    /// <summary>
    /// Unconstrained bucket of the constraints view, created again on each rebuild.
    /// </summary>
    private TreeNode m_unconstrainedNode;

    /// <summary>
    /// The node maps are refilled on every rebuild, so a TreeNode reference held across a rebuild
    /// no longer matches any entry.
    /// </summary>
    private Dictionary<TreeNode, CustomObject> m_nodesToSubRigidBodies;
    private Dictionary<TreeNode, CustomObject> m_nodesToConstraints;
    private Dictionary<TreeNode, CustomObject> m_nodesToGeometries; // geometry: surface or design object
    private Dictionary<TreeNode, CustomObject> m_nodesToRigidBodies;
    private Dictionary<TreeNode, CustomObject> m_nodesToGroups;

    /// <summary>
    /// Object-to-nodes index. An object has several nodes when it is shown in more than one place,
    /// such as a constraint under both of its bodies.
    /// </summary>
    private Dictionary<CustomObject, List<TreeNode>> m_objectToNodeList;
    private Dictionary<CustomObject, List<TreeNode>> m_oldObjectToNodeList; // used to remember expand state

    // Tree view native members
    const int GWL_STYLE = (-16);
    const int WS_VSCROLL = 0x00200000;
    /// <summary>
    /// Scroll bar identifiers passed as nBar to GetScrollPos and SetScrollPos.
    /// </summary>
    const int SB_HORZ = 0x0;
    const int SB_VERT = 0x1;

    // Images
    const int IMAGE_SIMULATION = 0;
    /// <summary>
    /// Indices into the image list built in InitializeComponent, starting with IMAGE_SIMULATION at
    /// 0; each value must equal the position at which the matching image is added.
    /// </summary>
    const int IMAGE_ASSEMBLY = 1;
    const int IMAGE_RIGIDBODY = 2;
    const int IMAGE_DEFAULT_RIGIDBODY = 3;
    const int IMAGE_COMPONENT = 4;
    const int IMAGE_SOLID = 5;
    const int IMAGE_NO_CONSTRAINT = 6;
    const int IMAGE_HINGE_CONSTRAINT = 7;
    const int IMAGE_PRISMATIC_CONSTRAINT = 8;
    const int IMAGE_CYLINDRICAL_CONSTRAINT = 9;
    const int IMAGE_DEFAULT_RIGIDBODY_KINEMATIC = 10;
    const int IMAGE_DEFAULT_RIGIDBODY_STATIC = 11;
    const int IMAGE_RIGIDBODY_KINEMATIC = 12;
    const int IMAGE_RIGIDBODY_STATIC = 13;
    const int IMAGE_LOCK_CONSTRAINT = 14;
    const int IMAGE_BALL_CONSTRAINT = 15;
    const int IMAGE_BALL_CONSTRAINT_MOTOR = 16;
    const int IMAGE_HINGE_CONSTRAINT_MOTOR = 17;
    const int IMAGE_PRISMATIC_CONSTRAINT_MOTOR = 18;
    const int IMAGE_CYLINDRICAL_CONSTRAINT_MOTOR = 19;
    const int IMAGE_DISTANCE_CONSTRAINT = 20;
    const int IMAGE_GROUP = 21;
    #endregion
  }
}

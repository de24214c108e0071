// Stand-in for the CAD host API (SpaceClaim.Api.V14): the host's own commands that add-ins run by name.
// "Select" sets the host's select tool (no add-in tool is active), "LocateInTree" shows the selection in
// the host's structure tree (here: prints it), and "Transform" puts the host's move handle on the
// selection (MoveTool), which the start drags by a vector. "Undo" and "Redo" take the active window's document back
// to its state before its last write block, or forward again (Document.Roll).
using System;
using System.Linq;
using SpaceClaim.Api.V14.Geometry;

namespace SpaceClaim.Api.V14
{
    internal static class HostCommands
    {
        internal static void Register()
        {
            Command select = Command.Create("Select");
            select.Text = "Select";
            select.IsWriteBlock = false;
            select.Executing += (sender, e) => e.Context.Window?.SetTool(null);

            Command locate = Command.Create("LocateInTree");
            locate.Text = "Locate in tree";
            locate.IsWriteBlock = false;
            locate.Executing += (sender, e) =>
                Console.WriteLine("located in tree: {0}", string.Join(", ", e.Context.InteractionContext.Selection));

            Command transform = Command.Create("Transform");
            transform.Text = "Move";
            transform.IsWriteBlock = false;
            transform.Executing += (sender, e) => e.Context.Window?.SetTool(new MoveTool());

            foreach (bool undo in new[] { true, false })
            {
                Command roll = Command.Create(undo ? "Undo" : "Redo");
                roll.Text = roll.Name;
                roll.IsWriteBlock = false;
                roll.Executing += (sender, e) => Roll(e.Context.Window, undo);
            }
        }

        /// <summary>The host's Undo (Redo) of the window's document, a write block back (forward), which it announces: the
        /// session is rolled, then changed with no name.</summary>
        static void Roll(Window window, bool undo)
        {
            if (window == null || !window.Document.Roll(undo))
            {
                Console.WriteLine("nothing to {0}", undo ? "undo" : "redo");
                return;
            }
            Application.RaiseSessionRolled();
            Application.RaiseSessionChanged("");
        }
    }

    /// <summary>
    /// The host's move handle on the selection. A drag moves each selected component, or custom object whose
    /// transform frame allows a translation (through its wrapper's Transform, as the final move), by the vector,
    /// in one write block named "Move".
    /// </summary>
    internal class MoveTool : Tool
    {
        internal MoveTool() : base(InteractionMode.Solid) { StatusText = "Drag the handle to move the selection"; }

        internal void Drag(Vector vector)
        {
            Matrix move = Matrix.CreateTranslation(vector);
            WriteBlock.ExecuteTask("Move", () =>
            {
                foreach (IDocObject o in InteractionContext.Selection.ToList())
                {
                    if (o is Component component)
                    {
                        Matrix composite = component.GetCompositePlacementMatrix();
                        component.Placement = component.Placement * composite.Inverse * move * composite;
                    }
                    else if (o is CustomObject custom && custom.Wrapper != null
                        && custom.Wrapper.TryGetTransformFrame(out Frame frame, out Transformations allowed) && allowed.HasFlag(Transformations.Translate))
                        custom.Wrapper.Transform(move, true);
                    else
                    {
                        Console.WriteLine("{0} has no move handle", o);
                        continue;
                    }
                    Console.WriteLine("moved {0} by {1}", o, vector);
                }
            });
        }
    }
}

// Stand-in for the CAD host program: the start. It loads an add-in, calls Connect, Initialize and
// GetCustomUI as the host does, prints the ribbon's commands, opens a model file (Model.cs) as the
// active window's document and runs the steps given on the command line, printing after each step
// the status lines, the document's dynamics objects and any tool, panel or form the step opened.
//   mono SpaceClaim.exe <add-in dll> <model file> [step...]
// Steps: "select NAME[,NAME...]", "COMMAND [DATA]", "click NAME [at X Y Z]", "property NAME [VALUE]", "save PATH [FORMAT]" (a
// save handler's extension and format name, or .scdoc for the document itself).
// "COMMAND TEXT" types into a text box of the ribbon or of the active tool's options (its OptionsXml).
// A hidden or disabled command is refused: its step prints that and does nothing.
// "property CATEGORY/NAME [VALUE]" names a property display whose name is shown in several categories.
// "contextmenu [View|ViewTab|StructureTree]" opens the host's context menu for the selection (the view's by default).
// "options PAGE [LABEL=VALUE;...]" opens the registered options page of that command, types into its fields by label, OK.
// "move DX DY DZ" drags the host's move handle (its Transform command) on the selection by the vector.
// "panel TEXT" clicks the tree node or button with that text in an open panel or window tab; "panelmenu TEXT[/ITEM...]"
// right-clicks it, prints the context menu that opens and clicks the item (in its sub-menus) if one is named.
// "close" closes the active document; "open PATH" opens the document saved at PATH earlier in the run, as saved;
// "insert PATH" inserts it into the active document, as a component of its main part. Hidden objects print as "(hidden)".
// "Undo" and "Redo" are the host's commands: the document goes back to its state before its last write block, or forward.
// "dialog TEXT" types the text into the text box of the next modal dialog that has one, before it is answered.
// "type [NAME] [LABEL] TEXT" types the text into the first shown text box of the open window tabs, panels and shown forms
// (of the one whose command, or form type, is NAME; the box beside LABEL): it gets the focus, its text is replaced and the
// focus leaves it. A form that a step opens is printed with its fields by label.
// "select TYPE#N" names the Nth dynamics object of that type as printed (from 1), such as a joint's hook, which has no name.
// A model line of a box or cylinder may end in its body's MATERIAL (Host.OpenModel's comment gives the format).
// "drag NAME DX DY DZ [DX DY DZ...]" gives the active tool a drag from the object to each offset in turn (metres).
// "wait SECONDS" lets the host handle its messages for that long, as while a user waits.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using Forms = System.Windows.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("SelsaTo.Tests")]

namespace SpaceClaim
{
    static class Program
    {
        static IExtensibility addIn;

        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SpaceClaim.exe <add-in dll> <model file> [step...]");
                return 2;
            }
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            // The physics SDK's tools that the add-in runs by name (stubs/fmiexporter) are beside the start.
            Environment.SetEnvironmentVariable("PATH", Path.GetDirectoryName(typeof(Program).Assembly.Location) + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            int rc = Run(args[0], args[1], args.Skip(2).ToList());
            Console.Out.Flush();
            Environment.Exit(rc);
            return rc;
        }

        static int Run(string addInPath, string modelPath, IList<string> steps)
        {
            addInPath = Path.GetFullPath(addInPath);
            string addInFolder = Path.GetDirectoryName(addInPath);
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string file = Path.Combine(addInFolder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };

            OpenMainWindow(true);

            Assembly assembly = Assembly.LoadFrom(addInPath);
            Type type = LoadableTypes(assembly).First(t => t.GetInterface(typeof(IExtensibility).FullName) != null && !t.IsAbstract);
            Console.WriteLine("== add-in {0} ({1})", type.FullName, assembly.Location);
            Call(() => addIn = (IExtensibility)Activator.CreateInstance(type));
            if (addIn == null)
            {
                Console.WriteLine("the add-in's class does not load: the add-in is not loaded");
                return 1;
            }

            Console.WriteLine("== Connect");
            if (!addIn.Connect())
            {
                Console.WriteLine("Connect returned false: the add-in is not loaded");
                return 1;
            }

            var before = new Snapshot();
            if (addIn is ICommandExtensibility commands)
            {
                Console.WriteLine("== Initialize");
                Call(commands.Initialize);
            }
            PrintRegistered();
            before.PrintOpened();

            if (addIn is IRibbonExtensibility ribbon)
            {
                Console.WriteLine("== GetCustomUI");
                string xml = null;
                Call(() => xml = ribbon.GetCustomUI());
                PrintRibbon(xml);
            }

            Console.WriteLine("== open {0}", modelPath);
            Document document = Model.Open(modelPath);
            Model.Print(document);
            PrintDynamicsObjects(document);

            foreach (string step in steps)
            {
                Console.WriteLine("== step: {0}", step);
                var snapshot = new Snapshot();
                Call(() => RunStep(step));
                Forms.Application.DoEvents();
                snapshot.PrintOpened();
                if (Window.ActiveWindow != null)
                    PrintDynamicsObjects(Window.ActiveWindow.Document);
                else
                    Console.WriteLine("no document open");
            }

            Console.WriteLine("== Disconnect");
            Call(addIn.Disconnect);
            return 0;
        }

        /// <summary>The add-in's types that load here (under Mono those that need WPF do not).</summary>
        static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        /// <summary>
        /// The host's main window, up before any add-in loads (add-ins own their dialogs to it, and Mono's
        /// WinForms sets up its fonts once, on this thread), and the watch that answers modal dialogs. The
        /// tests keep the window hidden, so that work the add-in hands to the first open form runs on
        /// the tests' own forms.
        /// </summary>
        internal static void OpenMainWindow(bool show)
        {
            var mainWindow = new Forms.Form { Text = "SpaceClaim" };
            if (show)
                mainWindow.Show();
            else
                mainWindow.CreateControl();
            Forms.TextRenderer.MeasureText(mainWindow.Text, mainWindow.Font);
            Application.MainWindow = mainWindow;
            DialogWatch = new Timer(AnswerDialogs, null, 200, 200);
        }

        internal static Timer DialogWatch { get; private set; }
        static readonly HashSet<Forms.Form> answered = new HashSet<Forms.Form>();

        // The host runs unattended: a modal dialog that the add-in opens is printed and answered with its default button.
        static void AnswerDialogs(object state)
        {
            List<Forms.Form> forms;
            try { forms = Forms.Application.OpenForms.Cast<Forms.Form>().ToList(); }
            catch (InvalidOperationException) { return; }
            foreach (Forms.Form form in forms)
            {
                if (!form.Modal || !form.IsHandleCreated || !answered.Add(form))
                    continue;
                form.BeginInvoke((Action)(() =>
                {
                    string text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string
                        ?? string.Join(" ", form.Controls.Cast<Forms.Control>().Select(c => c.Text).Where(t => t != ""));
                    Console.WriteLine("dialog: \"{0}\" {1}", form.Text, text);
                    Forms.TextBoxBase box = dialogText == null ? null : TextBoxes(form).FirstOrDefault();
                    if (box != null)
                    {
                        TypeText(box, dialogText);
                        dialogText = null;
                    }
                    if (form.AcceptButton != null)
                        form.AcceptButton.PerformClick();
                    else
                        form.Close();
                }));
            }
        }

        /// <summary>What "dialog TEXT" gives the next modal dialog that has a text box.</summary>
        static string dialogText;

        /// <summary>Runs add-in code as the host does: an exception is reported, not fatal.</summary>
        static void Call(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException && e.InnerException != null)
                    e = e.InnerException;
                Console.WriteLine("exception: {0}", Describe(e));
            }
        }

        /// <summary>The exception as text; under Mono that throws for a stack through WPF, and then its type and message do.</summary>
        static string Describe(Exception e)
        {
            try
            {
                return e.ToString();
            }
            catch (Exception)
            {
                return e.GetType().FullName + ": " + e.Message + " (its stack can't be printed here)";
            }
        }

        static void RunStep(string step)
        {
            string verb = step.Split(' ')[0];
            string rest = step.Length > verb.Length ? step.Substring(verb.Length + 1).Trim() : "";
            Window window = Window.ActiveWindow;
            switch (verb)
            {
                case "contextmenu":
                    OpenContextMenu(rest);
                    break;
                case "options":
                    Options(rest);
                    break;
                case "move":
                    Move(window, rest);
                    break;
                case "select":
                    window.ActiveContext.Selection = rest.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(n => Model.Find(window.Document, n.Trim())).ToList();
                    Console.WriteLine("selection: {0}", string.Join(", ", window.ActiveContext.Selection.Select(Model.Describe)));
                    break;
                case "click":
                    Click(window, rest);
                    break;
                case "property":
                    Property(window, rest);
                    break;
                case "save":
                    Save(window, rest);
                    break;
                case "panel":
                case "panelmenu":
                    PanelClick(rest, verb == "panelmenu");
                    break;
                case "close":
                    Console.WriteLine("close {0}", window.Document);
                    Host.CloseDocument(window.Document);
                    break;
                case "open":
                case "insert":
                    Document saved = Host.OpenSaved(Path.GetFullPath(rest), verb == "insert" ? window.Document : null);
                    Console.WriteLine(saved != null ? verb + " " + rest : "no document saved at " + rest);
                    break;
                case "dialog":
                    dialogText = rest;
                    break;
                case "type":
                    TypeText(rest);
                    break;
                case "drag":
                    Drag(window, rest);
                    break;
                case "wait":
                    // The host goes on handling its messages while the user waits (work that the add-in posts back).
                    for (var watch = System.Diagnostics.Stopwatch.StartNew(); watch.Elapsed.TotalSeconds < double.Parse(rest); Thread.Sleep(10))
                        Forms.Application.DoEvents();
                    break;
                default:
                    Execute(verb, rest.Length > 0 ? rest : null);
                    break;
            }
        }

        static void Execute(string name, string data)
        {
            Command command = Command.GetCommand(name);
            if (command == null)
            {
                Console.WriteLine("no command {0}", name);
                return;
            }
            command.Update();
            if (!command.IsVisible)
            {
                Console.WriteLine("command {0} is hidden", name);
                return;
            }
            if (!command.IsEnabled)
            {
                Console.WriteLine("command {0} is disabled: {1}", name, command.DisabledHint);
                return;
            }
            if (data != null && IsTextBox(name))
                command.Text = data;
            else if (data != null)
                command.ExecuteWithData(data);
            else
                command.Execute();
            Console.WriteLine("command {0}: \"{1}\"", name, command.Text);
        }

        /// <summary>The ribbon's text boxes: typing into one changes its command's text.</summary>
        static readonly HashSet<string> textBoxes = new HashSet<string>();

        /// <summary>A text box of the ribbon or of the active tool's options.</summary>
        static bool IsTextBox(string name) => textBoxes.Contains(name) || ToolTextBoxes(Window.ActiveWindow?.ActiveTool).Contains(name);

        /// <summary>The commands of the text boxes in the tool's options (its OptionsXml, in the ribbon's form).</summary>
        static IEnumerable<string> ToolTextBoxes(Tool tool)
        {
            string xml = tool?.OptionsXml;
            return string.IsNullOrEmpty(xml) ? Enumerable.Empty<string>()
                : XElement.Parse(xml).Descendants().Where(e => e.Name.LocalName == "textBox").Select(e => (string)e.Attribute("command")).ToList();
        }

        /// <summary>A click on the named object: where the active tool only takes some types of
        /// object, the first part of the object of such a type is hit (a face of a body, say). "NAME at X Y Z"
        /// lands at that world point (a segment of a cable, say), else at a point on the object.</summary>
        static void Click(Window window, string name)
        {
            int at = name.LastIndexOf(" at ");
            double[] p = at < 0 ? null : name.Substring(at + 4).Split(' ').Select(w => double.Parse(w, CultureInfo.InvariantCulture)).ToArray();
            name = at < 0 ? name : name.Substring(0, at);
            Tool tool = window.ActiveTool;
            if (tool == null)
            {
                Console.WriteLine("no active tool");
                return;
            }
            IDocObject target = Under(tool, window, name);
            Point point = p != null ? Point.Create(p[0], p[1], p[2]) : Model.PointOn(target);
            Console.WriteLine("click {0} at {1}", Model.Describe(target), point);
            tool.Click(target, point, RayTo(point));
        }

        /// <summary>The view's ray through the point, as the host gives it to a tool: straight down.</summary>
        static Line RayTo(Point point) => Line.Create(point + Vector.Create(0, 0, 1), -Direction.DirZ);

        /// <summary>The object under the mouse that the tool takes, on the object of that name (a face of a body where the tool
        /// selects faces).</summary>
        static IDocObject Under(Tool tool, Window window, string name)
        {
            IDocObject target = Model.Find(window.Document, name);
            IList<Type> types = tool.SelectionTypes?.ToList();
            if (types != null && types.Count > 0 && !types.Any(t => t.IsInstanceOfType(target)))
                target = target.GetDescendants<IDocObject>().FirstOrDefault(o => types.Any(t => t.IsInstanceOfType(o))) ?? target;
            return target;
        }

        /// <summary>"drag NAME DX DY DZ [DX DY DZ...]": the active tool's drag from the object, to each offset from there in turn.</summary>
        static void Drag(Window window, string text)
        {
            Tool tool = window.ActiveTool;
            if (tool == null)
            {
                Console.WriteLine("no active tool");
                return;
            }
            string[] words = text.Split(' ');
            int numbers = words.Reverse().TakeWhile(w => double.TryParse(w, NumberStyles.Float, CultureInfo.InvariantCulture, out _)).Count() / 3 * 3;
            double[] offsets = words.Skip(words.Length - numbers).Select(w => double.Parse(w, CultureInfo.InvariantCulture)).ToArray();
            IDocObject target = Under(tool, window, string.Join(" ", words.Take(words.Length - numbers)));
            Point point = Model.PointOn(target);
            Console.WriteLine("drag {0} from {1}", Model.Describe(target), point);
            var moves = Enumerable.Range(0, offsets.Length / 3)
                .Select(i => RayTo(point + Vector.Create(offsets[3 * i], offsets[3 * i + 1], offsets[3 * i + 2])));
            tool.Drag(target, point, RayTo(point), moves,
                rendering => Console.WriteLine("  moved; tool shows {0}", rendering == null ? "nothing" : string.Join(", ", Describe(rendering, Matrix.Identity))));
        }

        /// <summary>What a graphic draws, placed: the origin of each placed part (a marker) and each curve's ends.</summary>
        static IEnumerable<string> Describe(SpaceClaim.Api.V14.Display.Graphic graphic, Matrix placement)
        {
            placement = placement * graphic.Transform;
            if (!graphic.Transform.IsIdentity)
                yield return "marker at " + placement * Point.Origin;
            foreach (var curve in graphic.Primitives.OfType<SpaceClaim.Api.V14.Display.CurvePrimitive>())
                yield return "line " + placement * curve.Curve.StartPoint + " to " + placement * curve.Curve.EndPoint;
            foreach (string part in graphic.Children.SelectMany(c => Describe(c, placement)))
                yield return part;
        }

        static void Property(Window window, string text)
        {
            ICollection<IDocObject> selection = window.ActiveContext.Selection;
            IDocObject first = selection.FirstOrDefault();
            if (first == null)
            {
                Console.WriteLine("nothing selected");
                return;
            }
            // The name may hold spaces: the longest display name (or CATEGORY/NAME) that the text starts with wins.
            PropertyDisplay[] displays = Application.PropertyDisplays.ToArray();
            string name = displays.SelectMany(d => new[] { DisplayName(d), d.Category + "/" + DisplayName(d) }).Distinct()
                .Where(n => text == n || text.StartsWith(n + " ", StringComparison.Ordinal))
                .OrderByDescending(n => n.Length).FirstOrDefault();
            if (name == null)
            {
                Console.WriteLine("no property display {0}", text);
                return;
            }
            string value = text.Length > name.Length ? text.Substring(name.Length + 1) : null;
            // The host shows a display for the selection when it gives a value for it.
            var shown = displays.Where(d => (DisplayName(d) == name || d.Category + "/" + DisplayName(d) == name) && d.GetValue(first) != null).ToList();
            if (shown.Count == 0)
                Console.WriteLine("property {0} is not shown for {1}", name, Model.Describe(first));
            foreach (PropertyDisplay display in shown)
            {
                if (value != null)
                    WriteBlock.ExecuteTask(DisplayName(display), () =>
                    {
                        foreach (IDocObject o in selection)
                        {
                            bool set = display is SimplePropertyDisplay simple ? simple.SetValue(o, value)
                                : display is AdvancedPropertyDisplay advanced && advanced.SetValue(o, value);
                            Console.WriteLine("set {0}/{1} on {2} = {3}: {4}", display.Category, DisplayName(display), Model.Describe(o), value, set ? "done" : "refused");
                        }
                    });
                Console.WriteLine("property {0}/{1} = {2}", display.Category, DisplayName(display), display.GetValue(first));
            }
        }

        static string DisplayName(PropertyDisplay display) => (display.Name ?? "").Trim('\u200b');

        /// <summary>"contextmenu [ID]": the host's context menu of that id for the selection, which add-ins fill when
        /// it opens; its items, groups, sub-menus and separators as the host shows them, with their command names.</summary>
        static void OpenContextMenu(string id)
        {
            if (!Enum.TryParse(id.Length == 0 ? "View" : id, true, out ContextMenuId menuId))
            {
                Console.WriteLine("no context menu {0}: {1}", id, string.Join(", ", Enum.GetNames(typeof(ContextMenuId))));
                return;
            }
            var menu = new ContextMenu(menuId);
            Application.RaiseContextMenuOpening(menu);
            Console.WriteLine("context menu {0}:", menuId);
            foreach (object item in menu.Items)
            {
                if (item == null)
                    Console.WriteLine("  ----");
                else if (item is IEnumerable<Command> group)
                    foreach (Command command in group)
                        PrintMenuItem("  ", command);
                else if (item is Tuple<Command, ContextSubMenu> subMenu && PrintMenuItem("  ", subMenu.Item1))
                    foreach (Command command in subMenu.Item2.Commands)
                        PrintMenuItem("    ", command);
            }
        }

        /// <summary>A menu item as the host shows it, updated; a hidden one is not shown.</summary>
        static bool PrintMenuItem(string indent, Command command)
        {
            command.Update();
            if (command.IsVisible)
                Console.WriteLine("{0}{1} \"{2}\"{3}{4}", indent, command.Name, command.Text,
                    command.IsEnabled ? "" : " (disabled)", command.IsChecked ? " (checked)" : "");
            return command.IsVisible;
        }

        /// <summary>"options PAGE [LABEL=VALUE;...]": the host's options dialog on the page registered with that command.
        /// The page's control is created and loaded; each value is typed into the field beside its label (or picked
        /// from its list), which is then left as when the user moves on; OK saves the page. A value that the page
        /// puts back is refused.</summary>
        static void Options(string text)
        {
            string name = text.Split(' ')[0];
            OptionsPage page = Application.OptionsPages.FirstOrDefault(p => p.Command?.Name == name);
            if (page == null)
            {
                Console.WriteLine("no options page {0}", name);
                return;
            }
            if (!optionsControls.TryGetValue(page, out Forms.Control control))
            {
                optionsControls[page] = control = page.CreateControl();
                new Forms.Panel { Size = new System.Drawing.Size(500, 600) }.Controls.Add(control);
            }
            page.OnLoad(control);
            Dictionary<string, Forms.Control> fields = Fields(control);
            Console.WriteLine("options page {0}: {1} fields", name, fields.Count);
            foreach (KeyValuePair<string, Forms.Control> field in fields)
                Console.WriteLine("  {0}: \"{1}\"{2}{3}", field.Key, field.Value.Text, field.Value.Enabled ? "" : " (disabled)",
                    field.Value is Forms.ComboBox list ? " of " + string.Join(", ", list.Items.Cast<object>().Select(i => "\"" + i + "\"")) : "");
            foreach (string entry in text.Substring(name.Length).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string label = entry.Split('=')[0].Trim();
                string value = entry.Contains('=') ? entry.Substring(entry.IndexOf('=') + 1).Trim() : "";
                if (!fields.TryGetValue(label, out Forms.Control field) || !field.Enabled)
                {
                    Console.WriteLine("no field {0} to type into", label);
                    continue;
                }
                string old = field.Text;
                if (field is Forms.ComboBox list)
                    list.SelectedIndex = list.FindStringExact(value) >= 0 ? list.FindStringExact(value) : list.SelectedIndex;
                else
                    field.Text = value;
                typeof(Forms.Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(field, new object[] { EventArgs.Empty });
                Console.WriteLine("type {0} = \"{1}\": {2} \"{3}\"", label, value, field.Text == old && value != old ? "refused, shows" : "shows", field.Text);
            }
            Console.WriteLine("OK");
            page.OnSave(control);
        }

        /// <summary>The options dialog's page controls: each page's is created once and kept, as the host does.</summary>
        static readonly Dictionary<OptionsPage, Forms.Control> optionsControls = new Dictionary<OptionsPage, Forms.Control>();

        /// <summary>The page's text boxes and lists by the text of the label on their left, on the same row (on a shown form, a
        /// hidden label's hidden box, not a shown box that took the row's place).</summary>
        static Dictionary<string, Forms.Control> Fields(Forms.Control page)
        {
            var fields = new Dictionary<string, Forms.Control>();
            foreach (Forms.Label label in AllControls(page).OfType<Forms.Label>())
            {
                Forms.Control field = label.Parent.Controls.Cast<Forms.Control>()
                    .Where(c => (c is Forms.TextBox || c is Forms.ComboBox) && c.Visible == label.Visible && c.Left > label.Left && c.Top < label.Bottom && c.Bottom > label.Top)
                    .OrderBy(c => c.Left).FirstOrDefault();
                string text = label.Text.Trim().TrimEnd(':').Trim();
                if (field != null && !fields.ContainsKey(text))
                    fields.Add(text, field);
            }
            return fields;
        }

        /// <summary>"move DX DY DZ": a drag of the host's move handle, which its Transform command put on the selection.</summary>
        static void Move(Window window, string text)
        {
            double[] v = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(w => double.Parse(w, CultureInfo.InvariantCulture)).ToArray();
            if (v.Length != 3)
                Console.WriteLine("move takes DX DY DZ (metres)");
            else if (window.ActiveTool is MoveTool move)
                move.Drag(Vector.Create(v[0], v[1], v[2]));
            else
                Console.WriteLine("no move handle: the Transform command puts one on the selection");
        }

        /// <summary>"save PATH [FORMAT]": the handler for the path's extension, the one with that format name where
        /// several share the extension, as the host's save dialog offers them.</summary>
        static void Save(Window window, string step)
        {
            string path = step.Split(' ')[0];
            string format = step.Substring(path.Length).Trim();
            FileSaveHandler handler = Application.FileHandlers.OfType<FileSaveHandler>()
                .Where(h => string.Equals(h.Extension, Path.GetExtension(path), StringComparison.OrdinalIgnoreCase))
                .FirstOrDefault(h => format.Length == 0 || string.Equals(h.FormatName, format, StringComparison.OrdinalIgnoreCase));
            if (handler == null && string.Equals(Path.GetExtension(path), ".scdoc", StringComparison.OrdinalIgnoreCase))
            {
                Console.WriteLine("save document {0}", path);
                window.Document.Save(Path.GetFullPath(path));
                return;
            }
            if (handler == null)
            {
                Console.WriteLine("no save handler for {0}", Path.GetExtension(path));
                return;
            }
            Console.WriteLine("save {0} with {1} ({2})", path, handler.FormatName, handler.GetType().Name);
            handler.SaveFile(Path.GetFullPath(path));
        }

        static IEnumerable<Tab> OpenTabs() => WindowTab.AllTabs.Cast<Tab>().Concat(PanelTab.AllTabs).Where(t => !t.IsDeleted && t.Control != null);

        static IEnumerable<Forms.Control> AllControls(Forms.Control control) =>
            new[] { control }.Concat(control.Controls.Cast<Forms.Control>().SelectMany(AllControls));

        static IEnumerable<Forms.TreeNode> AllNodes(Forms.TreeNodeCollection nodes) =>
            nodes.Cast<Forms.TreeNode>().SelectMany(n => new[] { n }.Concat(AllNodes(n.Nodes)));

        /// <summary>"panel TEXT", "panelmenu TEXT[/ITEM...]": a click of the left (or right) mouse button on the shown tree
        /// node or button with the text in an open panel or window tab; after a right click, the context menu that opened
        /// is printed and the named item clicked.</summary>
        static void PanelClick(string step, bool menu)
        {
            string[] path = menu ? step.Split('/') : new[] { step };
            var shown = OpenTabs().SelectMany(t => AllControls(t.Control)).Where(c => c.Visible).ToList();
            Forms.TreeNode node = shown.OfType<Forms.TreeView>().SelectMany(t => AllNodes(t.Nodes)).FirstOrDefault(n => n.Text == path[0]);
            Forms.Control control = (Forms.Control)node?.TreeView ?? shown.OfType<Forms.ButtonBase>().FirstOrDefault(b => b.Text == path[0]);
            if (control == null)
            {
                var texts = shown.OfType<Forms.TreeView>().SelectMany(t => AllNodes(t.Nodes)).Select(n => n.Text)
                    .Concat(shown.OfType<Forms.ButtonBase>().Select(b => b.Text)).Select(t => "\"" + t + "\"");
                Console.WriteLine("no node or button \"{0}\" in an open panel; shown: {1}", path[0], string.Join(", ", texts));
                return;
            }
            node?.EnsureVisible();
            System.Drawing.Rectangle bounds = node?.Bounds ?? control.ClientRectangle;
            Console.WriteLine("{0} click on {1} \"{2}\"{3}", menu ? "right" : "left", node != null ? "node" : "button", path[0],
                control.Enabled ? "" : " (disabled)");
            Press(control, new System.Drawing.Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2), menu);
            Forms.Application.DoEvents();
            if (!menu && node != null && Window.ActiveWindow != null)
                Console.WriteLine("selection: {0}", string.Join(", ", Window.ActiveWindow.ActiveContext.Selection.Select(Model.Describe)));
            if (!menu)
                return;
            Forms.ContextMenuStrip strip = null;
            for (Forms.Control c = control; c != null && strip == null; c = c.Parent)
                strip = c.ContextMenuStrip != null && c.ContextMenuStrip.Visible ? c.ContextMenuStrip : null;
            if (strip == null)
            {
                Console.WriteLine("no context menu");
                return;
            }
            PrintMenu(strip.Items, 1);
            Forms.ToolStripItemCollection items = strip.Items;
            Forms.ToolStripItem item = null;
            foreach (string text in path.Skip(1))
            {
                item = items?.Cast<Forms.ToolStripItem>().FirstOrDefault(i => i.Text == text);
                items = (item as Forms.ToolStripMenuItem)?.DropDownItems;
            }
            if (item != null && item.Enabled)
            {
                Console.WriteLine("menu item \"{0}\"", string.Join("/", path.Skip(1)));
                item.PerformClick();
            }
            else if (path.Length > 1)
                Console.WriteLine("no enabled menu item \"{0}\"", string.Join("/", path.Skip(1)));
            strip.Close();
        }

        static void PrintMenu(Forms.ToolStripItemCollection items, int depth)
        {
            foreach (Forms.ToolStripItem item in items)
            {
                Console.WriteLine("{0}{1}{2}{3}{4}", new string(' ', 2 * depth), item.Text,
                    item.Tag is Command command ? "  (" + command.Name + ")" : "",
                    (item as Forms.ToolStripMenuItem)?.Checked == true ? "  checked" : "", item.Enabled ? "" : "  disabled");
                if (item is Forms.ToolStripMenuItem menuItem)
                    PrintMenu(menuItem.DropDownItems, depth + 1);
            }
        }

        /// <summary>A click as the window system gives it: the button's down and up messages at the point, and after a right
        /// click the context menu message. (Mono's own handling of the right button's up message sends that message before
        /// the control sees the button go up; on Windows it comes after, so the right button's up is given as such.)</summary>
        static void Press(Forms.Control control, System.Drawing.Point point, bool right)
        {
            const int WM_LBUTTONDOWN = 0x201, WM_LBUTTONUP = 0x202, WM_RBUTTONDOWN = 0x204, WM_CONTEXTMENU = 0x7b;
            MethodInfo wndProc = typeof(Forms.Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            Action<int, IntPtr, System.Drawing.Point> send = (message, wParam, at) => wndProc.Invoke(control,
                new object[] { Forms.Message.Create(control.Handle, message, wParam, (IntPtr)((at.Y << 16) | (at.X & 0xffff))) });
            send(right ? WM_RBUTTONDOWN : WM_LBUTTONDOWN, (IntPtr)(right ? 2 : 1), point);
            if (!right)
            {
                send(WM_LBUTTONUP, IntPtr.Zero, point);
                return;
            }
            typeof(Forms.Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new Forms.MouseEventArgs(Forms.MouseButtons.Right, 1, point.X, point.Y, 0) });
            control.Capture = false;
            send(WM_CONTEXTMENU, control.Handle, control.PointToScreen(point));
        }

        static IEnumerable<Forms.TextBoxBase> TextBoxes(Forms.Control control) =>
            AllControls(control).OfType<Forms.TextBoxBase>().Where(b => b.Visible && b.Enabled && !b.ReadOnly);

        /// <summary>"type [NAME] [LABEL] TEXT": the text typed into the first shown text box of the open window tabs, panels
        /// and shown forms, or of the one whose command (a form's type) has the name; or into the box beside the label.</summary>
        static void TypeText(string step)
        {
            string name = step.Split(' ')[0];
            var open = OpenTabs().Select(t => Tuple.Create(t.Command?.Name, t.Control)).Concat(ShownForms().Select(f => Tuple.Create(f.GetType().FullName, (Forms.Control)f))).ToList();
            var named = open.Where(t => t.Item1 == name).ToList();
            var scope = named.Count > 0 ? named : open;
            string text = named.Count > 0 ? step.Substring(name.Length).TrimStart(' ') : step;
            var boxes = scope.SelectMany(t => TextBoxes(t.Item2)).ToList();
            // The longest label that the text starts with picks the box beside it.
            var labelled = scope.SelectMany(t => Fields(t.Item2)).Where(f => boxes.Contains(f.Value) && text.StartsWith(f.Key + " "))
                .OrderByDescending(f => f.Key.Length).FirstOrDefault();
            Forms.TextBoxBase box = (Forms.TextBoxBase)labelled.Value ?? boxes.FirstOrDefault();
            if (box == null)
            {
                Console.WriteLine("no text box in an open window tab, panel or form{0}", named.Count > 0 ? " " + name : "");
                return;
            }
            TypeText(box, labelled.Key == null ? text : text.Substring(labelled.Key.Length + 1));
        }

        /// <summary>The add-in's modeless forms that are shown.</summary>
        static IEnumerable<Forms.Form> ShownForms() =>
            Forms.Application.OpenForms.Cast<Forms.Form>().Where(f => f.Visible && !f.Modal && f != Application.MainWindow).ToList();

        /// <summary>Types as a user does: the box gets the focus, its text is replaced (its text-changed handlers run),
        /// and the focus leaves it for the main window, or on a shown form for its next control (its leave handlers run).</summary>
        static void TypeText(Forms.TextBoxBase box, string text)
        {
            Console.WriteLine("type into {0}: \"{1}\"", box.Name.Length > 0 ? box.Name : box.GetType().Name, text);
            box.Focus();
            box.Text = text;
            Forms.Form form = box.FindForm();
            if (ShownForms().Contains(form))
                form.SelectNextControl(box, true, true, true, true);
            else
                ((Forms.Form)Application.MainWindow).Focus();
        }

        static void PrintRegistered()
        {
            Console.WriteLine("commands: {0}", Command.AllCommands.Count());
            foreach (FileHandler handler in Application.FileHandlers)
                Console.WriteLine("file handler: {0} {1} ({2})", handler.Extension, handler.FormatName, handler.GetType().Name);
            Console.WriteLine("property displays: {0}", Application.PropertyDisplays.Count);
            foreach (OptionsPage page in Application.OptionsPages)
                Console.WriteLine("options page: {0} ({1})", page.Command?.Name, page.GetType().Name);
        }

        static void PrintRibbon(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                Console.WriteLine("no custom UI");
                return;
            }
            XElement root = XElement.Parse(xml);
            var elements = root.DescendantsAndSelf().Where(e => e.Attribute("command") != null).ToList();
            Console.WriteLine("ribbon commands: {0}", elements.Count);
            foreach (XElement e in elements)
            {
                int depth = e.Ancestors().Count(a => a.Attribute("command") != null);
                string name = (string)e.Attribute("command");
                if (e.Name.LocalName == "textBox")
                    textBoxes.Add(name);
                Command command = Command.GetCommand(name);
                Console.WriteLine("{0}{1} {2}{3}", new string(' ', 2 * depth), e.Name.LocalName, name,
                    command == null ? "  (not registered)" : command.Text == null ? "" : "  \"" + command.Text + "\"");
            }
        }

        static void PrintToolTextBoxes(Tool tool)
        {
            foreach (string name in ToolTextBoxes(tool))
                Console.WriteLine("  textBox {0}  \"{1}\"", name, Command.GetCommand(name)?.Text);
        }

        static string lastDynamicsObjects;

        /// <summary>Prints the custom objects with their stored values, or that they are unchanged.</summary>
        static void PrintDynamicsObjects(Document document)
        {
            var objects = Host.CustomObjects(document).ToList();
            var text = new System.Text.StringBuilder();
            foreach (CustomObject o in objects)
            {
                text.AppendFormat("  {0} \"{1}\"{2}", o.Type, o.Name, o.IsVisible(null) ? "" : " (hidden)").AppendLine();
                foreach (KeyValuePair<string, object> value in o.Values)
                    text.AppendFormat("    {0} = {1}", value.Key, Format(value.Value)).AppendLine();
            }
            bool unchanged = text.ToString() == lastDynamicsObjects;
            Console.WriteLine("dynamics objects: {0}{1}", objects.Count, unchanged ? " (unchanged)" : "");
            if (!unchanged)
                Console.Write(text);
            lastDynamicsObjects = text.ToString();
        }

        static string Format(object value)
        {
            switch (value)
            {
                case null:
                    return "null";
                case string s:
                    return "\"" + s + "\"";
                case byte[] bytes:
                    return "<" + bytes.Length + " bytes>";
                case IFormattable f:
                    return f.ToString(null, CultureInfo.InvariantCulture);
                case IDictionary dictionary:
                    return "{" + string.Join(", ", dictionary.Keys.Cast<object>().Take(10).Select(k => Format(k) + ": " + Format(dictionary[k])))
                        + (dictionary.Count > 10 ? ", ... " + dictionary.Count + " entries" : "") + "}";
                case IEnumerable list:
                    var items = list.Cast<object>().ToList();
                    return "[" + string.Join(", ", items.Take(10).Select(Format)) + (items.Count > 10 ? ", ... " + items.Count + " items" : "") + "]";
                default:
                    return value.ToString();
            }
        }

        /// <summary>What is open before a step, to print what the step opened.</summary>
        class Snapshot
        {
            readonly Tool tool = Window.ActiveWindow?.ActiveTool;
            readonly List<Tab> tabs = PanelTab.AllTabs.Cast<Tab>().Concat(WindowTab.AllTabs).ToList();
            readonly List<Forms.Form> forms = Forms.Application.OpenForms.Cast<Forms.Form>().ToList();

            public void PrintOpened()
            {
                Tool now = Window.ActiveWindow?.ActiveTool;
                if (now != null && now != tool)
                {
                    Console.WriteLine("tool: {0} \"{1}\"", now.GetType().FullName, now.StatusText);
                    Call(() => PrintToolTextBoxes(now));
                }
                foreach (PanelTab tab in PanelTab.AllTabs.Except(tabs))
                    Console.WriteLine("panel: {0} {1} ({2})", tab.Panel, tab.Command?.Name, tab.Control?.GetType().FullName);
                foreach (WindowTab tab in WindowTab.AllTabs.Except(tabs))
                    Console.WriteLine("window tab: {0} ({1})", tab.Command?.Name, tab.Control?.GetType().FullName);
                foreach (Forms.Form form in Forms.Application.OpenForms.Cast<Forms.Form>().Except(forms))
                {
                    Console.WriteLine("form: {0} \"{1}\"", form.GetType().FullName, form.Text);
                    foreach (KeyValuePair<string, Forms.Control> field in Fields(form).Where(f => f.Value.Visible))
                        Console.WriteLine("  {0}: \"{1}\"", field.Key, field.Value.Text);
                }
            }
        }
    }
}

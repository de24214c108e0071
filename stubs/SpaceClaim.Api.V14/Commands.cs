// Stand-in for the CAD host API (SpaceClaim.Api.V14): commands by name (text, hint, image, enabled
// and checked state, Executing/Updating events, Execute), their execution context, combo box
// state, and the panel and window tabs that show an add-in's controls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SpaceClaim.Api.V14
{
    public class ExecutionContext
    {
        internal ExecutionContext(Window window, string data) { Window = window; Data = data; }
        public Window Window { get; }
        public string Data { get; }
        public InteractionContext InteractionContext => Window?.ActiveContext;
    }

    public class CommandExecutingEventArgs : EventArgs
    {
        internal CommandExecutingEventArgs(ExecutionContext context, Rectangle buttonRect) { Context = context; ButtonRect = buttonRect; }
        public ExecutionContext Context { get; }
        public Rectangle ButtonRect { get; }
    }

    public class CommandTextChangedEventArgs : EventArgs
    {
        internal CommandTextChangedEventArgs(string oldValue, string newValue) { OldValue = oldValue; NewValue = newValue; }
        public string OldValue { get; }
        public string NewValue { get; }
    }

    public abstract class CommandControlState
    {
    }

    public class ComboBoxState : CommandControlState
    {
        ComboBoxState(IList<string> items, int selectedIndex) { Items = items; SelectedIndex = selectedIndex; }
        public static ComboBoxState CreateFixed(IEnumerable<string> items, int selectedIndex) => new ComboBoxState(items.ToList(), selectedIndex);
        public IList<string> Items { get; }
        public int SelectedIndex { get; }
        public string SelectedItem => SelectedIndex >= 0 && SelectedIndex < Items.Count ? Items[SelectedIndex] : null;
    }

    public class Command
    {
        static readonly Dictionary<string, Command> commands = new Dictionary<string, Command>();
        string text;

        Command(string name) { Name = name; }
        static Command() => HostCommands.Register();

        /// <summary>Creates the named command, or gives the one that exists under that name.</summary>
        public static Command Create(string name)
        {
            if (!commands.TryGetValue(name, out Command command))
                commands[name] = command = new Command(name);
            return command;
        }

        public static Command GetCommand(string name) => name != null && commands.TryGetValue(name, out Command command) ? command : null;
        public static Command GetCommand(Keys shortcut) => commands.Values.FirstOrDefault(c => c.Shortcuts != null && c.Shortcuts.Contains(shortcut));
        internal static IEnumerable<Command> AllCommands => commands.Values.ToList();

        public string Name { get; }
        public string Text
        {
            get => text;
            set
            {
                string old = text;
                text = value;
                if (old != value)
                    TextChanged?.Invoke(this, new CommandTextChangedEventArgs(old, value));
            }
        }
        public string Hint { get; set; }
        public string DisabledHint { get; set; }
        public Image Image { get; set; }
        public bool IsEnabled { get; set; } = true;
        public bool IsChecked { get; set; }
        public bool IsVisible { get; set; } = true;
        public bool IsWriteBlock { get; set; } = true;
        public IList<Keys> Shortcuts { get; set; }
        public CommandControlState ControlState { get; set; }

        public event EventHandler<CommandExecutingEventArgs> Executing;
        public event EventHandler<CommandExecutingEventArgs> Executed;
        public event EventHandler<EventArgs> Updating;
        public event EventHandler<CommandTextChangedEventArgs> TextChanged;

        /// <summary>Asks the command's handlers to update its state, as the host does before showing it.</summary>
        internal void Update() => Updating?.Invoke(this, EventArgs.Empty);

        /// <summary>Executes the named command if it exists.</summary>
        public static void Execute(string name) => GetCommand(name)?.Execute();

        public void Execute() => ExecuteWithData(null);

        public void ExecuteWithData(string data)
        {
            // The button rectangle is always Rectangle.Empty here. In the host, Executing handlers
            // get the bounds of the button that was clicked, so code that places a popup by that
            // button gets an empty rectangle here.
            var args = new CommandExecutingEventArgs(new ExecutionContext(Window.ActiveWindow, data), Rectangle.Empty);
            if (IsWriteBlock && !WriteBlock.IsActive)
                WriteBlock.ExecuteTask(Text ?? Name, () => Executing?.Invoke(this, args));
            else
                Executing?.Invoke(this, args);
            Executed?.Invoke(this, args);
        }

        public override string ToString() => Name;
    }

    public enum Panel
    {
        Left,
        NavigationPanel,
        TaskGroup,
        Options
    }

    public abstract class Tab : IDeletable
    {
        internal static Tab Active { get; set; }
        protected Tab(Command command, Control control)
        {
            Command = command;
            Control = control;
            // The host places the control in its panel or window, which becomes its parent, and shows it (a form too).
            if (control != null && control.Parent == null)
            {
                // The parent here is a fixed 300 by 600 WinForms panel that sits on no form, so
                // the control gets a parent and a size but never reaches the screen.
                new System.Windows.Forms.Panel { Size = new Size(300, 600) }.Controls.Add(control);
                control.Visible = true;
                Show(control);
                control.ControlAdded += (sender, e) => Show(e.Control);
            }
        }

        /// <summary>A shown control has its window, and so have the controls in it.</summary>
        static void Show(Control control)
        {
            IntPtr window = control.Handle;
            foreach (Control child in control.Controls)
                Show(child);
        }
        public Command Command { get; }
        public Control Control { get; }
        public bool IsDeleted { get; private set; }
        public void Activate() => Active = this;
        public virtual void Delete()
        {
            IsDeleted = true;
            if (Active == this)
                Active = null;
        }
    }

    public class PanelTab : Tab
    {
        static readonly List<PanelTab> tabs = new List<PanelTab>();
        PanelTab(Command command, Control control, Panel panel) : base(command, control) { Panel = panel; }
        public static PanelTab Create(Command command, Control control, Panel panel)
        {
            var tab = new PanelTab(command, control, panel);
            tabs.Add(tab);
            return tab;
        }
        public Panel Panel { get; }
        internal static IList<PanelTab> AllTabs => tabs;
    }

    public class WindowTab : Tab
    {
        static readonly List<WindowTab> tabs = new List<WindowTab>();
        readonly WindowTabHandler handler;
        WindowTab(Command command, Control control, WindowTabHandler handler) : base(command, control) { this.handler = handler; }
        public static WindowTab Create(Command command, Control control, WindowTabHandler handler)
        {
            var tab = new WindowTab(command, control, handler);
            tabs.Add(tab);
            return tab;
        }
        public static WindowTab ActiveTab => Active as WindowTab;
        public new void Activate()
        {
            if (Active is WindowTab old && old != this)
                old.handler?.Deactivated(old);
            base.Activate();
            handler?.Activated(this);
        }
        public override void Delete()
        {
            tabs.Remove(this);
            base.Delete();
        }
        /// <summary>Closes the tab as the user would: the handler may refuse.</summary>
        internal bool Close()
        {
            if (handler != null && !handler.Closing(this))
                return false;
            Delete();
            return true;
        }
        internal Window RelatedWindow => handler?.RelatedWindow(this);
        internal static IList<WindowTab> AllTabs => tabs;
    }

    public abstract class WindowTabHandler
    {
        protected virtual void OnActivated(WindowTab tab) { }
        protected virtual void OnDeactivated(WindowTab tab) { }
        protected virtual bool OnClosing(WindowTab tab) => true;
        protected virtual Window GetRelatedWindow(WindowTab tab) => null;
        internal void Activated(WindowTab tab) => OnActivated(tab);
        internal void Deactivated(WindowTab tab) => OnDeactivated(tab);
        internal bool Closing(WindowTab tab) => OnClosing(tab);
        internal Window RelatedWindow(WindowTab tab) => GetRelatedWindow(tab);
    }
}

// Stand-in for the CAD host API (SpaceClaim.Api.V14): the application, its windows with their
// selection and active tool, commands, tasks and write blocks, status messages, progress,
// animation and the events that the host raises. Application.ReportStatus prints a line;
// Application.CheckLicense always refuses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;

namespace SpaceClaim.Api.V14
{
    public enum StatusMessageType
    {
        Information,
        Warning,
        Error
    }

    public class SubjectEventArgs<T> : EventArgs
    {
        public SubjectEventArgs(T subject) { Subject = subject; }
        public T Subject { get; }
    }

    public class SessionChangedEventArgs : EventArgs
    {
        public string Name { get; set; }
    }

    public class ContextMenuEventArgs : EventArgs
    {
        internal ContextMenuEventArgs(ContextMenu menu) { ContextMenu = menu; }
        public ContextMenu ContextMenu { get; }
    }

    public class ExitAgreedEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
    }

    /// <summary>Work that the host runs for the add-in (as a status message's action or in a write block).</summary>
    public delegate void Task();

    public static class WriteBlock
    {
        static int depth;
        public static bool IsActive => depth > 0;

        /// <summary>A write block of its own is a step that the host's Undo takes back; one appended adds to the last step.</summary>
        static void ExecuteTask(string text, Action task, bool append = false)
        {
            if (depth == 0 && !append)
                Window.ActiveWindow?.Document.BeginWriteBlock();
            depth++;
            try
            {
                task();
            }
            finally
            {
                depth--;
            }
            Application.RaiseSessionChanged(text);
        }

        public static void ExecuteTask(string text, Task task) => ExecuteTask(text, new Action(task));

        /// <summary>Runs the task now: in the write block that is open, or in a new one.</summary>
        public static void AppendTask(Task task)
        {
            if (IsActive)
                task();
            else
                ExecuteTask("Task", new Action(task), true);
        }
        static readonly List<Task> pending = new List<Task>();
        internal static void RunPending()
        {
            while (pending.Count > 0 && !IsActive)
            {
                Task t = pending[0];
                pending.RemoveAt(0);
                ExecuteTask("Task", t);
            }
        }
    }

    public static class Application
    {
        static readonly List<FileHandler> fileHandlers = new List<FileHandler>();
        static readonly List<PropertyDisplay> propertyDisplays = new List<PropertyDisplay>();
        static readonly List<OptionsPage> optionsPages = new List<OptionsPage>();
        static readonly List<string> undoSteps = new List<string>();

        public static IWin32Window MainWindow { get; internal set; }
        public static IList<string> UndoSteps => undoSteps;

        public static event EventHandler<SessionChangedEventArgs> SessionChanged;
        public static event EventHandler<EventArgs> SessionRolled;
        public static event EventHandler<ContextMenuEventArgs> ContextMenuOpening;
        public static event EventHandler<ExitAgreedEventArgs> ExitAgreed;

        internal static IList<FileHandler> FileHandlers => fileHandlers;
        internal static IList<PropertyDisplay> PropertyDisplays => propertyDisplays;
        internal static IList<OptionsPage> OptionsPages => optionsPages;

        public static void AddFileHandler(FileHandler handler) => fileHandlers.Add(handler);
        public static void AddPropertyDisplay(PropertyDisplay display) => propertyDisplays.Add(display);
        public static void AddOptionsPage(OptionsPage page) => optionsPages.Add(page);

        /// <summary>No licence is held by this stand-in: every check is refused.</summary>
        public static bool? CheckLicense(string feature) => false;

        /// <summary>Prints the message as one line; the task (the message's link) is not run.</summary>
        public static void ReportStatus(string message, StatusMessageType type, Task task)
        {
            Console.WriteLine("[{0}] {1}", type, message);
        }

        internal static void RaiseSessionChanged(string name)
        {
            undoSteps.Add(name);
            SessionChanged?.Invoke(null, new SessionChangedEventArgs { Name = name });
            WriteBlock.RunPending();
        }

        internal static void RaiseSessionRolled() => SessionRolled?.Invoke(null, EventArgs.Empty);
        internal static void RaiseContextMenuOpening(ContextMenu menu) => ContextMenuOpening?.Invoke(null, new ContextMenuEventArgs(menu));
        internal static void RaiseExitAgreed() => ExitAgreed?.Invoke(null, new ExitAgreedEventArgs());
    }

    public static class Api
    {
        static readonly HashSet<object> kept = new HashSet<object>();
        public static void KeepAlive(object o, bool keepAlive)
        {
            if (keepAlive)
                kept.Add(o);
            else
                kept.Remove(o);
        }
    }

    public static class Options
    {
        public static event EventHandler<EventArgs> CultureChanged;
        internal static void RaiseCultureChanged() => CultureChanged?.Invoke(null, EventArgs.Empty);
    }

    /// <summary>
    /// In this stub, Create ignores its delay, WasCancelled is always false and Dispose does
    /// nothing, so no progress is ever shown and the work can't be cancelled; the host's tracker
    /// shows the progress and reports a cancel that the user makes.
    /// </summary>
    public class ProgressTracker : IDisposable
    {
        ProgressTracker(int stepCount) { StepCount = stepCount; }
        public static ProgressTracker Create(int stepCount) => new ProgressTracker(stepCount);
        public static ProgressTracker Create(int stepCount, int delay) => new ProgressTracker(stepCount);
        public int StepCount { get; }
        public int Progress { get; set; }
        public string Message { get; set; }
        public bool WasCancelled => false;
        public void Dispose() { }
    }

    public enum InteractionMode
    {
        None,
        Solid,
        Section,
        Sketch,
        Drag
    }

    public class InteractionContext
    {
        ICollection<IDocObject> selection = new List<IDocObject>();
        ICollection<IDocObject> secondarySelection = new List<IDocObject>();
        IDocObject preselection;

        internal InteractionContext(Window window) { Window = window; }

        public Window Window { get; }

        public ICollection<IDocObject> Selection
        {
            get => selection.Where(o => !o.IsDeleted).ToList();
            set
            {
                selection = value == null ? new List<IDocObject>() : value.ToList();
                Window.RaiseSelectionChanged();
            }
        }

        public IDocObject SingleSelection
        {
            get => selection.Count == 1 ? selection.First() : null;
            set => Selection = value == null ? new List<IDocObject>() : new List<IDocObject> { value };
        }

        public ICollection<IDocObject> SecondarySelection
        {
            get => secondarySelection.ToList();
            set => secondarySelection = value == null ? new List<IDocObject>() : value.ToList();
        }

        public IDocObject Preselection
        {
            get => preselection;
            set
            {
                preselection = value;
                Window.RaisePreselectionChanged();
            }
        }

        public Geometry.Point? PreselectionPoint { get; internal set; }
    }

    public class Window : IAppearanceContext, IDeletable
    {
        static readonly List<Window> windows = new List<Window>();
        static Window activeWindow;
        Tool activeTool;

        Window(Document document)
        {
            Document = document;
            ActiveContext = new InteractionContext(this);
            windows.Add(this);
        }

        /// <summary>Opens a window on the document and makes it the active window.</summary>
        internal static Window Create(Document document)
        {
            var window = new Window(document);
            ActiveWindow = window;
            return window;
        }

        public static Window ActiveWindow
        {
            get => activeWindow;
            set
            {
                if (activeWindow == value)
                    return;
                activeWindow = value;
                ActiveWindowChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        public static IEnumerable<Window> AllWindows => windows.ToList();
        public static IEnumerable<Window> GetWindows(Document document) => windows.Where(w => w.Document == document).ToList();

        public static event EventHandler<EventArgs> ActiveWindowChanged;
        public static event EventHandler<SubjectEventArgs<Window>> WindowSelectionChanged;
        public static event EventHandler<SubjectEventArgs<Window>> WindowPreselectionChanged;
        public static event EventHandler<SubjectEventArgs<Window>> WindowCloseAgreed;

        public event EventHandler<EventArgs> SelectionChanged;
        public event EventHandler<EventArgs> PreselectionChanged;

        public Document Document { get; }
        public InteractionContext ActiveContext { get; }
        public Units Units => Document.Units;
        public Tool ActiveTool => activeTool;
        public InteractionMode InteractionMode { get; set; } = InteractionMode.Solid;
        public Matrix Projection { get; internal set; } = Matrix.Identity;

        public void SetTool(Tool tool)
        {
            Tool old = activeTool;
            activeTool = tool;
            old?.Deactivate();
            if (tool != null)
                tool.Activate(this);
        }

        bool raisingSelection, selectionChangedAgain;

        /// <summary>The application-wide event first, so that a window's own handlers find what it updated. A
        /// change that a handler makes is announced once the handlers have run, not from inside them.</summary>
        internal void RaiseSelectionChanged()
        {
            if (raisingSelection)
            {
                selectionChangedAgain = true;
                return;
            }
            raisingSelection = true;
            try
            {
                do
                {
                    selectionChangedAgain = false;
                    WindowSelectionChanged?.Invoke(null, new SubjectEventArgs<Window>(this));
                    SelectionChanged?.Invoke(this, EventArgs.Empty);
                }
                while (selectionChangedAgain);
            }
            finally
            {
                raisingSelection = false;
            }
        }

        internal void RaisePreselectionChanged()
        {
            PreselectionChanged?.Invoke(this, EventArgs.Empty);
            WindowPreselectionChanged?.Invoke(null, new SubjectEventArgs<Window>(this));
        }

        public bool IsDeleted { get; private set; }

        internal void Close()
        {
            WindowCloseAgreed?.Invoke(null, new SubjectEventArgs<Window>(this));
            windows.Remove(this);
            IsDeleted = true;
            if (activeWindow == this)
                ActiveWindow = windows.LastOrDefault();
        }
    }

    public class ToolGuideLayout
    {
        readonly List<object> items = new List<object>();
        public void AddButton(Command command) => items.Add(command);
        public void AddButtonGroup(int columns, IEnumerable<Command> commands) => items.Add(commands.ToList());
        internal IList<object> Items => items;
    }

    /// <summary>A tool that the window's clicks, drags and keys go to while it is active.</summary>
    public abstract class Tool
    {
        protected Tool(InteractionMode mode) { Modes = new[] { mode }; }
        protected Tool(InteractionMode mode, InteractionMode mode2, InteractionMode mode3) { Modes = new[] { mode, mode2, mode3 }; }

        internal InteractionMode[] Modes { get; }
        public Window Window { get; private set; }
        public InteractionContext InteractionContext => Window?.ActiveContext;
        public IEnumerable<Type> SelectionTypes { get; set; }
        public string StatusText { get; set; }
        public Graphic Rendering { get; set; }
        public virtual string OptionsXml => null;
        internal ToolGuideLayout ToolGuideLayout { get; private set; }
        public void SetToolGuideLayout(ToolGuideLayout layout) => ToolGuideLayout = layout;
        public bool IsClosed { get; private set; }

        public void Close()
        {
            if (Window != null && Window.ActiveTool == this)
                Window.SetTool(null);
            else
                Deactivate();
        }

        protected void SetTool(Tool tool) => Window?.SetTool(tool);

        internal void Activate(Window window)
        {
            Window = window;
            OnInitialize();
            OnEnable(true);
        }

        internal void Deactivate()
        {
            if (IsClosed)
                return;
            IsClosed = true;
            OnEnable(false);
        }

        protected virtual void OnInitialize() { }
        protected virtual void OnEnable(bool enable) { }
        protected virtual IDocObject AdjustSelection(IDocObject docObject) => docObject;
        protected virtual bool OnClickEvent(System.Drawing.Point cursorPos, Line cursorRay) => false;
        protected virtual bool OnMouseDown(System.Drawing.Point cursorPos, Line cursorRay, MouseButtons button) => false;
        protected virtual bool OnMouseMove(System.Drawing.Point cursorPos, Line cursorRay, MouseButtons button) => false;
        protected virtual bool OnMouseWheel(System.Drawing.Point cursorPos, int delta) => false;
        protected virtual bool OnDragStart(System.Drawing.Point cursorPos, Line cursorRay) => false;
        protected virtual bool OnDragEvent(System.Drawing.Point cursorPos, Line cursorRay) => false;
        protected virtual void OnDragMove(System.Drawing.Point cursorPos, Line cursorRay) { }
        protected virtual void OnDragEnd(System.Drawing.Point cursorPos, Line cursorRay) { }
        protected virtual void OnDragCancel() { }
        protected virtual bool OnKeyDown(Keys modifiers, Keys code) => false;
        protected virtual bool OnKeyUp(Keys modifiers, Keys code) => false;
        protected virtual bool OnEscape() => false;

        /// <summary>A click on the object at the point, as the host gives it: the preselection that
        /// AdjustSelection makes of it, mouse down, the click event, then that selection.</summary>
        internal bool Click(IDocObject target, Geometry.Point point, Line ray)
        {
            InteractionContext context = Window.ActiveContext;
            context.PreselectionPoint = point;
            IDocObject selected = target == null ? null : AdjustSelection(target);
            context.Preselection = selected;
            var screen = System.Drawing.Point.Empty;
            bool handled = OnMouseDown(screen, ray, MouseButtons.Left);
            handled |= OnClickEvent(screen, ray);
            if (!handled && target != null)
                context.SingleSelection = selected;
            return handled;
        }

        /// <summary>A drag from the point on the object along the ray's moves, as the host gives it: the preselection at
        /// the point, the drag's start, a move for each ray, its end; the tool's rendering is given to see after each move.</summary>
        internal void Drag(IDocObject target, Geometry.Point point, Line ray, IEnumerable<Line> moves, Action<Graphic> moved)
        {
            InteractionContext context = Window.ActiveContext;
            context.PreselectionPoint = point;
            context.Preselection = target == null ? null : AdjustSelection(target);
            var screen = System.Drawing.Point.Empty;
            if (!OnDragStart(screen, ray) || !OnDragEvent(screen, ray))
            {
                OnDragCancel();
                return;
            }
            foreach (Line move in moves)
            {
                OnDragMove(screen, move);
                moved(Rendering);
                ray = move;
            }
            OnDragEnd(screen, ray);
        }

        internal bool KeyDown(Keys code) => OnKeyDown(Keys.None, code);
        internal bool KeyDown(Keys modifiers, Keys code) => OnKeyDown(modifiers, code);
        internal bool KeyUp(Keys modifiers, Keys code) => OnKeyUp(modifiers, code);
        internal bool Escape() => OnEscape();
    }

    /// <summary>A running animation: Advance is called with frame 1, 2, ... until it returns a
    /// frame that is not later than the one given, or Animation.Stop is called.</summary>
    public abstract class Animator
    {
        public abstract int Advance(int frame);
        protected virtual void OnCompleted(AnimationCompletedEventArgs args) { }
        internal void Complete(AnimationCompletedEventArgs args) => OnCompleted(args);
    }

    public class AnimationCompletedEventArgs : EventArgs
    {
        internal AnimationCompletedEventArgs(bool wasStopped) { WasStopped = wasStopped; }
        public bool WasStopped { get; }
    }

    public static class Animation
    {
        static Animator current;
        static bool stopRequested;
        public static bool IsAnimating => current != null;

        public static void Start(string text, Animator animator, Command[] allowedCommands)
        {
            current = animator;
            stopRequested = false;
            int frame = 1;
            while (!stopRequested)
            {
                int next = animator.Advance(frame);
                if (next <= frame)
                    break;
                frame = next;
            }
            current = null;
            animator.Complete(new AnimationCompletedEventArgs(stopRequested));
        }

        public static void Stop() => stopRequested = true;
    }

    /// <summary>Repeated work in one undo step: Apply runs OnApply.</summary>
    public abstract class ApplyLoop
    {
        protected ApplyLoop(string text) { Text = text; }
        public string Text { get; }
        public bool Apply() => OnApply();
        protected abstract bool OnApply();
    }

    public enum ContextMenuId
    {
        View,
        ViewTab,
        StructureTree
    }

    public class ContextMenu
    {
        readonly List<object> items = new List<object>();
        internal ContextMenu(ContextMenuId id) { Id = id; }
        public ContextMenuId Id { get; }
        public void AddGroup(IEnumerable<Command> commands) => items.Add(commands.ToList());
        public void AddSeparator() => items.Add(null);
        public void AddSubMenu(Command command, ContextSubMenu subMenu) => items.Add(Tuple.Create(command, subMenu));
        internal IList<object> Items => items;
    }

    public class ContextSubMenu
    {
        ContextSubMenu(IList<Command> commands) { Commands = commands; }
        public static ContextSubMenu Create(IEnumerable<Command> commands) => new ContextSubMenu(commands.ToList());
        public IList<Command> Commands { get; }
    }
}

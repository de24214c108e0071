// Stand-in for the CAD host API (SpaceClaim.Api.V14.Extensibility): what an add-in implements or
// derives from so the host can start it and reach its commands (capsules), file save handlers,
// property displays and options pages.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SpaceClaim.Api.V14.Extensibility
{
    public interface IExtensibility
    {
        bool Connect();
        void Disconnect();
    }

    public interface ICommandExtensibility
    {
        void Initialize();
    }

    public interface IRibbonExtensibility
    {
        string GetCustomUI();
    }

    public abstract class AddIn
    {
        /// <summary>Runs the code at once: the stand-in has one thread for the host and its forms.</summary>
        public static void ExecuteWindowsFormsCode(Delegate code) => code.DynamicInvoke();
    }

    /// <summary>Holds a command: Initialize creates it by name and routes its update and execute events to the virtual methods.</summary>
    public abstract class CommandCapsule
    {
        readonly string name;
        readonly string text;
        readonly Image image;
        readonly string hint;

        protected CommandCapsule(string name, string text) : this(name, text, null, null) { }

        protected CommandCapsule(string name, string text, Image image, string hint)
        {
            this.name = name;
            this.text = text;
            this.image = image;
            this.hint = hint;
        }

        public Command Command { get; private set; }

        public Command Initialize()
        {
            Command = Command.Create(name);
            Command.Text = text;
            Command.Hint = hint;
            Command.Image = image;
            Command.Updating += (sender, e) => OnUpdate(Command);
            Command.Executing += (sender, e) => OnExecute(Command, e.Context, e.ButtonRect);
            // A failing add-in command is reported and left as it is; the host goes on with the others.
            try
            {
                OnInitialize(Command);
            }
            catch (Exception ex)
            {
                Console.WriteLine("[Error] {0}: {1}: {2}", name, ex.GetType().Name, ex.Message);
            }
            return Command;
        }

        protected virtual void OnInitialize(Command command) { }
        protected virtual void OnUpdate(Command command) { }
        protected virtual void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect) { }
    }

    public abstract class FileHandler
    {
        protected FileHandler(string formatName, string extension)
        {
            FormatName = formatName;
            Extension = extension;
        }
        public string FormatName { get; }
        public string Extension { get; }
    }

    public abstract class FileSaveHandler : FileHandler
    {
        protected FileSaveHandler(string formatName, string extension) : base(formatName, extension) { }
        public abstract void SaveFile(string path);
    }

    public abstract class FileOpenHandler : FileHandler
    {
        protected FileOpenHandler(string formatName, string extension) : base(formatName, extension) { }
        public abstract void OpenFile(string path, Window window);
    }
}

namespace SpaceClaim.Api.V14
{
    public abstract class PropertyDisplay
    {
        protected PropertyDisplay(string category, string name)
        {
            Category = category;
            Name = name;
        }
        public string Category { get; set; }
        public string Name { get; set; }
        public abstract string GetValue(IDocObject obj);
        public virtual bool IsReadOnly => false;
    }

    public abstract class SimplePropertyDisplay : PropertyDisplay
    {
        protected SimplePropertyDisplay(string category, string name) : base(category, name) { }
        public abstract bool SetValue(IDocObject obj, string value);
        public virtual ICollection<string> AllowableValues => null;
    }

    public abstract class ReadOnlyPropertyDisplay : PropertyDisplay
    {
        protected ReadOnlyPropertyDisplay(string category, string name) : base(category, name) { }
        public override bool IsReadOnly => true;
    }

    public abstract class AdvancedPropertyDisplay : PropertyDisplay
    {
        protected AdvancedPropertyDisplay(string category, string name) : base(category, name) { }
        public abstract bool SetValue(IDocObject obj, string value);
        public abstract Control GetEditorControl(IPropertyEditorContext context);
    }
    public interface IPropertyEditorContext
    {
        IDocObject Subject { get; }
    }

    /// <summary>A page of the options dialog: the host creates its control, loads it, and saves it when accepted.</summary>
    public abstract class OptionsPage
    {
        public abstract Command Command { get; }
        public abstract Control CreateControl();
        public virtual void OnLoad(Control control) { }
        public virtual void OnSave(Control control) { }
    }
}

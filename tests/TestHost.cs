using System;
using System.IO;
using System.Linq;
using System.Reflection;
using SelsaTo;
using SelsaTo.Wrappers.V1;
using SpaceClaim.Api.V14;

/// <summary>
/// Starts the add-in once as the host does (Connect, Initialize) and opens model texts through the
/// host stand-in (format at the top of stubs/SpaceClaim.Api.V14/Host.cs).
/// </summary>
internal static class TestHost
{
  private static SelsaToPlugin s_addIn;

  /// <summary>As the host program stand-in does, its main window (kept hidden) and dialog answers.</summary>
  static TestHost()
  {
    SpaceClaim.Program.OpenMainWindow(false);
  }

  public static SelsaToPlugin AddIn
  {
    get
    {
      if (s_addIn == null)
      {
        Environment.SetEnvironmentVariable("SC_DYNAMICS_TESTMODE", "1");
        s_addIn = new SelsaToPlugin();
        if (!s_addIn.Connect())
          throw new InvalidOperationException("Connect returned false");
        try
        {
          s_addIn.Initialize();
        }
        catch (Exception e) when (e is TypeLoadException || e is FileNotFoundException)
        {
          // As the host reports it: where WPF is absent (Mono) the method cannot be compiled.
          Console.WriteLine("Initialize: " + e.Message);
        }
      }
      return s_addIn;
    }
  }

  /// <summary>Opens the model text as the active window's document, the add-in started.</summary>
  public static Document Open(string model)
  {
    _ = AddIn;
    string path = Path.Combine(Path.GetTempPath(), "selsato-tests-" + Guid.NewGuid().ToString("N") + ".model");
    File.WriteAllText(path, model);
    return Host.OpenModel(path);
  }

  /// <summary>
  /// What SimulationController.ActivatePlugin does once LicenseControl.IsBasicEnabled has passed,
  /// for a first activation of the active window's document.
  /// </summary>
  public static SimulationController Activate(Document document)
  {
    var create = typeof(SimulationController).GetMethod("Create", BindingFlags.NonPublic | BindingFlags.Static);
    var controller = (SimulationController)create.Invoke(null, new object[] { document });
    SpaceClaimUtils.ExecuteTask(SelsaTo.Properties.Resources.ActivateForSimulationText, new Task(() => Call(controller, "Activate", false, false)), false);
    var firstSync = typeof(SimulationController).GetField("m_firstSync", BindingFlags.NonPublic | BindingFlags.Instance);
    firstSync.SetValue(controller, true);
    controller.TaskStructSync();
    firstSync.SetValue(controller, false);
    SimulationController.OnActiveSimulationControllerChanged(controller);
    Application.SessionChanged += controller.SessionChanged;
    Window.ActiveWindowChanged += controller.Window_ActiveWindowChanged;
    return controller;
  }

  /// <summary>
  /// What SimulationController.ActivatePlugin does once LicenseControl.IsBasicEnabled has passed,
  /// for a reactivation (ReActivateLoadedDocument), such as the redo of an activation.
  /// </summary>
  public static SimulationController Reactivate(Document document, bool isRedoStep)
  {
    var create = typeof(SimulationController).GetMethod("Create", BindingFlags.NonPublic | BindingFlags.Static);
    var controller = (SimulationController)create.Invoke(null, new object[] { document });
    SpaceClaimUtils.AppendTask(new Task(() => Call(controller, "Activate", true, isRedoStep)), false);
    if (isRedoStep)
    {
      controller.StateSynchronization();
      controller.HasStructureSynced = true;
    }
    else
      controller.TaskStructSync();
    SimulationController.OnActiveSimulationControllerChanged(controller);
    Application.SessionChanged += controller.SessionChanged;
    Window.ActiveWindowChanged += controller.Window_ActiveWindowChanged;
    return controller;
  }

  /// <summary>Runs the action with a form open, as the host's window is: work that the add-in hands to the UI thread
  /// goes through an open form.</summary>
  public static void WithOpenForm(Action action)
  {
    using (var form = new System.Windows.Forms.Form())
    {
      form.Show();
      action();
    }
  }

  /// <summary>The property display of that type that the add-in registered.</summary>
  public static PropertyDisplay Display(string typeName) =>
    Application.PropertyDisplays.First(d => d.GetType().Name == typeName);

  /// <summary>Types the text into the display of that type for the object, in a write block as the panel does.</summary>
  public static bool SetProperty(string typeName, IDocObject obj, string text)
  {
    bool set = false;
    WriteBlock.ExecuteTask("property", () => set = ((SimplePropertyDisplay)Display(typeName)).SetValue(obj, text));
    return set;
  }

  /// <summary>Opens the model text and activates it behind the licence gate.</summary>
  public static SimulationController OpenAndActivate(string model) => Activate(Open(model));

  /// <summary>Runs the command as the start does: update, then execute (with its data) if enabled.</summary>
  public static Command Run(string name, string data = null)
  {
    Command command = Command.GetCommand(name);
    Xunit.Assert.NotNull(command);
    command.Update();
    Xunit.Assert.True(command.IsEnabled, name + " is disabled: " + command.DisabledHint);
    command.ExecuteWithData(data);
    return command;
  }

  /// <summary>Opens and activates the model, then records it from the ribbon's play button.</summary>
  public static SimulationController Record(string model, double seconds)
  {
    SimulationController controller = OpenAndActivate(model);
    StructureUtils.LoadDynamicsObjects(controller.Document).SimWrapper.Duration = seconds;
    Run("SelsaTo.PlayStopSimulation");
    Xunit.Assert.True(controller.PlaybackMode);
    return controller;
  }

  /// <summary>The rigid body of the named component.</summary>
  public static RigidBodyWrapper Body(Document document, string name) =>
    SpaceClaimUtils.GetRBFromComponent((IComponent)Host.FindObject(document, name), StructureUtils.LoadDynamicsObjects(document));

  /// <summary>Calls a non-public instance method of the add-in.</summary>
  public static object Call(object target, string method, params object[] args)
  {
    try
    {
      return target.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
        .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(target, args);
    }
    catch (TargetInvocationException e)
    {
      System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
      throw;
    }
  }

  /// <summary>The document's custom objects (the add-in's dynamics objects) of the type.</summary>
  public static CustomObject[] Objects(Document document, string type) =>
    Host.CustomObjects(document).Where(o => o.Type == type).ToArray();
}

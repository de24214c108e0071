/*
 * Provides a WPF playback bar for the active SimulationController: a frame slider,
 * step/play/end/repeat/reset buttons, a speed percentage box and current/end time boxes that show
 * either formatted time or frame numbers. Seven SpaceClaim commands are static and created once,
 * each view hooks their Executing events, and button clicks are routed into those commands.
 * Controller events (stepped, changed, stopped, paused, recording and others) funnel into
 * UpdateFromSimulationController, which rebuilds slider range, values, texts and button states.
 * Slider moves made by the user are pushed back with JumpToFrame, while moves coming from the
 * controller are written with m_jumpFrame cleared so they do not loop back.
 * UnregisterPlaybackControllerView detaches the handlers this view added.
 */
#region Using Directives
using SpaceClaim.Api.V14;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using Xceed.Wpf;
using System.Windows.Forms;
using System.Reflection;

using Keys = System.Windows.Forms.Keys;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using TextBox = System.Windows.Controls.TextBox;
using Button = System.Windows.Controls.Button;
using SelsaTo.Wrappers.V1;
#endregion

namespace SelsaTo
{
  /// <summary>
  /// Interaction logic for PlaybackControllerView.xaml
  /// </summary>
  public partial class PlaybackControllerView : System.Windows.Controls.UserControl
  {
    /// <summary>
    /// Used both as the metadata default of SpeedFactorString and as the text restored when no
    /// controller is active.
    /// </summary>
    static readonly string s_DefaultSpeedString = "100%";

    /// <summary>
    /// Backs the current-position text; UpdateDisplayTime writes either an integer frame index or a
    /// formatted time into it.
    /// </summary>
    public static readonly DependencyProperty CurrentValueStringProperty =
      DependencyProperty.Register("CurrentValueString", typeof(string), typeof(PlaybackControllerView),
      new UIPropertyMetadata("00:00.000"));
    public string CurrentValueString
    {
      get { return (string)GetValue(CurrentValueStringProperty); }
      set { SetValue(CurrentValueStringProperty, value); }
    }

    /// <summary>
    /// Backs the end-position text; in frame mode it holds the slider Maximum, otherwise Maximum
    /// divided by m_frequency, formatted as time.
    /// </summary>
    public static readonly DependencyProperty EndValueStringProperty =
      DependencyProperty.Register("EndValueString", typeof(string), typeof(PlaybackControllerView),
      new UIPropertyMetadata("00:00.000"));
    public string EndValueString
    {
      get { return (string)GetValue(EndValueStringProperty); }
      set { SetValue(EndValueStringProperty, value); }
    }

    /// <summary>
    /// Every write to this property runs OnSpeedChanged, so code that only wants to show a value
    /// writes it through SetSpeedText, which suppresses that callback.
    /// </summary>
    public static readonly DependencyProperty SpeedFactorStringProperty =
      DependencyProperty.Register("SpeedFactorString", typeof(string), typeof(PlaybackControllerView),
      new FrameworkPropertyMetadata(s_DefaultSpeedString, OnSpeedChanged));
    public string SpeedFactorString
    {
      get { return (string)GetValue(SpeedFactorStringProperty); }
      set { SetValue(SpeedFactorStringProperty, value); }
    }

    /// <summary>
    /// While true, slider value changes are sent to the controller via JumpToFrame;
    /// UpdateSliderValue clears it only for the duration of its own write.
    /// </summary>
    bool m_jumpFrame = true;
    bool m_textBlockHandled = false;
    /// <summary>
    /// Set by SetSpeedText around its write so OnSpeedChanged returns at once instead of parsing
    /// and storing the text again.
    /// </summary>
    bool m_ignoreSpeedChange = false;
    /// <summary>
    /// True shows and accepts frame numbers; false shows and accepts m:ss.fff style times and also
    /// allows ':' and '.' as input characters.
    /// </summary>
    bool m_displayFrames = false;
    bool m_repeat = false;
    /// <summary>
    /// Maintained by the slider's MouseEnter/MouseLeave handlers; Parent_MouseWheel steps only
    /// while it is true.
    /// </summary>
    bool m_mouseOverPlaybackSlider = false;

    /// <summary>
    /// Null when no simulation is active; NewSimulationController is the place that swaps it and
    /// moves the event subscriptions along with it.
    /// </summary>
    SimulationController m_simulationController = null;
    /// <summary>
    /// Frames per second used to convert between slider units (frames) and seconds; for example 5 s
    /// at 30 Hz gives a slider Maximum of 150.
    /// </summary>
    double m_frequency;

    #region Constructor/Destructor
    /// <summary>
    /// These commands are shared by all instances of the view; each live instance adds its own
    /// Executing handlers to them.
    /// </summary>
    private static Command s_stepStartCommand = null;
    private static Command s_stepForwardCommand = null;
    private static Command s_playCommand = null;
    private static Command s_stepBackwardCommand = null;
    private static Command s_stepEndCommand = null;
    private static Command s_repeatCommand = null;
    private static Command s_resetCommand = null;

    public PlaybackControllerView()
    {
      // All seven commands are created together, so testing the first is enough to know whether
      // creation already happened.
      if (s_stepStartCommand == null)
      {
        s_stepStartCommand = Command.Create("SelsaTo.Playback.StepStart");
        s_stepForwardCommand = Command.Create("SelsaTo.Playback.StepForward");
        s_playCommand = Command.Create("SelsaTo.Playback.Play");
        s_stepBackwardCommand = Command.Create("SelsaTo.Playback.StepBackward");
        s_stepEndCommand = Command.Create("SelsaTo.Playback.StepEnd");
        s_repeatCommand = Command.Create("SelsaTo.Playback.Repeat");
        s_resetCommand = Command.Create("SelsaTo.Playback.Reset");
      }

      InitializeComponent();

      // Subscribing before the first NewSimulationController call means a controller that becomes
      // active later is still picked up.
      SimulationController.ActiveSimulationControllerChanged += SimulationController_NewSimulationController;
      NewSimulationController();

      // Needed because NewSimulationController only refreshes when the controller differs from the
      // field; with no active controller both are null, and this call fills in the defaults.
      UpdateFromSimulationController();

      // The handlers are per instance while the commands are static, so every constructed view
      // reacts to each command until it unregisters.
      s_stepStartCommand.Executing += stepStartCommand_Executing;
      s_stepForwardCommand.Executing += stepForwardCommand_Executing;
      s_playCommand.Executing += playCommand_Executing;
      s_stepBackwardCommand.Executing += stepBackwardCommand_Executing;
      s_stepEndCommand.Executing += stepEndCommand_Executing;
      s_repeatCommand.Executing += repeatCommand_Executing;
      s_resetCommand.Executing += resetCommand_Executing;

      // We need to set these shortcuts specifically because some plugins (e.g. Rigid_Body) define various subsets
      // of the space/mouse button combinations. The additional space/shift/ctrl combinations are added to help with this issue.
      s_stepEndCommand.Shortcuts = new List<Keys>()
      {
        Keys.LButton | Keys.RButton | Keys.Space | Keys.Shift | Keys.Control
      };
      // The shortcut lists are reassigned on every construction with the same contents; each Keys
      // value is a combination of flags, not a single key.
      s_stepStartCommand.Shortcuts = new List<Keys>()
      {
        Keys.MButton | Keys.Space | Keys.Shift | Keys.Control
      };
      s_playCommand.Shortcuts = new List<Keys>()
      {
        Keys.LButton | Keys.MButton | Keys.Back | Keys.Shift | Keys.Control
      };
      s_stepBackwardCommand.Shortcuts = new List<Keys>()
      {
        Keys.LButton | Keys.Space | Keys.Shift | Keys.Control,
        Keys.MButton | Keys.Back | Keys.ShiftKey | Keys.Space | Keys.F17 | Keys.Control
      };
      s_stepForwardCommand.Shortcuts = new List<Keys>()
      {
        Keys.RButton | Keys.Space | Keys.Shift | Keys.Control
      };

      // A press on the control or a release on the slider gives keyboard focus back to the host's
      // parent through ResetFocus(true).
      this.MouseDown += new System.Windows.Input.MouseButtonEventHandler(mouse_ButtonResetFocusEvent);
      playbackSlider.PreviewMouseUp += new System.Windows.Input.MouseButtonEventHandler(mouse_ButtonResetFocusEvent);
      playbackSlider.MouseEnter += new System.Windows.Input.MouseEventHandler(playbackSlider_MouseEnter);
      playbackSlider.MouseLeave += new System.Windows.Input.MouseEventHandler(playbackSlider_MouseLeave);
      // The commands are not run as write blocks; the handlers that change the document wrap those
      // changes in SpaceClaimUtils.ExecuteTask instead.
      s_stepStartCommand.IsWriteBlock = false;
      s_stepForwardCommand.IsWriteBlock = false;
      s_playCommand.IsWriteBlock = false;
      s_stepBackwardCommand.IsWriteBlock = false;
      s_stepEndCommand.IsWriteBlock = false;
      s_repeatCommand.IsWriteBlock = false;
      s_resetCommand.IsWriteBlock = false;

      // All buttons share one handler that dispatches on the sender, so the buttons and the
      // keyboard shortcuts end up in the same command handlers.
      stepStartButton.Click += new RoutedEventHandler(button_ClickEvent);
      stepForwardButton.Click += new RoutedEventHandler(button_ClickEvent);
      playButton.Click += new RoutedEventHandler(button_ClickEvent);
      stepBackwardButton.Click += new RoutedEventHandler(button_ClickEvent);
      stepEndButton.Click += new RoutedEventHandler(button_ClickEvent);
      repeatButton.Click += new RoutedEventHandler(button_ClickEvent);
      resetButton.Click += new RoutedEventHandler(button_ClickEvent);
      helpButton.Click += new RoutedEventHandler(button_ClickEvent);
      changeFrameButton.Click += new RoutedEventHandler(button_ClickEvent);

      // Keeps the frame/time toggle button placed against the end text box whenever that box
      // resizes.
      endTextBox.SizeChanged += new SizeChangedEventHandler(endTextBox_SizeChanged);
    }
    #endregion

    /// <summary>
    /// Grabs a resource from SelsaTo DLL
    /// </summary>
    /// <param name="imageName">i.e. Run_32x32.png</param>
    /// <param name="path">The image directory, defaults to playback, options include {playback, menu..}</param>
    /// <returns></returns>
    public static ImageSource GetResourceImage(string imageName, string path = "playback/")
    {
      // Builds a pack URI into this assembly's resources, e.g. "Play.png" with the default path
      // resolves to component/Resources/images/playback/Play.png; a new BitmapFrame is created on
      // every call.
      var resource = new Uri("pack://application:,,,/" + Assembly.GetExecutingAssembly().GetName().Name + ";component/Resources/images/" + path + imageName, UriKind.RelativeOrAbsolute);
      return BitmapFrame.Create(resource);
    }

    /// <summary>
    /// Each image property loads the image afresh on every get rather than caching it.
    /// </summary>
    public static ImageSource StepStartImage
    {
      get { return GetResourceImage("SkipStart.png", "playback/"); }
    }

    public static ImageSource StepBackwardImage
    {
      get { return GetResourceImage("StepBack.png", "playback/"); }
    }

    public static ImageSource PlayImage
    {
      get { return GetResourceImage("Play.png", "playback/"); }
    }

    public static ImageSource PauseImage
    {
      get { return GetResourceImage("Pause.png", "playback/"); }
    }

    public static ImageSource StepForwardImage
    {
      get { return GetResourceImage("StepForward.png", "playback/"); }
    }

    public static ImageSource StepEndImage
    {
      get { return GetResourceImage("SkipEnd.png", "playback/"); }
    }

    public static ImageSource PlayOnceImage
    {
      get { return GetResourceImage("PlayOnce.png", "playback/"); }
    }

    public static ImageSource RepeatImage
    {
      get { return GetResourceImage("Repeat.png", "playback/"); }
    }

    public static ImageSource ResetImage
    {
      get { return GetResourceImage("Reset.png", "playback/"); }
    }

    public static ImageSource HelpImage
    {
      get { return GetResourceImage("Help16x16.png", "common/"); }
    }

    public static ImageSource ChangeFrameImage
    {
      get { return GetResourceImage("changeFrameType.png", "playback/"); }
    }

    /// <summary>
    /// Only nulls the field; handlers already attached to the previous controller stay attached,
    /// and later refreshes take the no-controller branch.
    /// </summary>
    public void ClearController()
    {
      m_simulationController = null;
    }


    /// <summary>
    /// Unregisters this playbackView from active events.
    /// This should be called when this control is garbage collected.
    /// </summary>
    public void UnregisterPlaybackControllerView()
    {
      // Removing with a newly built delegate works because delegates compare equal by target and
      // method, matching the ones added in NewSimulationController.
      SimulationController.ActiveSimulationControllerChanged -= SimulationController_NewSimulationController;

      if (m_simulationController != null)
      {
        m_simulationController.HaveStepped -= new System.EventHandler(simulationController_HaveStepped);
        m_simulationController.Changed -= new System.EventHandler<ChangedEventArgs>(simulationController_NeedUpdate);
        m_simulationController.Recording -= new System.EventHandler(simulationController_Recording);
        m_simulationController.Stopped -= new System.EventHandler(simulationController_NeedUpdate);
        m_simulationController.FrequencyChanged -= new System.EventHandler(simulationController_NeedUpdate);
        m_simulationController.DurationChanged -= new System.EventHandler(simulationController_NeedUpdate);
        m_simulationController.Truncated -= new System.EventHandler(simulationController_NeedUpdate);
        m_simulationController.Paused -= new System.EventHandler(simulationController_NeedUpdate);
      }

      // The commands are static, so only this instance's handlers are removed; other views stay
      // subscribed.
      if (s_stepStartCommand != null)
      {
        s_stepStartCommand.Executing -= stepStartCommand_Executing;
        s_stepForwardCommand.Executing -= stepForwardCommand_Executing;
        s_playCommand.Executing -= playCommand_Executing;
        s_stepBackwardCommand.Executing -= stepBackwardCommand_Executing;
        s_stepEndCommand.Executing -= stepEndCommand_Executing;
        s_repeatCommand.Executing -= repeatCommand_Executing;
        s_resetCommand.Executing -= resetCommand_Executing;
      }

      this.MouseDown -= new System.Windows.Input.MouseButtonEventHandler(mouse_ButtonResetFocusEvent);
      playbackSlider.PreviewMouseUp -= new System.Windows.Input.MouseButtonEventHandler(mouse_ButtonResetFocusEvent);
      playbackSlider.MouseEnter -= new System.Windows.Input.MouseEventHandler(playbackSlider_MouseEnter);
      playbackSlider.MouseLeave -= new System.Windows.Input.MouseEventHandler(playbackSlider_MouseLeave);

      stepStartButton.Click -= new RoutedEventHandler(button_ClickEvent);
      stepForwardButton.Click -= new RoutedEventHandler(button_ClickEvent);
      playButton.Click -= new RoutedEventHandler(button_ClickEvent);
      stepBackwardButton.Click -= new RoutedEventHandler(button_ClickEvent);
      stepEndButton.Click -= new RoutedEventHandler(button_ClickEvent);
      repeatButton.Click -= new RoutedEventHandler(button_ClickEvent);
      resetButton.Click -= new RoutedEventHandler(button_ClickEvent);
      helpButton.Click -= new RoutedEventHandler(button_ClickEvent);
    }

    public void RegisterMouseWheel()
    {
      // Hooks the WinForms parent of the host rather than the WPF slider; PlaybackControlHost and
      // its Parent must be non-null when this is called.
      SelsaToPlugin.PlaybackControlHost.Parent.MouseWheel += new System.Windows.Forms.MouseEventHandler(Parent_MouseWheel);
    }

    private void NewSimulationController()
    {
      // Picks up whichever controller is active now, which may be null.
      SimulationController newController = SimulationController.ActiveSimulationOrNull;

      // Nothing is done when the controller is unchanged, so repeated change notifications do not
      // stack duplicate subscriptions.
      if (m_simulationController != newController)
      {
        // Detach from the old controller first so it can no longer drive this view after the
        // switch.
        if (m_simulationController != null)
        {
          m_simulationController.HaveStepped -= new System.EventHandler(simulationController_HaveStepped);
          m_simulationController.Changed -= new System.EventHandler<ChangedEventArgs>(simulationController_NeedUpdate);
          m_simulationController.Recording -= new System.EventHandler(simulationController_Recording);
          m_simulationController.Stopped -= new System.EventHandler(simulationController_NeedUpdate);
          m_simulationController.FrequencyChanged -= new System.EventHandler(simulationController_NeedUpdate);
          m_simulationController.DurationChanged -= new System.EventHandler(simulationController_NeedUpdate);
          m_simulationController.Truncated -= new System.EventHandler(simulationController_NeedUpdate);
          m_simulationController.Paused -= new System.EventHandler(simulationController_NeedUpdate);
        }

        m_simulationController = newController;

        if (m_simulationController != null)
        {
          m_simulationController.HaveStepped += new System.EventHandler(simulationController_HaveStepped);
          m_simulationController.Changed += new System.EventHandler<ChangedEventArgs>(simulationController_NeedUpdate);
          m_simulationController.Recording += new System.EventHandler(simulationController_Recording);
          m_simulationController.Stopped += new System.EventHandler(simulationController_NeedUpdate);
          m_simulationController.FrequencyChanged += new System.EventHandler(simulationController_NeedUpdate);
          m_simulationController.DurationChanged += new System.EventHandler(simulationController_NeedUpdate);
          m_simulationController.Truncated += new System.EventHandler(simulationController_NeedUpdate);
          m_simulationController.Paused += new System.EventHandler(simulationController_NeedUpdate);
        }

        // Refreshes slider range, texts and buttons for the new controller, or resets them to
        // defaults when it is null.
        UpdateFromSimulationController();
      }
    }

    /// <summary>
    /// Runs whenever SpeedFactorString changes; parses it as a percentage in the document's units,
    /// stores the factor in the document, then rewrites the text from the stored value.
    /// </summary>
    private static void OnSpeedChanged(System.Windows.DependencyObject source, System.Windows.DependencyPropertyChangedEventArgs e)
    {
      PlaybackControllerView view = source as PlaybackControllerView;
      // Writes made by SetSpeedText set this flag, which stops the callback from re-parsing its
      // own formatted output.
      if (view.m_ignoreSpeedChange) return;

      if (view.m_simulationController != null)
      {
        DynamicsObjects dyno = StructureUtils.LoadDynamicsObjects(view.m_simulationController.Document);
        PercentMeasurementUnit parser = new PercentMeasurementUnit(view.m_simulationController.Document.Units, false);
        double val;
        bool success = parser.TryParse(view.SpeedFactorString, out val);
        if (success)
        {
          SpaceClaimUtils.ExecuteTask(Properties.Resources.ChangeSpeedFactor, () =>
          {
            dyno.SimWrapper.SpeedFactor = val;
          });

          // The factor must be at least one frame per journal period; for a JournalFrequency of 50
          // the minimum is 0.02 and the warning reports 2.
          double minSpeedFactor = 1 / dyno.SimWrapper.JournalFrequency;
          if (dyno.SimWrapper.SpeedFactor < minSpeedFactor)
          {
            Logger.WarnUser(view.m_simulationController.Document,
              Properties.Resources.TooSlowPlaybackWarning,
              Math.Round(minSpeedFactor * 100, 2));
          }
        }
        // Runs whether or not parsing succeeded, so invalid text is replaced by the stored factor
        // and valid text is normalized to the unit's format.
        view.SetSpeedText(dyno.SimWrapper.SpeedFactor);
      }
    }

    /// <summary>
    /// Formats a factor as percent text without triggering OnSpeedChanged; needs a non-null
    /// controller for the document units.
    /// </summary>
    public void SetSpeedText(double d)
    {
      PercentMeasurementUnit traits = new PercentMeasurementUnit(m_simulationController.Document.Units, false);
      string s = traits.Format(d);
      m_ignoreSpeedChange = true;
      SpeedFactorString = s;
      m_ignoreSpeedChange = false;
    }

    /// <summary>
    /// With no controller the slider range comes from the application defaults and everything is
    /// zeroed; with one it comes from Duration times ActualFrequency, e.g. 5 s at 30 Hz gives
    /// Maximum 150.
    /// </summary>
    private void UpdateFromSimulationController()
    {
      if (m_simulationController == null)
      {
        m_frequency = ApplicationValues.DefaultFrequency;
        playbackSlider.Maximum = ApplicationValues.DefaultDuration * m_frequency;
        m_repeat = false;

        SpeedFactorString = s_DefaultSpeedString;
        UpdateSliderBufferedValue(true);
        UpdateSliderValue(false, true);
      }
      else
      {
        DynamicsObjects dyno = StructureUtils.LoadDynamicsObjects(m_simulationController.Document);
        SimulationWrapper wrapper = dyno.SimWrapper;
        m_frequency = m_simulationController.ActualFrequency;
        playbackSlider.Maximum = wrapper.Duration * m_frequency;
        m_repeat = m_simulationController.Repeat;
        // Without an active simulation there are no computed frames, so the buffered and current
        // positions are reset to 0.
        bool reset = !m_simulationController.SimulationData.HasActiveSimulation;

        SetSpeedText(dyno.SimWrapper.SpeedFactor);
        // The jumpFrame argument is false here and below, so these slider writes update only the
        // display and are not sent back through JumpToFrame.
        UpdateSliderValue(false, true);
        UpdateSliderBufferedValue(reset);
        UpdateSliderValue(false, reset);
      }
      // These run after the slider is settled, since the texts and the enabled states read its
      // Value, Maximum and BufferedValue.
      UpdateDisplayTime();
      UpdateDisabledButtons();
      UpdateRepeatButton();
    }

    /// <summary>
    /// BufferedValue marks how far playback may go; IsAtEndOfPlayBack and the step-end command use
    /// it instead of Maximum.
    /// </summary>
    private void UpdateSliderBufferedValue(bool reset = false)
    {
      if (reset)
      {
        playbackSlider.BufferedValue = 0;
      }
      else
      {
        // Reads the controller's EndFrame, so this branch needs a non-null controller.
        playbackSlider.BufferedValue = m_simulationController.EndFrame;
      }
    }

    /// <summary>
    /// The slider's value-changed handler runs during the assignment, so m_jumpFrame must be set
    /// before the write and restored to true after it.
    /// </summary>
    private void UpdateSliderValue(bool jumpFrame = true, bool reset = false)
    {
      m_jumpFrame = jumpFrame;
      if (reset)
      {
        playbackSlider.Value = 0;
      }
      else
      {
        // Uses the controller's CurrentFrame; only valid when a controller is present, which is
        // why the no-controller path passes reset = true.
        playbackSlider.Value = m_simulationController.CurrentFrame;
      }
      m_jumpFrame = true;
    }

    private void UpdateDisplayTime()
    {
      // In frame mode the values are truncated to int; in time mode they are divided by
      // m_frequency, e.g. Value 45 at 30 Hz becomes 1.5 s.
      if (m_displayFrames)
      {
        EndValueString = ((int)playbackSlider.Maximum).ToString();
        CurrentValueString = ((int)playbackSlider.Value).ToString();
      }
      else
      {
        EndValueString = ConversionUtils.FormatTime(playbackSlider.Maximum / m_frequency);
        CurrentValueString = ConversionUtils.FormatTime(playbackSlider.Value / m_frequency);
      }
    }

    public void ToggleFrames()
    {
      // Unlike ToggleDisplayFrames, this flips the mode without moving focus off the time boxes.
      m_displayFrames = !m_displayFrames;
      UpdateDisplayTime();
    }

    /// <summary>
    /// Disables every control first, then enables by state: a controller enables the end box,
    /// repeat and speed; an active simulation enables playback; position and running state narrow
    /// it further.
    /// </summary>
    private void UpdateDisabledButtons()
    {
      playbackSlider.IsEnabled = false;
      currentTextBox.IsEnabled = false;
      endTextBox.IsEnabled = false;
      stepStartButton.IsEnabled = false;
      stepBackwardButton.IsEnabled = false;
      playButton.IsEnabled = false;
      playButtonImage.Source = PlayImage;
      stepForwardButton.IsEnabled = false;
      stepEndButton.IsEnabled = false;
      repeatButton.IsEnabled = false;
      resetButton.IsEnabled = false;
      this.SpeedTextBox.IsEnabled = false;
      this.SpeedTextBox.IsEnabled = false;

      if (m_simulationController != null)
      {
        endTextBox.IsEnabled = true;
        repeatButton.IsEnabled = true;
        this.SpeedTextBox.IsEnabled = true;

        this.SpeedTextBlock.IsEnabled = true;

        if (m_simulationController.SimulationData.HasActiveSimulation)
        {
          currentTextBox.IsEnabled = true;
          playbackSlider.IsEnabled = true;
          stepStartButton.IsEnabled = true;
          stepBackwardButton.IsEnabled = true;
          playButton.IsEnabled = true;
          stepForwardButton.IsEnabled = true;
          stepEndButton.IsEnabled = true;
          resetButton.IsEnabled = true;

          // At the first frame there is nothing to step back to; at the buffered end there is
          // nothing to step forward to.
          if (IsAtBeginningOfPlayBack())
          {
            stepStartButton.IsEnabled = false;
            stepBackwardButton.IsEnabled = false;
          }
          if (IsAtEndOfPlayBack())
          {
            stepForwardButton.IsEnabled = false;
            stepEndButton.IsEnabled = false;
          }

          // While running the play button shows the pause image and the duration cannot be edited.
          if (m_simulationController.IsRunning)
          {
            playButtonImage.Source = PauseImage;
            endTextBox.IsEnabled = false;
          }
        }
      }
    }

    /// <summary>
    /// Button state right after Play succeeds: stepping and reset are off and the play button acts
    /// as pause.
    /// </summary>
    private void UpdatePlaybackButtons()
    {
      playbackSlider.IsEnabled = true;
      currentTextBox.IsEnabled = true;
      endTextBox.IsEnabled = false;
      stepStartButton.IsEnabled = true;
      stepBackwardButton.IsEnabled = false;
      playButton.IsEnabled = true;
      playButtonImage.Source = PauseImage;
      stepForwardButton.IsEnabled = false;
      stepEndButton.IsEnabled = true;
      repeatButton.IsEnabled = true;
      resetButton.IsEnabled = false;
    }

    /// <summary>
    /// State while recording: the slider and all stepping are disabled and only the current text
    /// and repeat stay usable.
    /// </summary>
    private void UpdateRecordingButtons()
    {
      playbackSlider.IsEnabled = false;
      currentTextBox.IsEnabled = true;
      endTextBox.IsEnabled = false;
      stepStartButton.IsEnabled = false;
      stepBackwardButton.IsEnabled = false;
      playButton.IsEnabled = false;
      playButtonImage.Source = PlayImage;
      stepForwardButton.IsEnabled = false;
      stepEndButton.IsEnabled = false;
      repeatButton.IsEnabled = true;
      resetButton.IsEnabled = false;
    }

    private void UpdateRepeatButton()
    {
      if (m_repeat)
        repeatButtonImage.Source = RepeatImage;
      else
        repeatButtonImage.Source = PlayOnceImage;
    }

    /// <summary>
    /// logical switch of the toggle frames button control  
    /// </summary>
    private void ToggleDisplayFrames()
    {
      // A focused time box is moved off first so its lost-focus handling parses the typed text
      // under the current mode before m_displayFrames flips.
      TextBox[] boxes = { currentTextBox, endTextBox };
      foreach (TextBox textbox in boxes)
      {
        if (textbox.IsFocused)
          textbox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
      }
      m_displayFrames = !m_displayFrames;
      UpdateDisplayTime();
      ResetFocus(false);
    }

    private bool HasPlayBackModeBorder()
    {
      return playbackModeGrid.Visibility == Visibility.Visible;
    }

    /// <summary>
    /// The early return avoids creating a new brush when the border is already shown.
    /// </summary>
    private void ShowPlayBackModeBorder()
    {
      if (HasPlayBackModeBorder())
      {
        return;
      }
      this.BorderBrush = new SolidColorBrush(Color.FromRgb(227, 110, 37));
      playbackModeGrid.Visibility = Visibility.Visible;
    }
    /// <summary>
    /// border resize function for toggle button  
    /// </summary>
    private void endTextBox_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      // Places the toggle button just left of the end box by setting its right margin to the box's
      // right margin plus its width.
      changeFrameButton.Margin = new Thickness(0, 52, endTextBox.Margin.Right + endTextBox.ActualWidth, 0);
    }

    private void HidePlayBackModeBorder()
    {
      if (!HasPlayBackModeBorder())
      {
        return;
      }
      this.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
      playbackModeGrid.Visibility = Visibility.Hidden;
    }

    /// <summary>
    /// Frame mode accepts digits only; time mode also accepts ':' and '.'.
    /// </summary>
    private bool IsValidTimeInputChar(char c)
    {
      if (Char.IsDigit(c)) return true;
      if (!m_displayFrames) { if (c == ':' || c == '.') return true; }
      return false;
    }

    /// <summary>
    /// Parses a typed frame number or time and either moves the slider (current box) or changes the
    /// simulation Duration (end box).
    /// </summary>
    private void SetSimulationTime(string text, bool endTime)
    {
      if (m_simulationController != null)
      {
        SimulationWrapper wrapper = StructureUtils.LoadSimulationWrapper(m_simulationController.Document);
        string str = text;
        // Starts at the current Duration, so a frame-mode entry that fails to parse leaves time at
        // Duration with success still true.
        double time = wrapper.Duration;
        int value = 0;
        bool success = true;

        if (m_displayFrames)
        {
          if (int.TryParse(str, out value))
          {
            time = value / m_frequency;
          }
        }
        else
        {
          int m = 0, s = 0, ms = 0;
          // Time mode accepts "s", "s.f", "m:s" or "m:s.f"; "45" gives 45 s, while more than one
          // ':' or '.' marks the text invalid.
          string[] ss = str.Split(new[] { ':' });
          if (ss.Length > 2) success = false;
          string restString = ss.Length == 1 ? ss[0] : ss[1];
          if (ss.Length > 1 && !int.TryParse(ss[0], out m)) success = false;

          string[] sss = restString.Split(new[] { '.' });
          if (sss.Length > 2) success = false;
          if (!int.TryParse(sss[0], out s)) success = false;
          if (sss.Length > 1 && !int.TryParse(sss[1], out ms)) success = false;

          // The part after the dot is read as a decimal fraction of a second, so "1:02.5" gives 60
          // + 2 + 5 / 10 = 62.5 s.
          if (success) time = (m * 60) + s + (sss.Length > 1 ? ms / Math.Pow(10, sss[1].Length) : 0);
        }
        if (success == true)
        {
          if (!endTime)
          {
            // Converts seconds to the nearest frame, e.g. 1.5 s at 30 Hz gives 45; the slider
            // change then moves the controller through the value-changed handler.
            playbackSlider.Value = Math.Round(time * m_frequency);
          }
          else
          {
            // The duration is changed only when it actually differs and is not zero; the binding
            // source is pushed inside the same task.
            if (time != wrapper.Duration && !SpaceClaim.Api.V14.Geometry.Accuracy.LengthIsZero(time))
              SpaceClaimUtils.ExecuteTask(Properties.Resources.ChangeDuration, () =>
              {
                wrapper.Duration = time;
                System.Windows.Data.BindingExpression be = endTextBox.GetBindingExpression(System.Windows.Controls.TextBox.TextProperty);
                be.UpdateSource();
              });
          }
        }
      }
    }

    /// <summary>
    /// Moves the slider by one frame, or 5% of Maximum with Ctrl, or 1% with either the wheel or
    /// Shift but not both; e.g. Maximum 200: Ctrl gives 10 frames, wheel gives 2, wheel plus Shift
    /// gives 1.
    /// </summary>
    private void Step(int sign, bool wheel = false)
    {
      // Only the sign of the input is used, so a wheel delta of any size steps in the same units
      // as a key press.
      double delta = Math.Sign(sign);

      // shift acceleration
      bool ctrlDown = System.Windows.Input.Keyboard.IsKeyDown(Key.LeftCtrl) || System.Windows.Input.Keyboard.IsKeyDown(Key.RightCtrl);
      bool shiftDown = System.Windows.Input.Keyboard.IsKeyDown(Key.LeftShift) || System.Windows.Input.Keyboard.IsKeyDown(Key.RightShift);

      // Shift only works with space. <> + shift can conflict with native behavior to flip views.
      bool adjusting = System.Windows.Input.Keyboard.IsKeyDown(Key.OemPeriod) || System.Windows.Input.Keyboard.IsKeyDown(Key.OemComma);

      // Holding ',' or '.' cancels the Ctrl and Shift modifiers.
      ctrlDown = ctrlDown && !adjusting;
      shiftDown = shiftDown && !adjusting;

      if (ctrlDown)
      {
        delta *= playbackSlider.Maximum * 0.05;
      }
      else if (wheel && !shiftDown || !wheel && shiftDown)
      {
        delta *= playbackSlider.Maximum * 0.01;
      }
      playbackSlider.Value += delta;
    }

    #region Controller specific methods
    public bool IsAtBeginningOfPlayBack()
    {
      // The start is the slider Minimum, while the end below is BufferedValue, the last frame
      // currently available rather than the slider Maximum.
      return playbackSlider.Value == playbackSlider.Minimum;
    }

    public bool IsAtEndOfPlayBack()
    {
      return playbackSlider.Value == playbackSlider.BufferedValue;
    }
    #endregion

    /// <summary>
    /// Moves keyboard focus to the host's parent; unless forced, this happens only when the host
    /// currently holds focus.
    /// </summary>
    public void ResetFocus(bool forced = false)
    {
      if (SelsaToPlugin.PlaybackControlHost != null && SelsaToPlugin.PlaybackControlHost.Parent != null)
      {
        //This hack will check if you still have the field focused before it resets the focus.
        if (SelsaToPlugin.PlaybackControlHost.Focused || forced)
        {
          SelsaToPlugin.PlaybackControlHost.Parent.Focus();
        }
      }
    }

    #region Event handlers
    private void button_ClickEvent(object sender, RoutedEventArgs e)
    {
      // The button sender decides which command runs; the help and frame-toggle buttons act
      // directly instead of through a command.
      Button button = sender as Button;

      if (button == stepStartButton)
        s_stepStartCommand.Execute();
      else if (button == stepForwardButton)
        s_stepForwardCommand.Execute();
      else if (button == playButton)
        s_playCommand.Execute();
      else if (button == stepBackwardButton)
        s_stepBackwardCommand.Execute();
      else if (button == stepEndButton)
        s_stepEndCommand.Execute();
      else if (button == repeatButton)
        s_repeatCommand.Execute();
      else if (button == resetButton)
        s_resetCommand.Execute();
      else if (button == helpButton)
        HelpUtils.ShowHelpFile("Playback", "ReadOnlyMode");
      else if (button == changeFrameButton)
      {
        ToggleFrames();
      }
    }

    private void mouse_ButtonResetFocusEvent(object sender, MouseButtonEventArgs e)
    {
      ResetFocus(true);
    }

    /// <summary>
    /// Reacts to a slider value change: when allowed, sends the frame to the controller, then
    /// refreshes the time text, the button states and the playback-mode border.
    /// </summary>
    private void playBackSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
    {
      if (m_simulationController != null)
      {
        // Jumps only in playback mode and only when the change did not come from UpdateSliderValue
        // with jumpFrame false; the cast to uint drops any fraction.
        if (m_jumpFrame && m_simulationController.PlaybackMode)
        {
          m_simulationController.JumpToFrame((uint)playbackSlider.Value, false, true);
          ResetFocus(false);
        }
        UpdateDisplayTime();

        // While running, the orange border shows during playback and hides during recording; when
        // stopped it shows everywhere except at the first frame.
        if (m_simulationController.IsRunning)
        {
          if (m_simulationController.IsRunningRecording)
            HidePlayBackModeBorder();
          else
            ShowPlayBackModeBorder();
        }
        else
        {
          UpdateDisabledButtons();

          if (IsAtBeginningOfPlayBack())
            HidePlayBackModeBorder();
          else
            ShowPlayBackModeBorder();
        }
      }
      else
      {
        HidePlayBackModeBorder();
      }
    }

    /// <summary>
    /// While running the value goes to the live controller Speed; otherwise it is stored in the
    /// document inside an undoable task.
    /// </summary>
    private void SetSpeedFromText(string text)
    {
      if (m_simulationController == null) return;

      DynamicsObjects dyno = StructureUtils.LoadDynamicsObjects(m_simulationController.Document);
      PercentMeasurementUnit parser = new PercentMeasurementUnit(m_simulationController.Document.Units, false);
      double val;
      bool success = parser.TryParse(text, out val);
      if (success)
      {
        if (m_simulationController.IsRunning)
        {
          m_simulationController.Speed = val;
        }
        else
        {
          SpaceClaimUtils.ExecuteTask(Properties.Resources.ChangeSpeedFactor, () =>
          {
            dyno.SimWrapper.SpeedFactor = val;
          });
        }
        // Either way the box is rewritten with formatted text; a failed parse restores the stored
        // factor instead.
        SetSpeedText(val);
        return;
      }
      SetSpeedText(dyno.SimWrapper.SpeedFactor);
    }

    private void TextBox_LostFocus(object sender, RoutedEventArgs e)
    {
      // Leaving a time box commits its text, treating it as a duration edit only for the end box.
      SetSimulationTime((sender as TextBox).Text, (sender as TextBox) == endTextBox);
    }

    private void SpeedTextBox_KeyDown(object sender, KeyEventArgs e)
    {
      if (m_simulationController == null) return;

      TextBox textBox = sender as TextBox;
      // Escape discards the typed text by showing the stored factor again and gives focus back to
      // the host's parent.
      if (e.Key == Key.Escape)
      {
        DynamicsObjects dyno = StructureUtils.LoadDynamicsObjects(m_simulationController.Document);
        SetSpeedText(dyno.SimWrapper.SpeedFactor);
        textBox.Text = SpeedFactorString;
        ResetFocus(false);
        return;
      }
      if (e.Key == Key.Return)
      {
        SetSpeedFromText(textBox.Text);
        ResetFocus(false);
      }
    }

    private void TextBox_KeyDown(object sender, KeyEventArgs e)
    {
      TextBox textBox = (sender as TextBox);
      if (e.Key == Key.Escape) StructureUtils.LoadSimulationWrapper(m_simulationController.Document);
      // Return commits the typed value the same way losing focus does.
      if (e.Key == Key.Return) SetSimulationTime(textBox.Text, textBox == endTextBox);
    }

    /// <summary>
    /// Rejects a whole text input if any of its characters is invalid for the current mode, e.g.
    /// "1a" is blocked entirely.
    /// </summary>
    private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
    {
      bool handled = true;
      for (int i = 0; i < e.Text.Length; ++i)
      {
        if (!IsValidTimeInputChar(e.Text[i])) handled = false;
      }
      // The local flag is true when every character is valid, so it is inverted here: valid input
      // passes and invalid input is marked handled.
      e.Handled = !handled;
      base.OnPreviewTextInput(e);
    }

    private void TextBox_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      TextBox textBox = (sender as TextBox);
      // Replaces automatic sizing with the measured width, and only in time mode.
      if (textBox.IsVisible && !m_displayFrames)
        textBox.Width = textBox.ActualWidth;
    }

    #region Commands
    private void stepStartCommand_Executing(object sender, CommandExecutingEventArgs e)
    {
      // Writing the slider value triggers the value-changed handler, which performs the actual
      // jump; the step-end command below works the same way.
      playbackSlider.Value = playbackSlider.Minimum;
      ResetFocus(false);
    }

    private void stepBackwardCommand_Executing(object sender, CommandExecutingEventArgs e)
    {
      Step(-1);
      ResetFocus(false);
    }

    private void playCommand_Executing(object sender, CommandExecutingEventArgs e)
    {
      if (m_simulationController != null)
      {
        if (!m_simulationController.IsRunning)
        {
          // Playing from the buffered end first jumps back to StartFrame so playback restarts from
          // the beginning.
          if (IsAtEndOfPlayBack())
            m_simulationController.JumpToFrame(m_simulationController.StartFrame, false, true);

          // The button state switches only if Play reports success.
          if (m_simulationController.Play(false))
          {
            UpdatePlaybackButtons();
          }
        }
        else
        {
          m_simulationController.Pause();
          UpdateDisabledButtons();
        }
      }
      ResetFocus(false);
    }

    private void stepForwardCommand_Executing(object sender, CommandExecutingEventArgs e)
    {
      Step(1);
      ResetFocus(false);
    }

    private void stepEndCommand_Executing(object sender, CommandExecutingEventArgs e)
    {
      playbackSlider.Value = playbackSlider.BufferedValue;
      ResetFocus(false);
    }

    private void repeatCommand_Executing(object sender, CommandExecutingEventArgs e)
    {
      // The local flag toggles even with no controller, so the repeat image still changes.
      m_repeat = !m_repeat;
      if (m_simulationController != null)
      {
        m_simulationController.Repeat = m_repeat;
      }
      UpdateRepeatButton();
      ResetFocus(false);
    }

    private void resetCommand_Executing(object sender, CommandExecutingEventArgs e)
    {
      if (m_simulationController != null)
      {
        // Resetting reloads the dynamics objects and hands them to SceneChanged inside a named
        // task.
        SpaceClaimUtils.ExecuteTask(Properties.Resources.ResetSimulationText, () =>
        {
          DynamicsObjects dObjects = StructureUtils.LoadDynamicsObjects(m_simulationController.Document);
          m_simulationController.SceneChanged(dObjects, false, false);
        });
      }
      ResetFocus(false);
    }
    #endregion

    private void Parent_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
    {
      // Wheel steps count only while the pointer is over the slider, and use the wheel
      // acceleration rules in Step.
      if (m_mouseOverPlaybackSlider)
      {
        Step(e.Delta, true);
      }
    }

    private void playbackSlider_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
    {
      m_mouseOverPlaybackSlider = true;
    }

    private void playbackSlider_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
    {
      m_mouseOverPlaybackSlider = false;
    }
    #endregion

    #region SimulationController Events
    private void SimulationController_NewSimulationController(object sender, System.EventArgs e)
    {
      NewSimulationController();
    }

    private void simulationController_HaveStepped(object sender, EventArgs e)
    {
      // Moves the end marker and the current position to the controller's values without sending a
      // jump back.
      UpdateSliderBufferedValue(false);
      UpdateSliderValue(false);
    }

    /// <summary>
    /// Shared by the Changed, Stopped, FrequencyChanged, DurationChanged, Truncated and Paused
    /// events; each does a full refresh.
    /// </summary>
    private void simulationController_NeedUpdate(object sender, EventArgs e)
    {
      UpdateFromSimulationController();
    }

    private void simulationController_Recording(object sender, EventArgs e)
    {
      UpdateFromSimulationController();
      // Must come after the full refresh, because UpdateFromSimulationController sets button
      // states that this call then overrides.
      UpdateRecordingButtons();
    }
    #endregion
  }
}

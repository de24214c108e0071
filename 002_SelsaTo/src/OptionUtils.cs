/*
 * Binds command-based option controls to setting values through event handlers and per-type
 * singleton controls. The Get...EventHandler methods return closures that parse typed text in the
 * active document's units, pass accepted values to a setter, and always write the getter's value
 * back into the box, so the text shows what was stored. DynamicsControl keeps one lazily created
 * instance per subclass, creates its named command on Initialize, and reapplies label and hint on
 * a culture change. DynamicsTextBox adds a stored numeric value, which it formats through a
 * presentation and parses within an interval, both chosen by the subclass.
 */
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Commands;
using SpaceClaim.Api.V14.Extensibility;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;
using SpaceClaim.Api.V14.Scripting;
using System;

namespace SelsaTo
{
    public static class OptionUtils
    {
        public static EventHandler<CommandTextChangedEventArgs> GetDoubleTextChangedEventHandler<T> ( Func<double> getProperty, Action<double> setProperty ) where T : DynamicsTextBox<T>, new()
        {
            return ( sender, e ) =>
            {
                // The text box is fetched through the singleton when the event fires, not when the
                // handler is built.
                double_TextChanged ( () => DynamicsControl<T>.Instance, e.NewValue, getProperty, setProperty );
            };
        }

        public static void double_TextChanged<T> ( Func<T> getTextBox, string value, Func<double> getProperty, Action<double> setProperty ) where T : DynamicsTextBox<T>, new()
        {
            Units units = Window.ActiveWindow.Document.Units;
            double val = 0;
            T control = getTextBox ();

            // A failed parse, including a value outside the box's interval, leaves the property
            // unchanged.
            if ( control.TryParse ( value, units, out val ) )
            {
                setProperty ( val );
            }

            // Runs on success and failure alike. Rejected text is replaced by the current property
            // value, and accepted text is reformatted from the stored value.
            control.SetText ( getProperty (), units );
        }

        public static EventHandler<CommandTextChangedEventArgs> GetDoubleRangeTextChangedEventHandler<T,U> ( Func<double> getMinProperty, Func<double> getMaxProperty, Action<double> setMinProperty, Action<double> setMaxProperty, bool isMin ) where T : DynamicsTextBox<T>, new() where U : DynamicsTextBox<U>, new()
        {
            return ( sender, e ) =>
            {
                doubleRange_TextChanged <T,U> ( e.NewValue, getMinProperty, getMaxProperty, setMinProperty, setMaxProperty, isMin );
            };
        }

        private static void doubleRange_TextChanged<T, U> ( string value, Func<double> getMinProperty, Func<double> getMaxProperty, Action<double> setMinProperty, Action<double> setMaxProperty, bool isMin ) where T : DynamicsTextBox<T>, new() where U : DynamicsTextBox<U>, new()
        {
            Units units = Window.ActiveWindow.Document.Units;
            double val = 0;
            T minControl = DynamicsControl<T>.Instance;
            U maxControl = DynamicsControl<U>.Instance;

            // isMin tells which box raised the event. Each box parses with its own presentation
            // and interval.
            if ( isMin )
            {
                if ( minControl.TryParse ( value, units, out val ) )
                {
                    // Raising the max first keeps min at or below max. For example, with min 2 and
                    // max 5, typing 7 as min sets max to 7 and then min to 7.
                    if ( val > getMaxProperty () )
                    {
                        setMaxProperty ( val );
                    }
                    setMinProperty ( val );
                }
            }
            else
            {
                if ( maxControl.TryParse ( value, units, out val ) )
                {
                    // Mirror case: with min 2, typing 1 as max lowers min to 1 before max becomes
                    // 1.
                    if ( val < getMinProperty () )
                    {
                        setMinProperty ( val );
                    }
                    setMaxProperty ( val );
                }
            }

            // Both boxes are refreshed, because either property may have changed.
            minControl.SetText ( getMinProperty (), units );
            maxControl.SetText ( getMaxProperty (), units );
        }

        public static EventHandler<CommandExecutingEventArgs> GetBoolExecutingEventHandler ( Command command, Action<bool> setProperty )
        {
            return ( sender, e ) =>
            {
                bool_Executing ( command, setProperty );
            };
        }

        private static void bool_Executing ( Command command, Action<bool> setProperty )
        {
            // The check state is flipped here first, so the setter receives the new state.
            command.IsChecked = !command.IsChecked;
            setProperty ( command.IsChecked );
        }

        public abstract class DynamicsControl<T> where T :  DynamicsControl<T>, new()
        {
            /// <summary>
            /// C# keeps one static field per closed generic type, so each subclass T has its own
            /// instance.
            /// </summary>
            private static T instance;
            private string m_commandName;
            private Func<string> m_labelFunc;
            private Func<string> m_hintFunc;

            public static T Instance
            {
                get
                {
                    // Created on first access with new T(), which runs the subclass's
                    // parameterless constructor.
                    if ( instance == null )
                        instance = new T ();

                    return instance;
                }
            }

            public DynamicsControl ( string commandName )
                : this ( commandName, null, null )
            { }

            public DynamicsControl ( string commandName, Func<string> label, Func<string> hint )
            {
                this.m_commandName = commandName;
                this.m_labelFunc = label;
                this.m_hintFunc = hint;
            }

            public void Initialize ()
            {
                // Guarded by the registered command, so repeated calls neither create a second
                // command nor add duplicate event subscriptions.
                if ( this.Command == null )
                {
                    Command command = Command.Create ( this.m_commandName );
                    // Label and hint are applied before OnInitialized, so a subclass can replace
                    // them there.
                    UpdateLanguage ();
                    this.OnInitialized ( command );
                    command.Updating += this.OnUpdating;
                    Options.CultureChanged += OnCultureChanged;
                }
            }

            protected abstract void OnInitialized ( Command command );

            protected virtual void OnUpdating ( object sender, EventArgs e )
            { }

            private void UpdateLanguage ()
            {
                if ( this.Command != null )
                {
                    if ( m_labelFunc != null )
                        this.Command.Text = m_labelFunc ();
                    if ( m_hintFunc != null )
                        this.Command.Hint = m_hintFunc ();
                }
            }

            private void OnCultureChanged ( object sender, EventArgs e )
            {
                this.UpdateLanguage ();
            }

            public Command Command
            {
                // Looked up by name on every access. It is null until Initialize has created the
                // command, which is what Initialize's guard relies on.
                get { return Command.GetCommand ( this.m_commandName ); }
            }
        }

        public interface IDynamicsTextBox
        {
            void UpdateText ( Units units );
            Command Command { get; }
        }

        public abstract class DynamicsTextBox<T> : DynamicsControl<T>, IDynamicsTextBox where T : DynamicsTextBox<T>, new()
        {
            /// <summary>
            /// The value last passed to SetText. It is stored without units and formatted in
            /// whatever units the next call supplies.
            /// </summary>
            public double CurrentValue;
            private double m_initValue;

            public DynamicsTextBox ( string commandName, double initValue )
                : base ( commandName )
            {
                this.m_initValue = initValue;
            }

            protected override void OnInitialized ( Command command )
            {
                Window window = Window.ActiveWindow;
                // Without an active window no units are known, so the text stays unset and
                // CurrentValue stays 0 until SetText is called.
                if ( window != null )
                {
                    Units units = window.Document.Units;
                    this.SetText ( this.m_initValue, units);
                }
            }

            public abstract INumericPresentation NumericPresentation ( Units units );

            public void SetText ( double value, Units units )
            {
                this.CurrentValue = value;
                this.UpdateText ( units );
            }

            /// <summary>
            /// Reformats CurrentValue in the given units, so a change of units needs only this
            /// call, not a new value.
            /// </summary>
            public void UpdateText ( Units units )
            {
                INumericPresentation np = NumericPresentation(units);
                Command.Text = UnitHelper.SafeFormat ( np, this.CurrentValue );
            }

            public bool TryParse ( string input, Units units, out double val )
            {
                // GetInterval supplies the bounds passed along with the parse, so out-of-range
                // input makes this return false.
                return UnitHelper.TryParse ( input, NumericPresentation(units), out val, this.GetInterval () );
            }

            protected abstract PhysicsUtils.Interval GetInterval ();
        }
    }
}

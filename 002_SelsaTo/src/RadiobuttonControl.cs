/*
 * A user control that, once its template is applied, finds its RadioButtonWithCallstring and
 * TextBlock descendants, routes the buttons' Click into a bubbling RadioButtonChanged event, and
 * replaces their displayed text with names from CallTree.GetNameFromCallString. SelectRadioButton
 * and GetRadioButton work on the button list built there, so before OnApplyTemplate runs they do
 * nothing or return null. RadioButtonWithCallstring adds two string dependency properties, both
 * defaulting to empty.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SelsaTo.Wrappers.V1;

namespace SelsaTo
{
  public class GeneratedRadioButtonControl : UserControl
  {
    public static readonly RoutedEvent RadioButtonChangedEvent = EventManager.RegisterRoutedEvent( "RadioButtonChanged", RoutingStrategy.Bubble, typeof( RoutedEventHandler ), typeof( GeneratedRadioButtonControl ) );

    private ICollection<RadioButtonWithCallstring> m_radioButtons;

    private static string Translate( string source )
    {
      return CallTree.GetNameFromCallString( source );
    }

    public GeneratedRadioButtonControl()
    {
    }

    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();

      // Detach from the previous list first, so a re-applied template does not leave a button
      // subscribed twice.
      if ( m_radioButtons != null ) {
        foreach ( var rb in m_radioButtons )
          rb.Click -= rb_Click;
      }

      m_radioButtons = ControlUtils.RecursiveVisualChildFinder<RadioButtonWithCallstring>( this );
      var textBlocks = ControlUtils.RecursiveVisualChildFinder<TextBlock>( this );

      if ( m_radioButtons != null ) {
        foreach ( var rb in m_radioButtons ) {
          rb.Click += rb_Click;
          // Content is built from Translation; Callstring stays untouched for matching in
          // SelectRadioButton.
          rb.Content = Translate( rb.Translation );
        }
      }

      if ( textBlocks != null ) {
        foreach ( var block in textBlocks ) {
          // Each block's current text is treated as a call string and replaced by its name.
          block.Text = Translate( block.Text );
        }
      }
    }

    /// <summary>
    /// Unchecks every button, then checks each whose Callstring, after
    /// PlotWrapper.RemoveFirstElement, equals callstring; no match leaves all unchecked, several
    /// matches leave several checked.
    /// </summary>
    public void SelectRadioButton( string callstring )
    {
      if ( m_radioButtons != null ) {
        foreach ( var rb in m_radioButtons ) {
          rb.IsChecked = false;
          if ( PlotWrapper.RemoveFirstElement( rb.Callstring ) == callstring )
            rb.IsChecked = true;
        }
      }
    }

    /// <summary>
    /// Returns the first checked button in tree order; an IsChecked of null counts as unchecked.
    /// </summary>
    public RadioButtonWithCallstring GetRadioButton()
    {
      if ( m_radioButtons != null ) {
        foreach ( var rb in m_radioButtons ) {
          if ( rb.IsChecked != null && rb.IsChecked.Value )
            return rb;
        }
      }
      return null;
    }

    void rb_Click( object sender, RoutedEventArgs e )
    {
      // The clicked button becomes the event's Source.
      RaiseRadioButtonChangedEvent( sender );
    }

    /// <summary>
    /// Because the event bubbles, ancestors of this control can handle it as well.
    /// </summary>
    public event RoutedEventHandler RadioButtonChanged
    {
      add { AddHandler( RadioButtonChangedEvent, value ); }
      remove { RemoveHandler( RadioButtonChangedEvent, value ); }
    }

    void RaiseRadioButtonChangedEvent( object sender )
    {
      RoutedEventArgs newEventArgs = new RoutedEventArgs( RadioButtonChangedEvent, sender );
      RaiseEvent( newEventArgs );
    }

  }

  /// <summary>
  /// A radio button whose Callstring identifies it for selection and whose Translation supplies its
  /// displayed content.
  /// </summary>
  public class RadioButtonWithCallstring : RadioButton
  {
    public static readonly DependencyProperty CallstringProperty =
        DependencyProperty.Register( "Callstring",
                               typeof( string ),
                               typeof( RadioButtonWithCallstring ),
                               new PropertyMetadata( "" )
                             );

    public RadioButtonWithCallstring()
    {
    }

    public string Callstring
    {
      get { return (string)GetValue( CallstringProperty ); }
      set { SetValue( CallstringProperty, value ); }
    }

    public static readonly DependencyProperty TranslationProperty =
        DependencyProperty.Register( "Translation",
                               typeof( string ),
                               typeof( RadioButtonWithCallstring ),
                               new PropertyMetadata( "" )
                             );

    public string Translation
    {
      get { return (string)GetValue( TranslationProperty ); }
      set { SetValue( TranslationProperty, value ); }
    }
  }
}

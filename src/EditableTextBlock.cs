/*
 * A borderless TextBox that starts read-only and turns editable only when IsReadyEdit is true and
 * a left click arrives. It goes back to read-only when it loses focus or when Enter moves focus to
 * the next element.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GalreRo.UI.WPF.Controls;

public class EditableTextBlock : TextBox
{
    public EditableTextBlock()
    {
        BorderThickness = new Thickness(0, 0, 0, 0);
        IsReadOnly = true;
    }

    /// <summary>
    /// Defaults to false, so clicks do not start editing until a binding or caller sets it.
    /// </summary>
    public static readonly DependencyProperty IsReadyEditProperty =
        DependencyProperty.Register("IsReadyEdit", typeof(bool), typeof(EditableTextBlock),
            new PropertyMetadata(false));
    public bool IsReadyEdit
    {
        get { return (bool)GetValue(IsReadyEditProperty); }
        set { SetValue(IsReadyEditProperty, value); }
    }

    static EditableTextBlock()
    {
        // Makes the control look up a style keyed to its own type instead of the TextBox style.
        DefaultStyleKeyProperty.OverrideMetadata(typeof(EditableTextBlock), new FrameworkPropertyMetadata(typeof(EditableTextBlock)));
    }

    protected override void OnLostFocus(RoutedEventArgs e)
    {
        IsReadOnly = true;
        base.OnLostFocus(e);
    }

    protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
    {
        // Right and middle presses return early, so they never unlock editing and skip the base
        // handler.
        if (e.RightButton == MouseButtonState.Pressed) return;
        if (e.MiddleButton == MouseButtonState.Pressed) return;

        if (IsReadyEdit)
        {
            IsReadOnly = false;
        }
        else
        {
            // When not ready to edit, the base preview handler is skipped as well.
            return;
        }

        base.OnPreviewMouseDown(e);
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
        // The base runs first, so the TextBox handles the key before focus leaves.
        base.OnKeyDown(e);

        if (e.Key == Key.Enter)
        {
            MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            IsReadOnly = true;
        }
    }
}

/*
 * Restricts a TextBox to text that parses as a non-negative int, switched on by an attached
 * boolean property. When the property becomes true, key, text-input, lost-focus and paste handlers
 * are attached. Each handler blocks the box's own edit, builds the text the edit would produce,
 * and writes it back only if IsValid accepts it. The same file holds two one-way value converters:
 * one turns null into visibility, one turns an empty string into false.
 */
namespace Evdanix.Controls.Html {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.Windows.Ink;

    internal static class PositiveIntegerInput {
        /// <summary>
        /// Setting this to true on a TextBox attaches the filtering handlers, and setting it to
        /// false detaches them.
        /// </summary>
        public static readonly DependencyProperty PositiveIntegerProperty = DependencyProperty.RegisterAttached(
                                                                "IsPositiveIntegerInput",
                                                                typeof(bool),
                                                                typeof(PositiveIntegerInput),
                                                                new FrameworkPropertyMetadata(false, OnIsPositiveIntegerInputChanged));


        public static bool GetIsPositiveInteger(DependencyObject d) {
            return (bool)d.GetValue(PositiveIntegerProperty);
        }


        public static void SetIsPositiveInteger(DependencyObject d, bool value) {
            d.SetValue(PositiveIntegerProperty, value);
        }


        private static void OnIsPositiveIntegerInputChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var textbox = d as TextBox;

            // Elements other than TextBox and values that are not bool are ignored, so the
            // property has no effect on them.
            if (textbox != null && e.NewValue is bool) {
                if ((bool)e.NewValue) {
                    textbox.AddHandler(UIElement.PreviewKeyDownEvent, _IseditingKeyboardEventHandler);
                    textbox.AddHandler(UIElement.PreviewTextInputEvent, _IstextComposedEventHandler);
                    textbox.AddHandler(UIElement.LostFocusEvent, _IslostFocusEventHandler);
                    DataObject.AddPastingHandler(textbox, new DataObjectPastingEventHandler(OnInputPasted));
                } else {
                    textbox.RemoveHandler(UIElement.PreviewKeyDownEvent, _IseditingKeyboardEventHandler);
                    textbox.RemoveHandler(UIElement.PreviewTextInputEvent, _IstextComposedEventHandler);
                    textbox.RemoveHandler(UIElement.LostFocusEvent, _IslostFocusEventHandler);
                    DataObject.RemovePastingHandler(textbox, new DataObjectPastingEventHandler(OnInputPasted));
                }
            }
        }


        /// <summary>
        /// The handlers are held in static fields so that RemoveHandler gets the same delegate
        /// instances that AddHandler registered.
        /// </summary>
        private static KeyEventHandler _IseditingKeyboardEventHandler = new KeyEventHandler(OnEditingKeyboardEventCalled);
        private static TextCompositionEventHandler _IstextComposedEventHandler = new TextCompositionEventHandler(OnTextComposedEventCalled);
        private static RoutedEventHandler _IslostFocusEventHandler = new RoutedEventHandler(OnLostFocusEventCalled);


        /// <summary>
        /// Space is swallowed here so it is never inserted. Backspace and Delete are taken over so
        /// the text left after the deletion can be validated before it is applied. Other keys pass
        /// through unchanged.
        /// </summary>
        private static void OnEditingKeyboardEventCalled(object sender, KeyEventArgs e) {
            if (e.Key == Key.Space) {
                e.Handled = true;
                return;
            }

            if (e.Key == Key.Back) {
                e.Handled = true;
                var textbox = sender as TextBox;

                ProcessBackspace(textbox);
                return;
            }

            if (e.Key == Key.Delete) {
                e.Handled = true;
                var textbox = sender as TextBox;

                ProcessDelete(textbox);
                return;
            }
        }


        /// <summary>
        /// Every text input is marked handled, so the TextBox never inserts typed characters
        /// itself; ProcessTextComposition decides what is written.
        /// </summary>
        private static void OnTextComposedEventCalled(object sender, TextCompositionEventArgs e) {
            e.Handled = true;
            var textbox = sender as TextBox;

            ProcessTextComposition(textbox, e.Text);
        }


        /// <summary>
        /// Re-reads the bound source into Text when focus leaves, so the box shows the value the
        /// source holds.
        /// </summary>
        private static void OnLostFocusEventCalled(object sender, RoutedEventArgs e) {
            var textbox = sender as TextBox;

            if (textbox != null) {
                BindingExpression binding = textbox.GetBindingExpression(TextBox.TextProperty);
                binding.UpdateTarget();
            }
        }


        /// <summary>
        /// Builds the candidate text by replacing the selection, or inserting at the caret if
        /// nothing is selected. For example, with "1234", a selection starting at 1 of length 2,
        /// and "9" typed, the candidate is "14" and then "194", with the caret at 2. If "a" had
        /// been typed instead, the candidate "1a4" fails and the text stays unchanged.
        /// </summary>
        private static void ProcessTextComposition(TextBox textbox, string text) {
            // Surrounding whitespace is dropped, and input that is only whitespace changes
            // nothing.
            text = text.Trim();

            if (string.IsNullOrEmpty(text)) return;

            var caretIndex = textbox.CaretIndex;
            var input = new StringBuilder(textbox.Text);

            if (textbox.SelectionLength > 0) {
                input.Remove(textbox.SelectionStart, textbox.SelectionLength);
                caretIndex = textbox.SelectionStart;
            }

            input.Insert(caretIndex, text);
            var target = input.ToString();

            if (IsValid(target)) {
                textbox.Text = target;
                // The caret is set again after Text is assigned, so it lands just after the
                // inserted text.
                textbox.CaretIndex = caretIndex + text.Length;
            }
        }


        private static void OnInputPasted(object sender, DataObjectPastingEventArgs e) {
            // Clipboard content without text, such as an image, pastes as empty text.
            var content = e.DataObject.GetData(typeof(string)) as string ?? string.Empty;
            var textbox = sender as TextBox;

            ProcessTextComposition(textbox, content);
            // The default paste is cancelled, because the clipboard text has already gone through
            // ProcessTextComposition.
            e.CancelCommand();
            e.Handled = true;
        }


        /// <summary>
        /// Removes the selection if there is one, otherwise the character before the caret. For
        /// example, "120" with the caret at 3 becomes "12" with the caret at 2. A result that fails
        /// IsValid leaves the text as it was.
        /// </summary>
        private static void ProcessBackspace(TextBox textbox) {
            if (textbox.SelectionLength > 0) {
                var selectionStart = textbox.SelectionStart;
                var target = textbox.Text.Remove(textbox.SelectionStart, textbox.SelectionLength);

                if (IsValid(target)) {
                    textbox.Text = target;
                    textbox.CaretIndex = selectionStart;
                }
            } else if (textbox.CaretIndex > 0) {
                var caretIndex = textbox.CaretIndex;
                var target = textbox.Text.Remove(caretIndex - 1, 1);

                if (IsValid(target)) {
                    textbox.Text = target;
                    textbox.CaretIndex = caretIndex - 1;
                }
            }
        }


        /// <summary>
        /// Removes the selection if there is one, otherwise the character after the caret, and
        /// leaves the caret where it was. For example, "12345" with a selection starting at 1 of
        /// length 2 becomes "145" with the caret at 1.
        /// </summary>
        private static void ProcessDelete(TextBox textbox) {
            if (textbox.SelectionLength > 0) {
                var selectionStart = textbox.SelectionStart;
                var target = textbox.Text.Remove(textbox.SelectionStart, textbox.SelectionLength);

                if (IsValid(target)) {
                    textbox.Text = target;
                    textbox.CaretIndex = selectionStart;
                }
            } else if (textbox.CaretIndex < textbox.Text.Length) {
                var caretIndex = textbox.CaretIndex;
                var target = textbox.Text.Remove(caretIndex, 1);

                if (IsValid(target)) {
                    textbox.Text = target;
                    textbox.CaretIndex = caretIndex;
                }
            }
        }


        /// <summary>
        /// The whole text must be digits that parse as an int in the current culture. Empty text, a
        /// sign and values above int.MaxValue (for example 2147483648) fail, so the last remaining
        /// character can't be deleted and digits can't push the value past that limit.
        /// </summary>
        private static bool IsValid(string input) {
            int result;
            return int.TryParse(input, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.CurrentCulture, out result);
        }
    }


    /// <summary>
    /// Maps null to Visible and any other value to Hidden, so the element keeps its layout space
    /// while it is hidden.
    /// </summary>
    [ValueConversion(typeof(Object), typeof(Visibility))]
    internal sealed class ReversedObjectToVisibilityConverter : IValueConverter {
        #region IValueConverter Members

        public object Convert(object value, Type targetType,
           object parameter, System.Globalization.CultureInfo culture) {
            return (value != null) ? Visibility.Hidden : Visibility.Visible;
        }


        /// <summary>
        /// Binding back is not supported, so this converter only suits one-way bindings.
        /// </summary>
        public object ConvertBack(object value, Type targetType,
           object parameter, System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }

        #endregion
    }


    [ValueConversion(typeof(String), typeof(Boolean))]
    internal sealed class StringToBooleanConverter : IValueConverter {
        #region IValueConverter Members

        public object Convert(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture) {
            // Null and the empty string give false, and any other string gives true.
            return !String.IsNullOrEmpty((string)value);
        }


        public object ConvertBack(object value, Type targetType,
            object parameter, System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }

        #endregion
    }
}

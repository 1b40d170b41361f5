using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace WPFToolkitEx
{
    /// <summary>
    /// Represents a control that is invoked or toggled by pressing or clicking.
	/// This button adds support for: is required field support and watermark for no text.
    /// </summary>
    public class ButtonBox : System.Windows.Controls.ComboBox
    {
        /// <summary>
        /// ButtonBox is editable by default. Without that, the template's PART_EditableTextBox
        /// would not be in use and typed text would not update the required-field line.
        /// </summary>
        static ButtonBox()
        {
            Type type = typeof(ButtonBox);
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
            // The override applies to this type only. A plain ComboBox still defaults to not
            // editable.
            IsEditableProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(true));
        }

        #region public property implementation
        /// <summary>
        /// Gets or sets a command to be raised when the select button is pressed
        /// </summary>
        public ICommand SelectCommand
        {
            get { return (ICommand)GetValue(SelectCommandProperty); }
            set { SetValue(SelectCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the SelectCommand dependancy property
        /// </summary>
        public static readonly DependencyProperty SelectCommandProperty =
            DependencyProperty.Register("SelectCommand", typeof(ICommand), typeof(ButtonBox), new PropertyMetadata(null));

        /// <summary>
        /// gets or sets a parameter to be passed to the select button's command
        /// </summary>
        public object SelectCommandParameter
        {
            get { return GetValue(SelectCommandParameterProperty); }
            set { SetValue(SelectCommandParameterProperty, value); }
        }

        /// <summary>
        /// Identifies SelectCommandParameter dependancy property
        /// </summary>
        public static readonly DependencyProperty SelectCommandParameterProperty =
            DependencyProperty.Register("SelectCommandParameter", typeof(object), typeof(ButtonBox), new PropertyMetadata(null));

		/// <summary>
        /// Gets or sets whether the select button is visible on the control.
		/// </summary>
        public bool ShowSelectButton
        {
            get { return (bool)GetValue(ShowSelectButtonProperty); }
            set { SetValue(ShowSelectButtonProperty, value); }
        }

        /// <summary>
        /// Identifies ShowSelectButton dependancy property
        /// </summary>
        public static readonly DependencyProperty ShowSelectButtonProperty =
            DependencyProperty.Register("ShowSelectButton", typeof(bool), typeof(ButtonBox), new PropertyMetadata(true));

        /// <summary>
        /// gets or sets a command to be raised when the cancel button is pressed
        /// </summary>
        public ICommand CancelCommand
        {
            get { return (ICommand)GetValue(CancelCommandProperty); }
            set { SetValue(CancelCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the CancelButtonCommand dependancy property
        /// </summary>
        public static readonly DependencyProperty CancelCommandProperty =
            DependencyProperty.Register("CancelCommand", typeof(ICommand), typeof(ButtonBox), new PropertyMetadata(null));

        /// <summary>
        /// gets or sets a parameter to be passed to the cancel button's command
        /// </summary>
        public object CancelCommandParameter
        {
            get { return GetValue(CancelCommandParameterProperty); }
            set { SetValue(CancelCommandParameterProperty, value); }
        }

        /// <summary>
        /// Identifies CancelCommandParameter dependancy property
        /// </summary>
        public static readonly DependencyProperty CancelCommandParameterProperty =
            DependencyProperty.Register("CancelCommandParameter", typeof(object), typeof(ButtonBox), new PropertyMetadata(null));

		/// <summary>
        /// Gets or sets whether the cancel button is visible on the control.
		/// </summary>
        public bool ShowCancelButton
        {
            get { return (bool)GetValue(ShowCancelButtonProperty); }
            set { SetValue(ShowCancelButtonProperty, value); }
        }

        /// <summary>
        /// Identifies ShowCancelButton dependancy property
        /// </summary>
        public static readonly DependencyProperty ShowCancelButtonProperty =
            DependencyProperty.Register("ShowCancelButton", typeof(bool), typeof(ButtonBox), new PropertyMetadata(false));

		/// <summary>
        /// Gets or sets text to be displayed when there is no text in the control.
		/// </summary>
        public string Watermark
        {
            get { return (string)GetValue(WatermarkProperty); }
            set { SetValue(WatermarkProperty, value); }
        }

        /// <summary>
        /// Identifies Watermark dependancy property
        /// </summary>
        public static readonly DependencyProperty WatermarkProperty =
            DependencyProperty.Register("Watermark", typeof(string), typeof(ButtonBox), new PropertyMetadata(string.Empty));

		/// <summary>
        /// Gets or sets a boolean value indicating whether the value in this control is required to absolutely be present.
        /// When this flag is turned true, the control will display a red line to let the user know that this field is required.
        /// The control does not actively enforce this, IsRequired=false only means that the control will not display the red line.
        /// It is up to "application logic" to enforce this constraint.
		/// </summary>
        public bool IsRequired
        {
            get { return (bool)GetValue(IsRequiredProperty); }
            set { SetValue(IsRequiredProperty, value); }
        }

        /// <summary>
        /// Identifies IsRequired dependancy property
        /// </summary>
        public static readonly DependencyProperty IsRequiredProperty =
            DependencyProperty.Register("IsRequired", typeof(bool), typeof(ButtonBox), new PropertyMetadata(false, (obj, args) => ((ButtonBox)obj).displayIsRequiredLine()));

		/// <summary>
        /// Gets or sets whether the drop down button is visible on the control.
		/// </summary>
        public bool ShowDropDownButton
        {
            get { return (bool)GetValue(ShowDropDownButtonProperty); }
            set { SetValue(ShowDropDownButtonProperty, value); }
        }

        /// <summary>
        /// Identifies ShowDropDownButton dependancy property
        /// </summary>
        public static readonly DependencyProperty ShowDropDownButtonProperty =
            DependencyProperty.Register("ShowDropDownButton", typeof(bool), typeof(ButtonBox), new PropertyMetadata(false));
        #endregion

        #region overrides
        /// <summary>
        /// The template can be applied more than once. The old text box is unhooked first, so the
        /// handler is neither attached twice nor left on a discarded element.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (editableTextBox != null)
                editableTextBox.TextChanged -= editableTextBox_TextChanged;

            editableTextBox = GetTemplateChild("PART_EditableTextBox") as TextBox;

            if (editableTextBox != null)
                editableTextBox.TextChanged += editableTextBox_TextChanged;

            // Both parts are optional. If either is missing, its field stays null and the related
            // behaviour is skipped.
            isRequiredLine = GetTemplateChild("PART_UnderlineSeparator") as Separator;
            // Evaluated here because IsRequired or Text may have been set before the template
            // existed.
            displayIsRequiredLine();
        }
        #endregion

        #region private members
        /// <summary>
        /// Keeps the required-field line in step with each keystroke.
        /// </summary>
        private void editableTextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            displayIsRequiredLine();
        }

        private TextBox editableTextBox;
        private Separator isRequiredLine;
        #endregion

        #region overrides
        /// <summary>
        /// Invoked whenever an unhandled System.Windows.UIElement.GotFocus routed event reaches
        /// this class in its route. In simplest terms, this means the method is called
        /// just prior to the event being raised on this element.
        /// </summary>
        /// <param name="e">Event data for the event.</param>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            // Focus is forwarded to the inner text box so that typing goes straight into the edit
            // area. This happens only when the box is editable and the part exists.
            if (IsEditable && editableTextBox != null)
                editableTextBox.Focus();

            base.OnGotFocus(e);
        }

        /// <summary>
        /// Implementation decides whether to show the IsRequired line or not.
        /// </summary>
        private void displayIsRequiredLine()
        {
            // Does nothing until the template has supplied the separator.
            if (isRequiredLine != null)
            {
                // The line shows only when the field is required and Text is null or empty.
                // Whitespace-only text counts as present.
                if (IsRequired && string.IsNullOrEmpty(this.Text))
                    isRequiredLine.Visibility = Visibility.Visible;
                else
                    isRequiredLine.Visibility = Visibility.Collapsed;
            }
        }
        #endregion

        #region public properties
        /// <summary>
        /// Gets or sets maximum length of the text. Default = Zero (unlimited).
        /// </summary>
        public int MaxLength
        {
            get { return (int)GetValue(MaxLengthProperty); }
            set { SetValue(MaxLengthProperty, value); }
        }
        /// <summary>
        /// Identifies MaxLength dependency property.
        /// </summary>
        public static readonly DependencyProperty MaxLengthProperty =
            DependencyProperty.Register("MaxLength", typeof (int), typeof (ButtonBox),
                                        new PropertyMetadata(default(int)));
        #endregion

        #region overrides
        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        protected override void OnPreviewKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
        }
        #endregion
    }
}

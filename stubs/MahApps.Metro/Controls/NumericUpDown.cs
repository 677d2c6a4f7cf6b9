// Stand-in for MahApps.Metro (outside library, not served by NuGet here): NumericUpDown, a numeric box (a text
// box with up and down buttons) whose nullable Value is kept between Minimum and Maximum and raises ValueChanged.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace MahApps.Metro.Controls
{
    public class NumericUpDown : Control
    {
        /// <summary>
        /// The buttons, arrow keys and mouse wheel always change the value by a fixed step of 1.
        /// The MahApps NumericUpDown takes this step from its Interval property (default 1), which
        /// this stub does not have.
        /// </summary>
        private const double Step = 1d;

        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
            "ValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<double?>), typeof(NumericUpDown));

        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(
            "Minimum", typeof(double), typeof(NumericUpDown),
            new FrameworkPropertyMetadata(double.MinValue, OnMinimumChanged));

        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(
            "Maximum", typeof(double), typeof(NumericUpDown),
            new FrameworkPropertyMetadata(double.MaxValue, OnMaximumChanged, CoerceMaximum));

        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(double?), typeof(NumericUpDown),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged, CoerceValue));

        private readonly Border _border;
        private readonly TextBox _textBox;

        /// <summary>
        /// The text box and buttons are built in code and are the only visual child. So a Template
        /// set through a style or XAML changes nothing here, whereas the MahApps control takes its
        /// look from its control template.
        /// </summary>
        public NumericUpDown()
        {
            _textBox = new TextBox { VerticalContentAlignment = VerticalAlignment.Center, BorderThickness = new Thickness(0) };
            _textBox.LostKeyboardFocus += (s, e) => CommitText();
            _textBox.PreviewKeyDown += TextBox_PreviewKeyDown;
            _textBox.MouseWheel += (s, e) => Change(e.Delta > 0 ? Step : -Step);

            var up = new RepeatButton { Content = "+", Width = 22, Focusable = false };
            up.Click += (s, e) => Change(Step);
            var down = new RepeatButton { Content = "-", Width = 22, Focusable = false };
            down.Click += (s, e) => Change(-Step);

            var root = new Grid();
            root.ColumnDefinitions.Add(new ColumnDefinition());
            root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            Grid.SetColumn(up, 1);
            Grid.SetColumn(down, 2);
            root.Children.Add(_textBox);
            root.Children.Add(up);
            root.Children.Add(down);

            _border = new Border
            {
                BorderBrush = SystemColors.ControlDarkBrush,
                BorderThickness = new Thickness(1),
                MinHeight = 24,
                Child = root
            };
            AddVisualChild(_border);
        }

        public event RoutedPropertyChangedEventHandler<double?> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public double Maximum
        {
            get { return (double)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public double? Value
        {
            get { return (double?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        protected override int VisualChildrenCount
        {
            get { return 1; }
        }

        protected override Visual GetVisualChild(int index)
        {
            if (index != 0)
                throw new ArgumentOutOfRangeException("index");

            return _border;
        }

        private static void OnMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(MaximumProperty);
            d.CoerceValue(ValueProperty);
        }

        private static void OnMaximumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(ValueProperty);
        }

        private static object CoerceMaximum(DependencyObject d, object baseValue)
        {
            var minimum = ((NumericUpDown)d).Minimum;
            return (double)baseValue < minimum ? minimum : baseValue;
        }

        private static object CoerceValue(DependencyObject d, object baseValue)
        {
            var value = (double?)baseValue;
            if (!value.HasValue)
                return null;

            var control = (NumericUpDown)d;
            return Math.Max(control.Minimum, Math.Min(control.Maximum, value.Value));
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (NumericUpDown)d;
            control.ShowValue();
            control.RaiseEvent(new RoutedPropertyChangedEventArgs<double?>((double?)e.OldValue, (double?)e.NewValue, ValueChangedEvent));
        }

        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Up)
                Change(Step);
            else if (e.Key == Key.Down)
                Change(-Step);
            else if (e.Key == Key.Enter)
                CommitText();
            else
                return;

            e.Handled = true;
        }

        private void Change(double delta)
        {
            if (!IsEnabled)
                return;

            CommitText();
            var start = Value ?? Math.Max(0d, Minimum);
            Value = Value.HasValue ? start + delta : start;
        }

        private void CommitText()
        {
            var text = _textBox.Text.Trim();
            double parsed;

            if (text.Length == 0)
                Value = null;
            else if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out parsed))
                Value = parsed;

            ShowValue();
        }

        private void ShowValue()
        {
            var value = Value;
            _textBox.Text = value.HasValue ? value.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
            _textBox.CaretIndex = _textBox.Text.Length;
        }
    }
}

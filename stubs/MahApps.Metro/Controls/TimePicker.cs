// Stand-in for MahApps.Metro (outside library, not served by NuGet here): TimePicker, a box for a time of day
// whose SelectedTime (TimeSpan?) is shown as short time text and read back from what the user types.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace MahApps.Metro.Controls
{
    public class TimePicker : Control
    {
        public static readonly DependencyProperty SelectedTimeProperty = DependencyProperty.Register(
            "SelectedTime", typeof(TimeSpan?), typeof(TimePicker),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedTimeChanged, CoerceSelectedTime));

        private readonly TextBox _textBox;

        /// <summary>
        /// The stub is only a text box. The MahApps TimePicker also has a drop-down button with a
        /// popup for picking hours and minutes, which this stub leaves out.
        /// </summary>
        public TimePicker()
        {
            _textBox = new TextBox { MinHeight = 24, VerticalContentAlignment = VerticalAlignment.Center };
            _textBox.LostKeyboardFocus += (s, e) => CommitText();
            _textBox.KeyDown += (s, e) =>
            {
                if (e.Key == Key.Enter)
                    CommitText();
            };
            AddVisualChild(_textBox);
        }

        public TimeSpan? SelectedTime
        {
            get { return (TimeSpan?)GetValue(SelectedTimeProperty); }
            set { SetValue(SelectedTimeProperty, value); }
        }

        protected override int VisualChildrenCount
        {
            get { return 1; }
        }

        protected override Visual GetVisualChild(int index)
        {
            if (index != 0)
                throw new ArgumentOutOfRangeException("index");

            return _textBox;
        }

        private static object CoerceSelectedTime(DependencyObject d, object baseValue)
        {
            var time = (TimeSpan?)baseValue;
            if (!time.HasValue)
                return null;

            // A time of day: drop whole days and keep it positive.
            var ticks = time.Value.Ticks % TimeSpan.TicksPerDay;
            return new TimeSpan(ticks < 0 ? ticks + TimeSpan.TicksPerDay : ticks);
        }

        private static void OnSelectedTimeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((TimePicker)d).ShowTime();
        }

        private void CommitText()
        {
            var text = _textBox.Text.Trim();
            DateTime parsedDate;
            TimeSpan parsedTime;

            if (text.Length == 0)
                SelectedTime = null;
            else if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out parsedDate))
                SelectedTime = parsedDate.TimeOfDay;
            else if (TimeSpan.TryParse(text, CultureInfo.CurrentCulture, out parsedTime))
                SelectedTime = parsedTime;

            ShowTime();
        }

        private void ShowTime()
        {
            var time = SelectedTime;
            _textBox.Text = time.HasValue ? DateTime.Today.Add(time.Value).ToString("t", CultureInfo.CurrentCulture) : string.Empty;
        }
    }
}

/*
 * Describes a rectangular, coloured highlight kept in unzoomed image coordinates, and builds WPF
 * Border elements that show it at a given zoom. The constructors clip the rectangle so its origin
 * is never negative. DrawHighlight multiplies the stored box by the zoom, keeps the scaled values,
 * and builds a fresh Border with the mapped brush, optionally holding a text or circle overlay
 * sized from the scaled box. Select and Deselect restyle the most recently built Border, so
 * DrawHighlight must run before them; the selection flag is reapplied on every later redraw.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace ImageViewer
{
    public class Highlight
    {
        /// <summary>
        /// The first FromArgb argument is alpha, so at 50 of 255 these tints stay see-through over
        /// the image; the black one is darker at 150.
        /// </summary>
        public static readonly SolidColorBrush GREEN_HIGHLIGHT_COLOR = new SolidColorBrush(Color.FromArgb(50, 21, 187, 21));
        public static readonly SolidColorBrush BLUE_HIGHLIGHT_COLOR = new SolidColorBrush(Color.FromArgb(50, 0, 20, 255));
        public static readonly SolidColorBrush RED_HIGHLIGHT_COLOR = new SolidColorBrush(Color.FromArgb(50, 255, 20, 0));
        public static readonly SolidColorBrush YELLOW_HIGHLIGHT_COLOR = new SolidColorBrush(Color.FromArgb(50, 255, 255, 0));
        public static readonly SolidColorBrush BLACK_HIGHLIGHT_COLOR = new SolidColorBrush(Color.FromArgb(150, 0, 0, 0));
        public static readonly SolidColorBrush TRANSPARENT_HIGHLIGHT_COLOR = new SolidColorBrush(Colors.Transparent);

        public enum HighlightColors
        {
            Green,
            Blue,
            Red,
            Black,
            Yellow,
            Transparent
        }

        public enum OverlayTypes
        {
            Text,
            Circle
        }


        public double X { get; private set;}
        public double Y { get; private set; }
        public double Width { get; private set; }
        public double Height { get; private set; }
        /// <summary>
        /// The Scaled values start equal to the unscaled box and are overwritten by each
        /// DrawHighlight call with the box times the zoom.
        /// </summary>
        public double ScaledX { get; set; }
        public double ScaledY { get; set; }
        public double ScaledWidth { get; set; }
        public double ScaledHeight { get; set; }
        public HighlightColors Background
        {
            get { return _background; }
            set { _background = value; }
        }
        /// <summary>
        /// Replaced on every DrawHighlight call; Select and Deselect act on whichever Border was
        /// built last.
        /// </summary>
        private Border _border { get; set; }
        /// <summary>
        /// Kept so that a redraw, which creates a new Border, can restore the selection border.
        /// </summary>
        private bool IsSelected { get; set; }
        public string Text { get; set; }
        public OverlayTypes OverlayType { get; set; }
        public HorizontalAlignment OverlayHorizontalAlignment { get; set; }

        private HighlightColors _background = HighlightColors.Green;
        /// <summary>
        /// Font size is the scaled measurement divided by this ratio. It is an instance field that
        /// CalculateFontSize only increases, so later draws start from the larger ratio.
        /// </summary>
        private double _fontRatio = 1.5;  //used for scaling a TextBlock's font size

        /// <summary>
        /// A negative X or Y is clamped to 0 and the overhang is cut from the size, for example X =
        /// -10 with Width = 50 gives X = 0 and Width = 40. If the overhang exceeds the size, the
        /// size goes negative; DrawHighlight later clamps the drawn size to 0.
        /// </summary>
        public Highlight(Rect rect)
        {
            this.X      = rect.X < 0d ? 0d : rect.X;
            this.Y      = rect.Y < 0d ? 0d : rect.Y;
            this.Width  = rect.X < 0d ? rect.Width  + rect.X : rect.Width;
            this.Height = rect.Y < 0d ? rect.Height + rect.Y : rect.Height;

            ScaledX = this.X;
            ScaledY = this.Y;
            ScaledWidth = this.Width;
            ScaledHeight = this.Height;
        }

        public Highlight(Rect rect, HighlightColors backgroundColor)
        {
            this.X = rect.X < 0d ? 0d : rect.X;
            this.Y = rect.Y < 0d ? 0d : rect.Y;
            this.Width = rect.X < 0d ? rect.Width + rect.X : rect.Width;
            this.Height = rect.Y < 0d ? rect.Height + rect.Y : rect.Height;

            ScaledX = this.X;
            ScaledY = this.Y;
            ScaledWidth = this.Width;
            ScaledHeight = this.Height;

            Background = backgroundColor;
        }

        public Highlight(double x, double y, double width, double height)
        {
            this.X      = x < 0d ? 0d : x;
            this.Y      = y < 0d ? 0d : y;
            this.Width  = x < 0d ? width + x : width;
            this.Height = y < 0d ? height + y : height;

            ScaledX = this.X;
            ScaledY = this.Y;
            ScaledWidth = this.Width;
            ScaledHeight = this.Height;
        }

        public Highlight(double x, double y, double width, double height, HighlightColors backgroundColor)
        {
            this.X = x < 0d ? 0d : x;
            this.Y = y < 0d ? 0d : y;
            this.Width = x < 0d ? width + x : width;
            this.Height = y < 0d ? height + y : height;

            ScaledX = this.X;
            ScaledY = this.Y;
            ScaledWidth = this.Width;
            ScaledHeight = this.Height;

            Background = backgroundColor;
        }


        /// <summary>
        /// Shares one static brush per colour across all highlights. Any enum value without a case
        /// ends in an exception.
        /// </summary>
        public static SolidColorBrush GetBackgroundBrush(HighlightColors color)
        {
            switch(color)
            { 
            case HighlightColors.Green:        
                return GREEN_HIGHLIGHT_COLOR;
            case HighlightColors.Blue:
                return BLUE_HIGHLIGHT_COLOR;
            case HighlightColors.Red:
                return RED_HIGHLIGHT_COLOR;
            case HighlightColors.Black:
                return BLACK_HIGHLIGHT_COLOR;
            case HighlightColors.Yellow:
                return YELLOW_HIGHLIGHT_COLOR;
            case HighlightColors.Transparent:
                return TRANSPARENT_HIGHLIGHT_COLOR;
            default:
                throw new Exception("Unhandled highlight background brush.");
            }
        }

        /// <summary>
        /// Exceptions thrown while building the Border are caught here, so the method may return
        /// null or a Border from an earlier call.
        /// </summary>
        public Border DrawHighlight(double zoom)
        {
            try
            {
                ScaledX     = X      * zoom;
                ScaledY     = Y      * zoom;
                ScaledWidth = Width  * zoom;
                ScaledHeight= Height * zoom;

                _border = new Border
                {
                    Margin = new Thickness(ScaledX, 
                                       ScaledY, 
                                       0, 0),
                    Background = GetBackgroundBrush(Background),
                    Width = ScaledWidth < 0d ? 0d : ScaledWidth, 
                    Height = ScaledHeight < 0d ? 0d : ScaledHeight, 
                    HorizontalAlignment = HorizontalAlignment.Left,
                    VerticalAlignment = VerticalAlignment.Top
                };

                // An overlay is added when there is text or the overlay type is Circle; a Text
                // overlay with empty text gets no child.
                if (!String.IsNullOrEmpty(Text) ||  OverlayType == OverlayTypes.Circle)
                    _border.Child = CreateOverlay();
            }
            catch(Exception e)
            {
                e.ToString();
            }

            // Selection is applied after the Border exists, because Select writes to _border.
            if(IsSelected)
                Select();

            return _border;
        }

        /// <summary>
        /// Measures the text with unlimited space. While it is wider than the Border, the ratio
        /// grows by 0.05 and the font is recomputed, then the method calls itself again. Example: a
        /// measurement of 30 gives a font of 20 at ratio 1.5, then about 19.35 at ratio 1.55, and
        /// so on. It relies on _border already having its Width set.
        /// </summary>
        private void CalculateFontSize(TextBlock textBlock, double scaledMeasurement)
        {
            textBlock.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            if (textBlock.DesiredSize.Width > _border.Width)
            {
                _fontRatio += .05;
                textBlock.FontSize = scaledMeasurement / _fontRatio;
                CalculateFontSize(textBlock, scaledMeasurement);
            }
        }

        private ContentControl CreateOverlay()
        {
            // Narrow boxes size the font by width and the others by height. For example, 30 by 60
            // gives 0.5, below 0.66, so 30 is used and the starting font is 30 / 1.5 = 20.
            double scaledMeasurement = ScaledWidth / ScaledHeight < .66 ? ScaledWidth : ScaledHeight;

            TextBlock textBlock = new TextBlock
            {
                FontSize = scaledMeasurement / _fontRatio,
                VerticalAlignment = VerticalAlignment.Center,
                Margin = new Thickness(0,0,0,0),               
                HorizontalAlignment = OverlayHorizontalAlignment
            };

            ContentControl contentControl = new ContentControl
            {
                VerticalContentAlignment = VerticalAlignment.Center,
                HorizontalContentAlignment = OverlayHorizontalAlignment
            };

            switch(OverlayType)
            {
                case OverlayTypes.Circle:
                    contentControl.HorizontalAlignment = HorizontalAlignment.Center;
                    contentControl.VerticalAlignment = VerticalAlignment.Center;
                    // The circle's diameter is two thirds of the scaled width, used for both
                    // dimensions so it stays round whatever the box height.
                    contentControl.Content = new Ellipse
                    {
                        Width = ScaledWidth / 1.5,
                        Height = ScaledWidth / 1.5,
                        Fill = new SolidColorBrush(Colors.Black),
                        HorizontalAlignment = HorizontalAlignment.Center,
                        VerticalAlignment = VerticalAlignment.Center
                    };
                    break;
                case OverlayTypes.Text:
                    textBlock.Text = Text;
                    CalculateFontSize(textBlock, scaledMeasurement);
                    contentControl.Content = textBlock;
                    break;
            }

            return contentControl;
        }

        /// <summary>
        /// Requires DrawHighlight to have built _border first.
        /// </summary>
        public void Select()
        {
            _border.BorderBrush = new SolidColorBrush(Colors.Black);
            _border.BorderThickness = new Thickness(2);
            IsSelected = true;
        }

        public void Deselect()
        {
            _border.BorderBrush = new SolidColorBrush(Colors.Transparent);
            _border.BorderThickness = new Thickness(0);
            IsSelected = false;
        }
    }
}

/*
 * Holds a note's unzoomed location and its icon bitmap, and builds a WPF Image that shows the icon
 * at a given zoom. CreateNote scales both the location and the fixed 96 by 96 icon size, stores
 * the results, and keeps the new Image in the Image property.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace ImageViewer
{
    public class Note
    {
        public Guid ID { get; private set; }
        public Point Location { get; set; }  
        public Point Offset { get; set; } 
        public double ScaledX { get; set; }
        public double ScaledY { get; set; }
        public double ScaledWidth { get; set; }
        public double ScaledHeight { get; set; }

        /// <summary>
        /// The icon's size at zoom 1. It is multiplied by the zoom in CreateNote.
        /// </summary>
        public const int ImageWidth = 96;
        public const int ImageHeight = 96;

        public BitmapImage BitMap { get; private set; }
        public Image Image { get; private set; }

        public Note(Guid id)
        {
            this.ID = id;
            // The bitmap comes from a relative URI, so it resolves against the application's base
            // location.
            BitMap = new BitmapImage(new Uri("note.png", UriKind.Relative));
        }

        public Note(Guid id, Point location)
        {
            this.ID = id;
            BitMap = new BitmapImage(new Uri("note.png", UriKind.Relative));
            this.Location = location;
        }

        /// <summary>
        /// Example: at zoom 0.5 a note at (200, 100) is placed with margin (100, 50) and drawn 48
        /// by 48. Each call replaces the stored Image with a new one.
        /// </summary>
        public Image CreateNote(double zoom)
        {
            ScaledX = Location.X * zoom;
            ScaledY = Location.Y * zoom;
            ScaledWidth = Note.ImageWidth * zoom;
            ScaledHeight = Note.ImageHeight * zoom;

            Image = new Image
            {
                Source = BitMap,
                Margin = new Thickness(ScaledX, ScaledY, 0, 0),
                Width = ScaledWidth < 0d ? 0d : ScaledWidth,
                Height = ScaledHeight < 0d ? 0d : ScaledHeight,
                HorizontalAlignment = HorizontalAlignment.Left,
                VerticalAlignment = VerticalAlignment.Top,
                Cursor = Cursors.Hand
            };

            return Image;
        }
    }
}

// Stand-in for Atalasoft DotImage (commercial SDK, not served by any registry): the WPF AtalaImageViewer.
// A plain ScrollViewer that shows the image, fits it as AutoZoom says, applies commands and saves it.
using System;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Atalasoft.Imaging.Codec;
using Atalasoft.Imaging.ImageProcessing;

namespace Atalasoft.Imaging.Wpf
{
    public enum AutoZoomMode
    {
        None,
        BestFit,
        BestFitShrinkOnly,
        FitToWidth,
        FitToHeight
    }

    public enum ResolutionScaleMode
    {
        /// <summary>
        /// One image pixel to one device independent pixel.
        /// </summary>
        None,

        /// <summary>
        /// The image shown at its size in inches.
        /// </summary>
        DisplayScaled
    }

    public class AtalaImageViewer : ScrollViewer
    {
        private readonly System.Windows.Controls.Image _display = new System.Windows.Controls.Image();
        private readonly ScaleTransform _zoom = new ScaleTransform();
        private AtalaImage _image;
        private AutoZoomMode _autoZoom;
        private ResolutionScaleMode _resolutionScaleMode;

        public AtalaImageViewer()
        {
            _display.HorizontalAlignment = HorizontalAlignment.Center;
            _display.VerticalAlignment = VerticalAlignment.Center;
            _display.LayoutTransform = _zoom;
            Content = _display;
            AutoZoom = AutoZoomMode.None;
        }

        public AtalaImage Image
        {
            get { return _image; }
            set
            {
                _image = value;
                ShowImage();
            }
        }

        public AutoZoomMode AutoZoom
        {
            get { return _autoZoom; }
            set
            {
                _autoZoom = value;
                bool fitWidth = value == AutoZoomMode.BestFit || value == AutoZoomMode.BestFitShrinkOnly || value == AutoZoomMode.FitToWidth;
                bool fitHeight = value == AutoZoomMode.BestFit || value == AutoZoomMode.BestFitShrinkOnly || value == AutoZoomMode.FitToHeight;
                HorizontalScrollBarVisibility = fitWidth ? ScrollBarVisibility.Disabled : ScrollBarVisibility.Auto;
                VerticalScrollBarVisibility = fitHeight ? ScrollBarVisibility.Disabled : ScrollBarVisibility.Auto;
                _display.Stretch = value == AutoZoomMode.None ? Stretch.None : Stretch.Uniform;
                _display.StretchDirection = value == AutoZoomMode.BestFitShrinkOnly ? StretchDirection.DownOnly : StretchDirection.Both;
                if (value != AutoZoomMode.None)
                    _zoom.ScaleX = _zoom.ScaleY = 1;
            }
        }

        public ResolutionScaleMode ResolutionScaleMode
        {
            get { return _resolutionScaleMode; }
            set
            {
                _resolutionScaleMode = value;
                ShowImage();
            }
        }

        public MouseTool MouseTool { get; set; }

        public void Open(string fileName)
        {
            Image = new AtalaImage(fileName);
        }

        public void ApplyCommand(ImageCommand command)
        {
            Image = command.Apply(Image).Image;
        }

        /// <summary>
        /// The progress handler is passed on to AtalaImage.Save, which in this stub never calls it,
        /// so no saving progress is reported.
        /// </summary>
        public void Save(string fileName, ImageEncoder encoder, EventHandler progress)
        {
            Image.Save(fileName, encoder, progress);
        }

        internal void ZoomBy(double factor)
        {
            _zoom.ScaleX = _zoom.ScaleY = _zoom.ScaleX * factor;
        }

        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseDown(e);
            if (MouseTool != null && _image != null)
                MouseTool.MouseDown(this, e);
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            base.OnPreviewMouseMove(e);
            if (MouseTool != null && _image != null)
                MouseTool.MouseMove(this, e);
        }

        protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseUp(e);
            if (MouseTool != null && _image != null)
                MouseTool.MouseUp(this, e);
        }

        private void ShowImage()
        {
            if (_image == null)
            {
                _display.Source = null;
                return;
            }

            System.Drawing.Bitmap bitmap = _image.Bitmap;
            bool scaled = _resolutionScaleMode == ResolutionScaleMode.DisplayScaled;
            BitmapData data = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height),
                ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            try
            {
                _display.Source = BitmapSource.Create(bitmap.Width, bitmap.Height,
                    scaled ? _image.Resolution.X : 96, scaled ? _image.Resolution.Y : 96,
                    PixelFormats.Bgra32, null, data.Scan0, data.Stride * bitmap.Height, data.Stride);
            }
            finally
            {
                bitmap.UnlockBits(data);
            }
        }
    }
}

/*
 * A WPF control shows one image in a scroll viewer, sizes it by a zoom factor and draws highlight
 * rectangles and note images over it in layers that are rebuilt whenever the zoom or either
 * collection changes. Left-button handlers on imageContainer act on CurrentTool: a press grabs a
 * note under the pointer, starts a pan, or starts a rubber-band rectangle on selectionLayer. Move,
 * leave and button-up handlers stay attached only while that gesture lasts and are removed when it
 * ends. Button-up turns the rectangle into a new Highlight or a zoom to that area, and reports
 * highlight and note changes through events. A zoom to an area leaves a scroll target in
 * _currentPoint, which the next layout pass applies.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Input;


namespace ImageViewer
{
    /// <summary>
    /// Interaction logic for ImageViewer.xaml
    /// </summary>
	public partial class ImageViewer : UserControl
	{
		#region Properties

		/// <summary>
		/// Upper bound on the zoom factor, enforced by the Zoom setter and by GoTo and GoToArea; at
		/// 9 an image of 100 pixels is drawn 900 units wide.
		/// </summary>
		private const double MAX_ZOOM = 9;
		/// <summary>
		/// Step in units that edge scrolling moves the viewport on each mouse move; note dragging
		/// also uses it as the width of the edge band, while rectangle dragging uses a fixed
		/// 20-unit band.
		/// </summary>
		private const int HORIZONTAL_EDGE_SCROLLING_FACTOR = 30;
        /// <summary>
        /// Image cursor added to imageContainer by the constructor; the mouse handlers call Dispose
        /// on it to stop it from following the pointer.
        /// </summary>
        readonly CustomCursor _cursor = new CustomCursor();

		#region Enums
		public enum Tools { Highlight, Zoom, Pan, None };
		public enum ZoomMode { FitToWidth, FitToHeight, BestFit, None};
		#endregion

		#region Properties
	
		/// <summary>
		/// Set by a left press with the Pan tool and cleared on button-up or when the pointer
		/// leaves; MouseMove scrolls only while it is set.
		/// </summary>
		private bool _currentlyPanning = false;
        /// <summary>
        /// Unzoomed image size; 0 means not yet known, and the OriginalImageHeight and
        /// OriginalImageWidth getters then fill it from the rendered size.
        /// </summary>
        private double _originalImageHeight = 0;
        private double _originalImageWidth = 0;
		/// <summary>
		/// Note hit by the last left press; while it is non-null, MouseMove drags this note instead
		/// of drawing a rectangle.
		/// </summary>
		private Note _currentNote;

		/// <summary>
		/// Scroll offsets and main-window pointer position taken when a pan starts; each move
		/// scrolls by the pointer's distance from _mouseOrigin, measured from _mapOrigin.
		/// </summary>
		Point _mapOrigin;
        Point _mouseOrigin;

		/// <summary>
		/// Outline colour of the rectangle drawn while dragging with the Zoom tool; Highlight-tool
		/// rectangles are filled instead.
		/// </summary>
		private SolidColorBrush _selectionBrush = new SolidColorBrush(Colors.Red);
		public SolidColorBrush SelectionBrush
		{
			get { return _selectionBrush; }
			set { _selectionBrush = value; }
		}

        private int _selectionThickness = 2;
		public int SelectionThickness
		{
			get { return _selectionThickness; }
			set { _selectionThickness = value; }
		}

		/// <summary>
		/// Fill colour of the rectangle shown while dragging with the Highlight tool.
		/// </summary>
		private Highlight.HighlightColors _highlightColor = Highlight.HighlightColors.Green;
		public Highlight.HighlightColors HighlightColor
		{
			get { return _highlightColor; }
			set { _highlightColor = value; }
		}

		/// <summary>
		/// Last mode assigned through CurrentZoomMode; the fit is computed once in that setter from
		/// the viewport size at that moment.
		/// </summary>
		private ZoomMode _zoomMode = ZoomMode.None;

		/// <summary>
		/// Current zoom factor, 1 meaning one unit per image pixel; ResetImageViewer writes it
		/// directly, bypassing the clamping and redraw in the Zoom setter.
		/// </summary>
		private double _zoom = 1;

		#endregion

		#region DependencyProperties
		/// <summary>
		/// Registered as a dependency property so the tool can be bound; the mouse handlers read
		/// CurrentTool anew on each event.
		/// </summary>
		public static readonly DependencyProperty CurrentToolProperty =
			DependencyProperty.Register("CurrentTool",
			typeof(Tools),
			typeof(ImageViewer),
			new PropertyMetadata(new PropertyChangedCallback(CurrentToolPropertyChanged)));
		#endregion
		#endregion

		#region Events

		/// <summary>
		/// Raised on left button-up when CanSelectHighlights is set and the top-left of _rect lies
		/// strictly inside a highlight, before the selection changes.
		/// </summary>
		public event EventHandler<HighlightEventArgs> HighlightClicked;

		/// <summary>
		/// Raised after a Highlight made from a Highlight-tool drag has been added to Highlights.
		/// </summary>
		public event EventHandler<HighlightEventArgs> HighlightCreated;

		/// <summary>
		/// Raised on a double click whose point falls inside a note.
		/// </summary>
		public event EventHandler<NoteEventArgs> NoteClicked;

		/// <summary>
		/// Argument is false when byte data is null, shorter than 10 bytes or fails to decode, and
		/// true once an image is shown.
		/// </summary>
		public event EventHandler<ImageLoadedEventArgs> ImageLoaded;

		/// <summary>
		/// Raised when a note drag ends, on button-up or when the pointer leaves the container.
		/// </summary>
		public event EventHandler<NoteEventArgs> NoteLocationChanged;

		#endregion

		#region Collections

		private ObservableCollection<Highlight> _highlights;
		public ObservableCollection<Highlight> Highlights
		{
			get { return _highlights; }
			// A new collection has its CollectionChanged hooked and the layer is redrawn at once;
			// assigning null throws when the handler is added.
			set 
			{
				_highlights = value;
				_highlights.CollectionChanged += _highlights_CollectionChanged;
				RedrawHighlights();
			}
		}

		private ObservableCollection<Note> _notes;
		public ObservableCollection<Note> Notes
		{
			get { return _notes; }
			// Same rule as Highlights: the new collection is hooked and the notes layer is
			// redrawn; null throws.
			set 
			{
				_notes = value;
				_notes.CollectionChanged += _notes_CollectionChanged;
				RedrawNotes();
			}
		}

		#endregion

		#region Constructor
		public ImageViewer() {
			InitializeComponent();
			// Only the collection and cursor setup is guarded; an error here is shown in a message
			// box and construction goes on.
			try
			{
				_highlights = new ObservableCollection<Highlight>();
				_highlights.CollectionChanged += _highlights_CollectionChanged;

				_notes = new ObservableCollection<Note>();
				_notes.CollectionChanged += _notes_CollectionChanged;

				imageContainer.Children.Add(_cursor);
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}
			
		}
		#endregion

		#region Event handlers
		private void _notes_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// Any add, remove or reset rebuilds the whole notes layer.
			RedrawNotes();
		}


		void _highlights_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// Any change rebuilds the whole highlights layer.
			RedrawHighlights();
		}

		#endregion

		#region CurrentTool accessors

		public Tools CurrentTool
		{
			get { return (Tools)GetValue(CurrentToolProperty); }
			set { SetValue(CurrentToolProperty, value); }
		}

		private static void CurrentToolPropertyChanged( DependencyObject sender,
			DependencyPropertyChangedEventArgs args)
		{
		}
		#endregion

		#region Public methods


		

		/// <summary>
		/// Loads the image found at the given location into the view.
		/// </summary>
		/// <param name="uri">String containing the url or path of the image to load.</param>
		/// <param name="kind">Enum containing either UriKind.Absolute or UriKind.Relative.</param>
		public void LoadImage(string uri, UriKind kind)
		{
			// Clearing the stored size makes OriginalImageHeight and OriginalImageWidth read the
			// new image's rendered size the first time they are used.
			ResetImageViewer();

            // Success for this overload is reported from the Image element's Loaded event rather
            // than right after Source is set.
            Image.Loaded += (s, args) => {
                if (ImageLoaded != null)
                    ImageLoaded(this, new ImageLoadedEventArgs(true));
            };

            Image.Source = new BitmapImage(new Uri(uri, kind));
		}

        /// <summary>
        /// Loads an image directly into the view.
        /// </summary>
        /// <param name="image">The encoded image data.</param>
        public void LoadImage(byte[] image)
        {
            try {
                ResetImageViewer();

                // Null or fewer than 10 bytes counts as no image: ImageLoaded(false) is raised and
                // the viewer stays reset.
                if (image == null || image.Length < 10) {
                    if (ImageLoaded != null)
                        ImageLoaded(this, new ImageLoadedEventArgs(false));

                    return;
                }

                BitmapImage bitmapImage = new BitmapImage();
                using (MemoryStream stream = new MemoryStream(image)) {
                    stream.Position = 0;

                    bitmapImage.BeginInit();
                    bitmapImage.CreateOptions = BitmapCreateOptions.PreservePixelFormat;
                    // With OnLoad the whole stream is read during EndInit, so the stream can be
                    // disposed when the using block ends.
                    bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                    bitmapImage.UriSource = null;
                    bitmapImage.StreamSource = stream;
                    bitmapImage.EndInit();
                }

                // Freezing makes the bitmap read-only and usable from other threads.
                bitmapImage.Freeze();

                // The pixel size is stored directly, so at zoom 1 the image is as many units wide
                // as it has pixels.
                _originalImageHeight = bitmapImage.PixelHeight;
                _originalImageWidth = bitmapImage.PixelWidth;

                Image.Source = bitmapImage;

                if (ImageLoaded != null)
                    ImageLoaded(this, new ImageLoadedEventArgs(true));
            }
            catch (Exception e) {
                // The exception is discarded; failure is reported only through ImageLoaded(false).
                e.ToString();
                if (ImageLoaded != null)
                    ImageLoaded(this, new ImageLoadedEventArgs(false));
            }
        }
		
		/// <summary>
		/// Rotates the image by the requested angle.
		/// </summary>
		/// <param name="angle">The angle in degrees at which the image should rotate.</param>
		public void Rotate(double angle) 
		{
			// The first call builds a RotateTransform about the image's current centre; later
			// calls add to its angle and keep that centre, so Rotate(90) twice gives 180.
			RotateTransform rt = Image.RenderTransform as RotateTransform;
			if (rt == null)
				rt = new RotateTransform
				{
					Angle = angle,
					CenterX = Image.ActualWidth / 2,
					CenterY = Image.ActualHeight / 2
				};
			else
				rt.Angle += angle;

			Image.RenderTransform = rt;
		}
	
		/// <summary>
		/// Unloads the image from the viewer window.
		/// </summary>
		public void ClearImage()
		{
			// ResetImageViewer replaces Highlights; Notes are left as they are.
			ResetImageViewer();
			Image.Source = null;
		}

		/// <summary>
		/// Gets or sets the mode used to auto-fit the image for viewing.
		/// </summary>
        public ZoomMode CurrentZoomMode
        {
            get
            {
                return _zoomMode;
            }
            set
            {
                switch (value)
                {
                    // Set zoom to the correct mode.
                    case ZoomMode.FitToWidth:
                        // Zoom becomes (viewport width − 17) / image width; a viewport 817 wide
                        // and an image 1600 wide give 0.5.
                        Zoom = (this.scrollViewer.ViewportWidth - 17) / OriginalImageWidth;
                        break;
                    case ZoomMode.FitToHeight:
                        Zoom = (this.scrollViewer.ViewportHeight - 17) / OriginalImageHeight;
                        break;
                    case ZoomMode.BestFit:
                        SetBestFit();
                        break;
                    case ZoomMode.None:

                        break;
                }

                // The mode is stored after it has been applied; None leaves the zoom as it is.
                _zoomMode = value;
            }
        }

        /// <summary>
        /// Adjusts image to the largest size in which it fits within the viewport
        /// without cropping the top, bottom, left or right edges of the image.
        /// </summary>
        private void SetBestFit()
        {
            var hZoom = scrollViewer.ViewportHeight / OriginalImageHeight;
            var wZoom = scrollViewer.ViewportWidth / OriginalImageWidth;
            // Takes the smaller ratio so both sides fit; a viewport of 800×600 and an image of
            // 1600×900 give wZoom 0.5 and hZoom 0.667, so the zoom is 0.5 and the image is drawn
            // 800×450.
            Zoom = (hZoom > wZoom) ? wZoom : hZoom;
        }

        /// <summary>
        /// Gets or sets the zoom level of the image.
        /// </summary>
        public Double Zoom
		{
			get{ return _zoom; }
			set 
			{
				// Zero or negative becomes 0.01 and anything above MAX_ZOOM becomes 9; the image
				// is then sized from its original size and both layers are redrawn, so 12 on a
				// 100×50 image gives 900×450.
				if (value <= 0)
					_zoom = 0.01;
				else if (value > MAX_ZOOM) // prevents the image drawing disappearing.
					_zoom = MAX_ZOOM;
				else
					_zoom = value;

				Image.Height = OriginalImageHeight * _zoom;
				Image.Width = OriginalImageWidth * _zoom;

				RedrawHighlights();
				RedrawNotes();
			}
		}

        /// <summary>
        /// Gets the proportion of original picture to image on screen
        /// </summary>
        private double Scale
        {
            get
            {
                // Multiplying a point on Image by this gives original pixels: a 1600-pixel image
                // shown 800 wide gives 2, so x = 100 maps to 200; before layout ActualWidth is 0
                // and the result is not finite.
                return OriginalImageWidth / Image.ActualWidth;
            }
        }

        /// <summary>
        /// Gets the unzoomed height of the image.
        /// </summary>
        private double OriginalImageHeight
        {
            get
            {
                // When nothing is stored, the rendered height is cached; if the image has not been
                // laid out, 0 is cached and it is read again next time.
                if (_originalImageHeight == 0)
                    _originalImageHeight = Image.ActualHeight;
                return _originalImageHeight;
            }
        }

        /// <summary>
        /// Gets the unzoomed width of the image.
        /// </summary>
        private double OriginalImageWidth
        {
            get
            {
                if (_originalImageWidth == 0)
                    _originalImageWidth = Image.ActualWidth;
                return _originalImageWidth;
            }
        }

		/// <summary>
		/// Resets the zoom level to default.
		/// </summary>
		public void ResetZoom()
		{
			// Does nothing until both sizes are known, then fits the image and scrolls to the
			// top-left.
			if (OriginalImageHeight > 0 && OriginalImageWidth > 0)
			{
				// Reset zoom.
				SetBestFit();
				GoToArea(new Point(0, 0));
			}
		}

        /// <summary>
        /// Resets the component to its default state.
        /// </summary>
        private void ResetImageViewer()
        {
            // The fields are cleared directly so no redraw runs; NaN returns the Image to
            // automatic sizing, and assigning Highlights redraws an empty layer.
            _originalImageHeight = 0;
            _originalImageWidth = 0;
            _zoom = 1;
            Image.Width = double.NaN;
            Image.Height = double.NaN;
            Highlights = new ObservableCollection<Highlight>();
        }

		/// <summary>
		/// Scrolls the viewport to the x and y coordinates.
		/// </summary>
		/// <param name="p">X and Y coordinates of point to which we scroll</param>
		public void GoToArea(Point p)
		{
			// Offsets are in zoomed units of the scroll content, not in original pixels.
			this.scrollViewer.ScrollToHorizontalOffset(p.X);
			this.scrollViewer.ScrollToVerticalOffset(p.Y);
		}

		#region Drawing functions

		/// <summary>
		/// When true, a left button-up tests whether it falls on a highlight and selects it.
		/// </summary>
		public bool CanSelectHighlights { get; set; }

	    /// <summary>
	    /// When true, dragging a rectangle within 20 units of a viewport edge scrolls that way;
	    /// note dragging scrolls near edges regardless.
	    /// </summary>
	    public bool AllowEdgeScrolling { get; set; }

        private void RedrawHighlights()
		{
			highlights.Children.Clear();
            // Each Highlight builds its own shape for the current zoom; ToList copies the
            // collection before the loop.
            Highlights.ToList().ForEach( h => highlights.Children.Add(h.DrawHighlight(Zoom)) );		
		}

		private void RedrawNotes()
		{
			notes.Children.Clear();
            Notes.ToList().ForEach(n =>
			{
				// Each note builds a fresh Image for the current zoom, placed in the notes layer.
				Image image = n.CreateNote(Zoom);
				notes.Children.Add(image);
			});
		}
		#endregion

		#region Zooming & Panning

		private void RegisterCursor(string cursor) 
		{ 
			// Removing before adding keeps each handler attached once; removing one that is not
			// attached has no effect.
			_cursor.SetCursor(cursor);

			imageContainer.MouseMove -= uiElement_MouseMove;
			imageContainer.MouseLeave -= uiElement_MouseLeave;

			imageContainer.MouseMove += uiElement_MouseMove;
			imageContainer.MouseLeave += uiElement_MouseLeave;
		}

		private void imageContainer_MouseEnter(object sender, MouseEventArgs e)
		{
			// Entering stops the custom cursor and picks a system cursor: an arrow for Highlight
			// and Zoom, a hand for Pan and None.
			if (_cursor != null)
                _cursor.Dispose();

			switch (CurrentTool)
			{
				case Tools.Highlight:
					imageContainer.Cursor = Cursors.Arrow;
					break;
				case Tools.Zoom:
					imageContainer.Cursor = Cursors.Arrow;
					break;
				case Tools.Pan:
					imageContainer.Cursor = Cursors.Hand;
					break;
                case Tools.None:
                default:
					imageContainer.Cursor = Cursors.Hand;
					break;
			}
		}

		#endregion

		#region MouseHandlers
		/// <summary>
		/// _origPoint is the press position on Image in zoomed units; _rect has X and Y in original
		/// pixels but Width and Height in zoomed units until button-up; _rectangle is the visible
		/// band, null when no drag is under way; _currentPoint is the pending scroll target,
		/// (-1,-1) when none.
		/// </summary>
		private Point _origPoint;
        private Point _currentPoint;
        private Rect _rect;
        private Rectangle _rectangle;

		private void uiElement_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			_origPoint = e.GetPosition(Image);
            _rect = new Rect();
            // The cast truncates only the position before scaling: 100.7 at Scale 2 gives 200.
            _rect.X = (int)_origPoint.X * this.Scale;
            _rect.Y = (int)_origPoint.Y * this.Scale;

			// A note's hit box is 96×96 original pixels from its Location, with strict bounds, and
			// the first match in collection order wins; a note at (10,10) is hit at (50,50) but
			// not at (10,50).
			_currentNote = Notes.FirstOrDefault(n => _rect.X > n.Location.X
										  && _rect.X < n.Location.X + 96
										  && _rect.Y > n.Location.Y
										  && _rect.Y < n.Location.Y + 96);
			// A double click only reports a note and starts no drag.
			if (e.ClickCount == 2)
			{
				if (_currentNote != null)
				{
					if (NoteClicked != null)
						NoteClicked(this, new NoteEventArgs(_currentNote));
				}
			}
			else
			{
				// Handlers are removed first so each gesture adds exactly one of each, even if the
				// previous one ended without a button-up.
				imageContainer.MouseMove -= uiElement_MouseMove;
				imageContainer.MouseLeftButtonUp -= uiElement_MouseLeftButtonUp;
				imageContainer.MouseLeave -= uiElement_MouseLeave;

				if (_currentNote != null)
				{
					// The grab point inside the note image is kept, so the note does not jump to
					// the pointer while dragged.
					_currentNote.Offset = e.GetPosition(_currentNote.Image); 
					
					imageContainer.MouseMove += uiElement_MouseMove;
					imageContainer.MouseLeave += uiElement_MouseLeave;
					imageContainer.MouseLeftButtonUp += uiElement_MouseLeftButtonUp;
				}
				else if (CurrentTool == Tools.Pan)
				{
					_mapOrigin = new Point(scrollViewer.HorizontalOffset, scrollViewer.VerticalOffset);
					// Measured against the main window rather than the scrolled content, so the
					// reference point stays put while the content scrolls.
					_mouseOrigin = e.GetPosition(Application.Current.MainWindow);
					imageContainer.MouseMove += uiElement_MouseMove;
					imageContainer.MouseLeave += uiElement_MouseLeave;
					imageContainer.MouseLeftButtonUp += uiElement_MouseLeftButtonUp;
					_currentlyPanning = true;
				}
				else if (CurrentTool != Tools.None)
				{
					// Only rectangle drawing captures the mouse, so move and up events still
					// arrive outside the container; note and pan gestures end through MouseLeave
					// instead.
					imageContainer.CaptureMouse();
					imageContainer.MouseLeftButtonUp += uiElement_MouseLeftButtonUp;
					imageContainer.MouseMove += uiElement_MouseMove;
					imageContainer.MouseLeave += uiElement_MouseLeave;

					_rectangle = new Rectangle();

					_origPoint = e.GetPosition(Image);
					Canvas.SetLeft(_rectangle, _origPoint.X);
					Canvas.SetTop(_rectangle, _origPoint.Y);

					if (CurrentTool == Tools.Highlight)
					{
						_rectangle.Fill = Highlight.GetBackgroundBrush(HighlightColor);
					}
					else
					{
						_rectangle.Stroke = _selectionBrush;
						_rectangle.StrokeThickness = _selectionThickness;
					}

					selectionLayer.Children.Add(_rectangle);
				}
				else if (CurrentTool == Tools.None)
					imageContainer.MouseLeftButtonUp += uiElement_MouseLeftButtonUp;
			}
		}

		private void uiElement_MouseLeave(object sender, MouseEventArgs e)
		{
			// Leaving ends a pan by detaching its handlers; with the Zoom tool only the custom
			// cursor stops; otherwise a dragged note is dropped where it is and reported.
			if (CurrentTool == Tools.Pan)
			{
				imageContainer.MouseMove -= uiElement_MouseMove;
				imageContainer.MouseLeftButtonUp -= uiElement_MouseLeftButtonUp;
				imageContainer.MouseLeave -= uiElement_MouseLeave;
				_cursor.Dispose();
				_currentlyPanning = false;
			}
			else if (CurrentTool == Tools.Zoom)
			{
				_cursor.Dispose();
			}
			else if (_currentNote != null)
			    EndMoveNote();

            // Every leave also stops the custom cursor and restores the arrow.
            if (_cursor != null)
            {                
                _cursor.Dispose();
                imageContainer.Cursor = Cursors.Arrow;
            }
		}

		private void uiElement_MouseMove(object sender, MouseEventArgs e)
		{
		    if (_currentNote != null)
		    {
                var temp = e.GetPosition(scrollViewer);
				// scroll right
				if (scrollViewer.ViewportWidth - temp.X < HORIZONTAL_EDGE_SCROLLING_FACTOR)
					scrollViewer.ScrollToHorizontalOffset(scrollViewer.HorizontalOffset + HORIZONTAL_EDGE_SCROLLING_FACTOR);
                // scroll left
                else if (temp.X < HORIZONTAL_EDGE_SCROLLING_FACTOR)
                    scrollViewer.ScrollToHorizontalOffset(scrollViewer.HorizontalOffset - HORIZONTAL_EDGE_SCROLLING_FACTOR);
                // scroll down
                else if (scrollViewer.ViewportHeight - temp.Y < HORIZONTAL_EDGE_SCROLLING_FACTOR)
                    scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset + HORIZONTAL_EDGE_SCROLLING_FACTOR);
                // scroll up
                else if (temp.Y < HORIZONTAL_EDGE_SCROLLING_FACTOR)
                    scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - HORIZONTAL_EDGE_SCROLLING_FACTOR);

                // The note's top-left is the pointer minus the grab offset, held at 0 or above;
                // past the image's far edge it is set from the container size minus the note size.
                var position = e.GetPosition(Image);
                position.X = position.X - _currentNote.Offset.X;
                position.Y = position.Y - _currentNote.Offset.Y;
                
                if (position.X < 0) position.X = 0;
                if (position.Y < 0) position.Y = 0;
                if (position.X > Image.ActualWidth - _currentNote.Image.ActualWidth) position.X = imageContainer.ActualWidth - _currentNote.Image.ActualWidth;
                if (position.Y > Image.ActualHeight - _currentNote.Image.ActualHeight) position.Y = imageContainer.ActualHeight - _currentNote.Image.ActualHeight;

		        _currentNote.Image.Margin = new Thickness(position.X, position.Y, 0, 0);
                // Location is stored unzoomed: a margin of 300 at zoom 1.5 gives 200.
                _currentNote.Location = new Point(position.X / Zoom, position.Y / Zoom);
		    }
		    else
		    {
                if (_rectangle != null && AllowEdgeScrolling)
                {
                    var temp = e.GetPosition(scrollViewer);
                    // scroll right
                    if (scrollViewer.ViewportWidth - temp.X < 20)
                        scrollViewer.ScrollToHorizontalOffset(scrollViewer.HorizontalOffset + HORIZONTAL_EDGE_SCROLLING_FACTOR);
                    // scroll left
                    else if (temp.X < 20)
                        scrollViewer.ScrollToHorizontalOffset(scrollViewer.HorizontalOffset - HORIZONTAL_EDGE_SCROLLING_FACTOR);
                    // scroll down
                    else if (scrollViewer.ViewportHeight - temp.Y < 20)
                        scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset + HORIZONTAL_EDGE_SCROLLING_FACTOR);
                    // scroll up
                    else if (temp.Y < 20)
                        scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - HORIZONTAL_EDGE_SCROLLING_FACTOR);
                }

                if (_rectangle != null)
                {
                    // The pointer is held to the image; the band spans from _origPoint to it, and
                    // dragging left or up moves the band's origin and stores _rect.X or _rect.Y in
                    // original pixels. Pressing at x 100 and moving to 60 at Scale 2 gives left
                    // 60, width 40 and _rect.X 120.
                    var pos = e.GetPosition(Image);
                    if (pos.X < 0) pos.X = 0;
                    else if (pos.X > Image.ActualWidth) pos.X = imageContainer.ActualWidth;

                    if (pos.X > _origPoint.X)
                    {
                        _rectangle.Width = pos.X - _origPoint.X;
                        _rect.Width = pos.X - _origPoint.X;
                    }
                    else if (pos.X < _origPoint.X)
                    {
                        // change Canvas.Left position
                        Canvas.SetLeft(_rectangle, pos.X);

                        //set width
                        _rectangle.Width = _origPoint.X - pos.X;
                        _rect.X = pos.X * Scale;
                        _rect.Width = _origPoint.X - pos.X;
                    }

                    if (pos.Y < 0) pos.Y = 0;
                    else if (pos.Y > Image.ActualHeight) pos.Y = imageContainer.ActualHeight;

                    if (pos.Y > _origPoint.Y)
                    {
                        _rectangle.Height = pos.Y - _origPoint.Y;
                        _rect.Height = pos.Y - _origPoint.Y;
                    }
                    else if (pos.Y < _origPoint.Y)
                    {
                        //change Canvas.Top position
                        Canvas.SetTop(_rectangle, pos.Y);

                        //set height
                        _rectangle.Height = _origPoint.Y - pos.Y;
                        _rect.Y = pos.Y * Scale;
                        _rect.Height = _origPoint.Y - pos.Y;
                    }
                }

                if (CurrentTool == Tools.Pan && _currentlyPanning)
                {
                    GeneralTransform transform = imageContainer.TransformToVisual(Application.Current.MainWindow);
                    Point point = transform.Transform(new Point(0,0));
                    Point diff = e.GetPosition(Application.Current.MainWindow);

                    // New offset is the start offset minus the pointer movement, so dragging 50
                    // units right from offset 200 scrolls to 150.
                    scrollViewer.ScrollToHorizontalOffset(_mapOrigin.X - (diff.X - _mouseOrigin.X));
                    scrollViewer.ScrollToVerticalOffset(_mapOrigin.Y - (diff.Y - _mouseOrigin.Y));
                }

                if (_cursor != null)
                {
                    // MoveTo does nothing unless SetCursor has turned the custom cursor on.
                    _cursor.MoveTo(e.GetPosition(Image));
                }
            }
        }

	    private void EndMoveNote()
	    {
            // Detaches the drag handlers, reports the note and clears _currentNote so the next
            // move no longer drags it.
            imageContainer.MouseMove -= uiElement_MouseMove;
            imageContainer.MouseLeftButtonUp -= uiElement_MouseLeftButtonUp;
            imageContainer.MouseLeave -= uiElement_MouseLeave;

	        if (NoteLocationChanged != null)
	            NoteLocationChanged(this, new NoteEventArgs(_currentNote));

	        _currentNote = null;
	    }

		private void uiElement_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
            // Every release first drops the rubber band and ends any pan.
            _rectangle = null;
            selectionLayer.Children.Clear();
			_currentlyPanning = false;

		    if (_currentNote != null)
		        EndMoveNote();
		    else
		    {
                switch (CurrentTool)
                {
                    case Tools.Highlight:
                        imageContainer.MouseMove -= uiElement_MouseMove;
                        imageContainer.MouseLeftButtonUp -= uiElement_MouseLeftButtonUp;

                        // don't do anything if width and height are zero.
                        if (_rect.Width == 0 || _rect.Height == 0)
                        {
                            imageContainer.ReleaseMouseCapture();
                            return;
                        }

                        // Scale the highlight proportionately, so it draws correctly
                        _rect.Width = _rect.Width * Scale;
                        _rect.Height = _rect.Height * Scale;

                        var highlight = new Highlight(_rect);
                        Highlights.Add(highlight);

                        if (HighlightCreated != null)
                            HighlightCreated(this, new HighlightEventArgs(highlight));
                        break;
                    case Tools.Zoom:
                        GoTo(_rect);
                        // _rect is cleared after the zoom, so the selection test below tests the
                        // point (0,0).
                        _rect = new Rect();
                        _cursor.MoveTo(e.GetPosition(Image));
                        break;
                    case Tools.Pan:
                        _cursor.MoveTo(e.GetPosition(Image));
                        break;
                    case Tools.None:
                        break;
                }

                if (CanSelectHighlights)
                {
                    // Tests _rect's top-left, in original pixels, strictly inside each highlight;
                    // the first match is reported, all highlights are deselected and then the
                    // match is selected.
                    var selected = Highlights.FirstOrDefault(h => _rect.X > h.X
                                                                  && _rect.X < h.X + h.Width
                                                                  && _rect.Y > h.Y
                                                                  && _rect.Y < h.Y + h.Height);

                    if (selected != null)
                    {
                        if (HighlightClicked != null)
                            HighlightClicked(this, new HighlightEventArgs(selected));

                        Highlights.ToList().ForEach(h => h.Deselect());

                        selected.Select();
                    }
                }
            }

			// Releases capture for every path except the early return above, which does so itself.
			imageContainer.ReleaseMouseCapture();	
		}
		#endregion

	    public void GoTo(Rect newArea)
		{

			// An empty rectangle or one with zero width or height leaves zoom and scroll
			// unchanged.
			bool bEmpty = newArea.IsEmpty || (newArea.Width == 0 || newArea.Height == 0);

			if (bEmpty)
				return;
			
            double x = newArea.X;
            double y = newArea.Y;
			// Width divided by the zoom turns zoomed units back into original pixels, which the
			// next lines multiply by the zoom again.
			double newRectActualWidth = newArea.Width * OriginalImageWidth / (OriginalImageWidth * _zoom);
            double newRectActualHeight = newArea.Height * OriginalImageHeight / (OriginalImageHeight * _zoom);

            double viewportWidthRatio = scrollViewer.ViewportWidth / (newRectActualWidth * Zoom);
            double viewportHeightRatio = scrollViewer.ViewportHeight / (newRectActualHeight * Zoom);

            // The result is the zoom at which the drawn band fills the viewport: at zoom 1 a
            // 200×100 band in an 800×600 viewport gives ratios 4 and 6, so 4.
            double proportion = this.Zoom * Math.Min(viewportWidthRatio, viewportHeightRatio);
            proportion = proportion > MAX_ZOOM ? MAX_ZOOM : proportion;

            Zoom = proportion;

            // The scroll target is left for scrollViewer_LayoutUpdated, which applies it after the
            // resized image has been laid out; X and Y are original pixels, so scaling them gives
            // zoomed offsets.
            _currentPoint = new Point(x * proportion, y * proportion);
		}

		/// <summary>
		/// Same as GoTo, except the area is given entirely in original pixels: 400×300 in an
		/// 800×600 viewport sets the zoom to 2 and the pending scroll to twice its X and Y.
		/// </summary>
		public void GoToArea(Rect newArea)
		{
			bool bEmpty = newArea.IsEmpty || (newArea.Width == 0 || newArea.Height == 0);
			if (bEmpty)
				return;
			
            double x = newArea.X;
            double y = newArea.Y;
            double newRectActualWidth = newArea.Width * OriginalImageWidth / OriginalImageWidth;
            double newRectActualHeight = newArea.Height * OriginalImageHeight / OriginalImageHeight;

            double viewportWidthRatio = scrollViewer.ViewportWidth / (newRectActualWidth * Zoom);
            double viewportHeightRatio = scrollViewer.ViewportHeight / (newRectActualHeight * Zoom);

            double proportion = this.Zoom * Math.Min(viewportWidthRatio, viewportHeightRatio);
            proportion = proportion > MAX_ZOOM ? MAX_ZOOM : proportion;

            this.Zoom = proportion;

            _currentPoint = new Point(x * proportion, y * proportion);
		}

        /// <summary>
        /// Point of the last right-button release, in original image pixels.
        /// </summary>
        public Point CurrentRightClickPosition { get; private set; }

        private void scrollViewer_LayoutUpdated(object sender, EventArgs e)
        {
            // Any non-negative coordinate means a target is pending; after scrolling it is set to
            // (-1,-1). The initial (0,0) scrolls to the top-left on the first layout.
            if (_currentPoint.X >= 0 ||
                _currentPoint.Y >= 0)
            {
                // scroll to point and reset
                this.GoToArea(new Point(_currentPoint.X , _currentPoint.Y));
                _currentPoint = new Point(-1,-1);
            }
        }

        private void imageContainer_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
		{
            Point mouseClickPoint = e.GetPosition(Image);
            // Scale converts the zoomed position to original pixels, as for highlights.
            CurrentRightClickPosition = new Point(mouseClickPoint.X * this.Scale, mouseClickPoint.Y * this.Scale);
		}

        /// <summary>
        /// Gets an indicates whether an image is currently loaded in the viewer.
        /// </summary>
        public bool IsImageLoaded
        {
            get
            {
                // True whenever Source is set; ClearImage sets it back to null.
                return Image.Source != null;
            }
        }

        public void ResetInterface()
        {
            // ClearImage already replaces Highlights; the Clear calls then empty the new
            // collection and Notes, each triggering a redraw.
            ClearImage();
            Highlights.Clear();
            Notes.Clear();
        }

        private void scrollViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Only a viewport that grew taller refits the image and scrolls to the top-left,
            // replacing the current zoom; shrinking changes nothing.
            if (e.ViewportHeightChange > 0)
                ResetZoom();
        }
		#endregion
	}
}

using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace ThumbnailViewer
{
    /// <summary>
    /// Lets the user drag a thumbnail with the left button and drop it on another thumbnail of the same
    /// ApplicationViewer.  Watches every Thumbnail through class handlers.
    /// </summary>
    public static class DragDropHelper
    {
        /// <summary>
        /// Fired when a thumbnail has been dropped on another one.  The sender is the ApplicationViewer.
        /// </summary>
        public static event EventHandler<DragDropEventArgs> ItemDropped;

        private static Thumbnail _dragged;
        private static Point _start;
        private static bool _isDragging;

        static DragDropHelper()
        {
            EventManager.RegisterClassHandler(typeof(Thumbnail), UIElement.PreviewMouseLeftButtonDownEvent, new MouseButtonEventHandler(Thumbnail_PreviewMouseLeftButtonDown));
            EventManager.RegisterClassHandler(typeof(Thumbnail), UIElement.PreviewMouseMoveEvent, new MouseEventHandler(Thumbnail_PreviewMouseMove));
            EventManager.RegisterClassHandler(typeof(Thumbnail), UIElement.PreviewMouseLeftButtonUpEvent, new MouseButtonEventHandler(Thumbnail_PreviewMouseLeftButtonUp));
            EventManager.RegisterClassHandler(typeof(Thumbnail), Mouse.LostMouseCaptureEvent, new MouseEventHandler(Thumbnail_LostMouseCapture));
        }

        static void Thumbnail_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _dragged = sender as Thumbnail;
            _start = e.GetPosition(null);
            _isDragging = false;
        }

        /// <summary>
        /// Starts the drag once the mouse has moved far enough with the button down.
        /// </summary>
        static void Thumbnail_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (_dragged != sender || _isDragging || e.LeftButton != MouseButtonState.Pressed)
                return;

            Vector moved = e.GetPosition(null) - _start;
            if (Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance &&
                Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
                return;

            _isDragging = true;
            _dragged.CaptureMouse();
            Mouse.OverrideCursor = Cursors.Hand;
        }

        /// <summary>
        /// Drops the dragged thumbnail on the thumbnail under the mouse, if any.
        /// </summary>
        static void Thumbnail_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Thumbnail dragged = _dragged;
            bool wasDragging = _isDragging;
            _dragged = null;
            _isDragging = false;

            if (!wasDragging || dragged != sender)
                return;

            dragged.ReleaseMouseCapture();
            Mouse.OverrideCursor = null;
            e.Handled = true;

            ApplicationViewer viewer = FindViewer(dragged);
            if (viewer == null)
                return;

            Point point = e.GetPosition(viewer);
            Thumbnail target = viewer.GetThumbnailAtPosition(point);
            if (target == null)
                return;

            Rect bounds = target.TransformToAncestor(viewer).TransformBounds(new Rect(0, 0, target.ActualWidth, target.ActualHeight));
            DragDropEventArgs args = new DragDropEventArgs(dragged, target,
                point.X > bounds.Left + bounds.Width / 2 ? DragDropEventArgs.HorizontalDirection.RightOf : DragDropEventArgs.HorizontalDirection.LeftOf);

            // Every viewer listens to this one event: tell only the viewer the thumbnail was dropped in.
            EventHandler<DragDropEventArgs> itemDropped = ItemDropped;
            if (itemDropped != null)
                foreach (EventHandler<DragDropEventArgs> handler in itemDropped.GetInvocationList())
                    if (handler.Target == viewer)
                        handler(viewer, args);
        }

        /// <summary>
        /// The drag ends if the mouse capture is lost (another window took it).
        /// </summary>
        static void Thumbnail_LostMouseCapture(object sender, MouseEventArgs e)
        {
            if (_isDragging && _dragged == sender)
            {
                _dragged = null;
                _isDragging = false;
                Mouse.OverrideCursor = null;
            }
        }

        static ApplicationViewer FindViewer(DependencyObject element)
        {
            while (element != null && !(element is ApplicationViewer))
                element = VisualTreeHelper.GetParent(element);

            return element as ApplicationViewer;
        }
    }
}

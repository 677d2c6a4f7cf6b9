// Stand-in for Atalasoft DotImage (commercial SDK, not served by any registry): the mouse tools of the
// WPF AtalaImageViewer. Panning drags the image about; zooming zooms in a step per left click, and out
// per right click when RightButtonTool is Out.
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Atalasoft.Imaging.Wpf
{
    public enum MouseToolBehavior
    {
        Persistent
    }

    public enum ZoomToolMode
    {
        In,
        Out
    }

    public abstract class MouseTool
    {
        internal virtual void MouseDown(AtalaImageViewer viewer, MouseButtonEventArgs e)
        {
        }

        internal virtual void MouseMove(AtalaImageViewer viewer, MouseEventArgs e)
        {
        }

        internal virtual void MouseUp(AtalaImageViewer viewer, MouseButtonEventArgs e)
        {
        }
    }

    public class PanningMouseTool : MouseTool
    {
        private Point? _start;
        private double _startHorizontal, _startVertical;

        internal override void MouseDown(AtalaImageViewer viewer, MouseButtonEventArgs e)
        {
            if (e.ChangedButton != MouseButton.Left)
                return;
            _start = e.GetPosition(viewer);
            _startHorizontal = viewer.HorizontalOffset;
            _startVertical = viewer.VerticalOffset;
            viewer.CaptureMouse();
        }

        internal override void MouseMove(AtalaImageViewer viewer, MouseEventArgs e)
        {
            if (_start == null)
                return;
            Vector moved = e.GetPosition(viewer) - _start.Value;
            viewer.ScrollToHorizontalOffset(_startHorizontal - moved.X);
            viewer.ScrollToVerticalOffset(_startVertical - moved.Y);
        }

        internal override void MouseUp(AtalaImageViewer viewer, MouseButtonEventArgs e)
        {
            if (_start == null)
                return;
            _start = null;
            viewer.ReleaseMouseCapture();
        }
    }

    public class ZoomMouseTool : MouseTool
    {
        private readonly double _zoomStep;

        /// <summary>
        /// Only the zoom step is used here; the selection drawing arguments are kept for the callers.
        /// </summary>
        public ZoomMouseTool(double zoomStep, bool centerOnClick, bool mouseWheelZoom, MouseToolBehavior behavior,
            Pen selectionPen, Color selectionFill, Cursor cursor, bool selectToZoom)
        {
            _zoomStep = zoomStep;
        }

        public ZoomToolMode RightButtonTool { get; set; }

        internal override void MouseUp(AtalaImageViewer viewer, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Left)
                viewer.ZoomBy(1 + _zoomStep);
            else if (e.ChangedButton == MouseButton.Right && RightButtonTool == ZoomToolMode.Out)
                viewer.ZoomBy(1 / (1 + _zoomStep));
        }
    }
}

/*
 * Event data with a single flag, Refresh, set once at construction.
 */
using System;

namespace Common.Controls
{
    public class ClosedEventArgs : EventArgs
    {
        public bool Refresh { get; private set; }

        public ClosedEventArgs(bool refresh)
        {
            Refresh = refresh;
        }
    }
}

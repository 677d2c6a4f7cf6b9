/*
 * Carries the show-or-hide flag that TaskBase.ShowProgress sends with its ProgressNeeded event.
 */
using System;

namespace Validation.Classes
{
    public class ProgressNeededEventArgs : EventArgs
    {
        public bool ShowProgress { get; private set; }

        public ProgressNeededEventArgs(bool showProgress)
        {
            ShowProgress = showProgress;
        }
    }
}

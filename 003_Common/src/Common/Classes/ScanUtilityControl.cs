using System;
using Proxy_X.MealApplicationService;
using ScanUtility;

namespace Common.Classes
{
    /// <summary>
    /// Wraps the scanner device (ScanUtility) configured for this machine, for scanning single supporting
    /// documents: each acquired page is handed on through PageDone.
    /// </summary>
    public class ScanUtilityControl
    {
        private readonly ScanUtility.ScanUtility _scanUtility = new ScanUtility.ScanUtility();

        public event EventHandler<PageDoneEventArgs> PageDone;

        public ScanUtilityControl(Scanner scanner)
        {
            _scanUtility.LoadScanner(scanner, Statics.LocalAppData);
            _scanUtility.PageDone += (s, args) =>
            {
                if (PageDone != null)
                    PageDone(this, args);
            };
            _scanUtility.InitializeDevice();
        }

        public bool Acquire(bool formDesignImage)
        {
            return _scanUtility.Acquire(formDesignImage);
        }

        public void ShutDown()
        {
            _scanUtility.ShutDown();
        }
    }
}

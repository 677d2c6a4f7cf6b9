/*
 * Event data carrying one PhysicalModules value, set only through the constructor and read-only to
 * handlers.
 */
using System;
using Proxy_X.MealApplicationService;

namespace Scan
{
    public class ModuleRequestedEventArgs : EventArgs
    {
        public PhysicalModules Module { get; private set; }

        public ModuleRequestedEventArgs(PhysicalModules module)
        {
            Module = module;
        }
    }
}

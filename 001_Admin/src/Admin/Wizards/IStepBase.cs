/*
 * Contract for one wizard step: loading, saving with optional validation, progress events and a
 * header.
 */
using System;

namespace Admin.Wizards
{
    public interface IStepBase
    {
        void Load();

        event EventHandler ProgressStart;

        event EventHandler ProgressEnd;

        bool Save(bool validate);

        string Header { get; }
    }
}

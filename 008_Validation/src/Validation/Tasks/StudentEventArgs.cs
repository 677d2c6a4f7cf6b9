/*
 * Event data that carries a student number, set only at construction.
 */
using System;

namespace Validation.Tasks
{
    public class StudentEventArgs : EventArgs
    {
        public string StudentNumber { get; private set; }

        public StudentEventArgs(string studentNumber)
        {
            StudentNumber = studentNumber;
        }
    }
}

using System;

namespace MealApplications.Classes
{
    /// <summary>
    /// Tells the shell whether the Validation module has anything to validate.
    /// </summary>
    public class ValidationEventArgs : EventArgs
    {
        /// <summary>
        /// False means the Validation module has nothing to validate; set only by the constructor.
        /// </summary>
        public bool Valid { get; private set; }

        public ValidationEventArgs(bool valid)
        {
            this.Valid = valid;
        }
    }
}

using System;

namespace MealApplications.Classes
{
    /// <summary>
    /// The district a system administrator chose to log in to.
    /// </summary>
    public class DistrictEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor, so handlers cannot change the chosen district.
        /// </summary>
        public string DistrictID { get; private set; }

        public DistrictEventArgs(string districtID)
        {
            this.DistrictID = districtID;
        }
    }
}

/*
 * Carries the field and zone an input was entered for, both set by the constructor and left
 * settable.
 */
using System.Windows;
using Proxy_X.MealApplicationService;

namespace Common.Controls
{
    public class InputEnteredEventArgs : System.EventArgs
    {
        public Field Field { get; set; }
        public Zone Zone { get; set; }
        public InputEnteredEventArgs(Field field, Zone zone)
        {
            Field = field;
            Zone = zone;
        }
    }
}

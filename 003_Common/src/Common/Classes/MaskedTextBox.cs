/*
 * Keeps Text in the shape of Mask as the user types. Every text change pulls the digits out of the
 * text and trims them to the mask's '9' slots and to MaxLength. It then lays them back into the
 * mask.
 */
using System.Linq;
using System.Text;
using System.Windows.Controls;

namespace Common.Classes
{
    /// <summary>
    /// A text box that takes digits into a mask ('9' a digit, any other character a literal, e.g. "(999) 999-9999").
    /// Text is the masked text, UserText the digits the user entered.
    /// </summary>
    public class MaskedTextBox : TextBox
    {
        private bool _formatting = false;
        private string _mask = string.Empty;

        /// <summary>The most digits taken (0: as many as the mask holds).</summary>
        public new int MaxLength { get; set; }

        public string Mask
        {
            get { return _mask; }
            set { _mask = value ?? string.Empty; Format(); }
        }

        public string UserText
        {
            get { return string.IsNullOrEmpty(_mask) ? Text : ExtractDigits(Text); }
        }

        public MaskedTextBox()
        {
            TextChanged += (s, e) => Format();
        }

        private void Format()
        {
            // _formatting stops the TextChanged raised by setting Text below from formatting
            // again. With no mask the text is left as typed.
            if (_formatting || string.IsNullOrEmpty(_mask)) return;

            var slots = _mask.Count(c => c == '9');
            var digits = ExtractDigits(Text ?? string.Empty);
            if (digits.Length > slots) digits = digits.Substring(0, slots);
            if (MaxLength > 0 && digits.Length > MaxLength) digits = digits.Substring(0, MaxLength);

            var formatted = new StringBuilder();
            var next = 0;
            foreach (var c in _mask)
            {
                // Output stops when the digits run out, so trailing literals wait for the next
                // digit. For example, mask "(999) 999-9999" with digits "55512" gives "(555) 12".
                if (next >= digits.Length) break;
                formatted.Append(c == '9' ? digits[next++] : c);
            }

            // Leaving equal text alone keeps the caret where the user put it.
            if (formatted.ToString() == Text) return;

            _formatting = true;
            Text = formatted.ToString();
            CaretIndex = Text.Length;
            _formatting = false;
        }

        private string ExtractDigits(string text)
        {
            var digits = new StringBuilder();
            var m = 0;
            foreach (var c in text)
            {
                // A literal at the current mask position is skipped. A digit moves m past any
                // literals and past its own '9' slot, so "(555) 12" yields "55512".
                if (m < _mask.Length && _mask[m] != '9' && c == _mask[m]) { m++; continue; }
                if (!char.IsDigit(c)) continue;
                digits.Append(c);
                while (m < _mask.Length && _mask[m] != '9') m++;
                m++;
            }
            return digits.ToString();
        }
    }
}

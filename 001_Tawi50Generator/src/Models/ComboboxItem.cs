/*
 * Pairs display text with any value; ToString returns only Text, for display.
 */
namespace Tawi50Generator.Models
{
    public class ComboboxItem
    {
        public string Text { get; set; }
        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}

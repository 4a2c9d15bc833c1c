/*
 * Carries two integer properties, PAID and TAX, and no logic.
 */
namespace Tawi50Generator
{
    public class PNDValidateModel
    {
        public int PAID { get; set; }
        public int TAX { get; set; }
    }
}

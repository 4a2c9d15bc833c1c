/*
 * Holds one signer record: unit, names, position, an integer ACTIVE value and a signature image
 * kept as raw bytes.
 */
namespace Tawi50Generator
{
    public class SignatureModelcs
    {
        public int UNIT_ID { get; set; }
        public string SIGNATURE_ID { get; set; }
        public string TITLE_CODE { get; set; }
        public string FIRST_NAME { get; set; }
        public string LAST_NAME { get; set; }
        public string POSITION { get; set; }
        public string SIGNATURE_NAME { get; set; }
        public byte[] SIGNATURE_IMAGE { get; set; }
        public int ACTIVE { get; set; }
    }
}

/*
 * Carries a certificate's identifier, its serial number and the raw PDF bytes.
 */
namespace Fenretra.Arda.Model
{
    public class GreenCertificate
    {
        public string Nrn { get; set; }
        public string SerialNumber { get; set; }
        public byte[] Pdf { get; set; }
    }
}

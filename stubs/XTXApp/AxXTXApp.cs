// Stand-in for the certificate client ActiveX wrapper AxXTXAppCOMLib.AxXTXApp (the USB-key signing
// client). No key can be present here, so every call answers as the client does without one:
// no signature, no certificate, and no signature verifies.
using System.Windows.Forms;

namespace AxXTXAppCOMLib
{
    public class AxXTXApp : Control
    {
        /// <summary>Signs the file with the key's certificate CertID; without a key there is no signature.</summary>
        public string SOF_SignFile(string CertID, string InFile)
        {
            return string.Empty;
        }

        /// <summary>Checks SignValue over the file against the certificate Cert; without a key nothing verifies.</summary>
        public bool SOF_VerifySignedFile(string Cert, string InFile, string SignValue)
        {
            return false;
        }

        /// <summary>Exports the certificate CertID from the key; without a key there is none.</summary>
        public string SOF_ExportUserCert(string CertID)
        {
            return string.Empty;
        }
    }
}

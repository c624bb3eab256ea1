/*
 * Wraps an XTXApp ActiveX control, passed in as an untyped object, to sign a file, verify a
 * signature over a file or over bytes in memory, and export a user certificate. Each method casts
 * the object and delegates to the matching SOF_ call.
 */
using System.IO;
using AxXTXAppCOMLib;

namespace milera.common
{
    public class CAHelper
    {
        /// <summary>
        /// Returns whatever SOF_SignFile yields for the certificate and file; the cast throws
        /// InvalidCastException if axApp is not an AxXTXApp.
        /// </summary>
        public static string GetSignValueByBinary(object axApp, ref byte[] binarys, string CertID, string filePath)
        {
            string signVal = string.Empty;
            AxXTXApp app = (AxXTXApp)axApp;
            signVal = app.SOF_SignFile(CertID, filePath);
            return signVal;
        }

        public static bool GetVerifySignedData(object axApp, byte[] inbinarys, string binarys, string CertID)
        {
            bool isOk = false;
            AxXTXApp app = (AxXTXApp)axApp;
            // The control verifies files rather than byte arrays, so the bytes are written to a
            // fresh temp file; the finally block removes it even when writing or verifying throws.
            string tempPath = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(tempPath, inbinarys);
                // Here the string parameter binarys is the signature that is checked against the
                // bytes.
                isOk = app.SOF_VerifySignedFile(CertID, tempPath, binarys);
            }
            finally
            {
                File.Delete(tempPath);
            }
            return isOk;
        }

        /// <summary>
        /// Same verification as GetVerifySignedData, but against a file that already exists, so no
        /// temp file is created or deleted.
        /// </summary>
        public static bool GetVerifySignedFile(object axApp, string filePath, string CertInfo, string Signature)
        {
            bool isOk = false;
            AxXTXApp app = (AxXTXApp)axApp;
            isOk = app.SOF_VerifySignedFile(CertInfo, filePath, Signature);
            return isOk;
        }

        public static string ExportUserCert(object axApp, string CertID)
        {
            string ExportUserCert = string.Empty;
            AxXTXApp app = (AxXTXApp)axApp;
            ExportUserCert = app.SOF_ExportUserCert(CertID);
            return ExportUserCert;
        }
    }
}

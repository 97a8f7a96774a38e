/*
 * Finds a certificate by SHA-1 thumbprint in a chosen certificate store and exports a certificate
 * as PEM-style Base64 text. The lookup returns null for an empty thumbprint, no match or a store
 * error. The export returns null only when a CryptographicException is thrown.
 */
namespace Selrodex.Utility
{
    using System;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;

    public static class CertificateUtilities
    {
        public static X509Certificate2 GetCertificateByThumbprint(
            string sha1Hash, StoreLocation location, StoreName name, bool validOnly)
        {
            X509Certificate2 cert = null;

            X509Store store = null;
            if (!string.IsNullOrEmpty(sha1Hash))
            {
                try
                {
                    // The store is assigned before Open, so the finally block still closes it if
                    // opening throws.
                    store = new X509Store(name, location);
                    store.Open(OpenFlags.ReadOnly);

                    // With validOnly true, certificates that fail chain validation are left out of
                    // the match. When several certificates share the thumbprint, only the first is
                    // returned.
                    var certs = store.Certificates.Find(X509FindType.FindByThumbprint, sha1Hash, validOnly);
                    if (certs?.Count > 0)
                    {
                        cert = certs[0];
                    }
                }
                catch (Exception)
                {
                    // Return null when the store cannot be read.
                }
                finally
                {
                    store?.Close();
                }
            }

            return cert;
        }

        public static string ExportBase64Certificate(X509Certificate2 certificate)
        {
            var sb = new StringBuilder();

            try
            {
                sb.AppendLine("-----BEGIN CERTIFICATE-----");
                sb.AppendLine(
                    Convert.ToBase64String(certificate.Export(X509ContentType.Cert), Base64FormattingOptions.InsertLineBreaks));
                sb.AppendLine("-----END CERTIFICATE-----");
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                // This means the cert is not exportable. Just return null.
                return null;
            }

            return sb.ToString();
        }
    }
}

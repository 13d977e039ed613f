using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using System.Text;
using System.Collections.Generic;
using CloudAdminCommon.Access;

namespace CloudAdminCommon.Helper
{
    public class SmartcardHelper
    {
        public X509Certificate2 StartAuthentication(IWin32Window parent, bool useLastSelected, X509Certificate2 cert = null)
        {
            // Both temp files are created up front so the finally block can always delete them,
            // whichever path returns.
            string fileName = Path.GetTempFileName();   // xml file to sign
            string signedFileName = Path.GetTempFileName();   // signed xml file
            try
            {
                CreateSomeXml(fileName);
                if (ConfigDataAccessor.ActiveLogging)
                {
                    TraceHelper.LogTraceEntry("Get smartcard certificate");
                }

                // A caller-supplied certificate skips the store lookup and the selection dialog.
                if (cert == null)
                {
                    cert = GetClientCertificate(parent, useLastSelected);
                }

                if (cert == null)
                {
                    return null;
                }

                if (ConfigDataAccessor.ActiveLogging)
                {
                    TraceHelper.LogTraceEntry("Sign some xml data");
                }

                // Yubikey does not support full RSA (SHA-256) signatures (beta in September 2018) - 
                // we will merely create a certificate chain and decrypt and verify a created token in the SecurityHelper.EvaulateToken
                if (ConfigDataAccessor.CommonEnvSettings.SupportYubikey)
                {
                    var chain = new X509Chain();

                    // In this mode no signature is made: building a chain for the certificate is
                    // the only check before it is remembered and returned. A failed build falls
                    // through to the final null.
                    if (chain.Build(cert))
                    {
                        ProfileAccessor.Profile.LastSmartcardThumbprint = cert.Thumbprint;
                        ProfileAccessor.SaveProfile();
                        return cert;
                    }
                }
                else
                {
                    // create signature and verify the signature.
                    SignXmlFile(fileName, signedFileName, cert);

                    if (ConfigDataAccessor.ActiveLogging)
                    {
                        TraceHelper.LogTraceEntry("Verify signature");
                    }

                    // The thumbprint is stored only after the sample document verifies, so a
                    // certificate that fails verification is never offered as the last selection.
                    if (VerifyXmlFile(signedFileName, cert))
                    {
                        ProfileAccessor.Profile.LastSmartcardThumbprint = cert.Thumbprint;
                        ProfileAccessor.SaveProfile();
                        return cert;
                    }
                }
            }
            catch (Exception ex) when (ex is CryptographicException)
            {
                XtraMessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace, "Smartcard verification failed");
                Console.WriteLine(ex.Message);
            }
            finally
            {
                // Cleanup failures are swallowed so that a locked or already removed temp file
                // never replaces the certificate result or the crypto error being handled.
                try
                {
                    if (File.Exists(fileName))
                        File.Delete(fileName);
                    if (File.Exists(signedFileName))
                        File.Delete(signedFileName);
                }
                catch
                {
                    // do nothing
                }
            }
            // Reached when the chain fails to build, the signature fails to verify, or a
            // cryptographic error was shown.
            return null;
        }

        /// <summary>
        /// Returns the remembered certificate without a prompt when it is still time-valid, the
        /// only valid one when there is exactly one, or the user's pick otherwise. Returns null if
        /// none is valid or the dialog is cancelled.
        /// </summary>
        public X509Certificate2 GetClientCertificate(IWin32Window parent, bool useLastSelected)
        {
            // The owner window handle is read before the store is opened, so a null parent throws
            // before any store work.
            IntPtr hWndParent = parent.Handle;
            X509Certificate2 cert = null;

            // Open the My (MY) certificate store for the current user.
            X509Store myStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            try
            {
                myStore.Open(OpenFlags.OpenExistingOnly);

                // Place all certificates in an X509Certificate2Collection object.
                if (myStore.Certificates == null)
                {
                    return null;
                }

                // The final true keeps only certificates that pass chain validation, in addition
                // to being valid at the current time.
                X509Certificate2Collection tempCollection = myStore.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, true);

                var prefLastSelected = string.Empty;
                if (useLastSelected)
                {
                    prefLastSelected = ProfileAccessor.Profile.LastSmartcardThumbprint;
                }

                // A remembered thumbprint that no longer matches a valid certificate falls through
                // to the normal choice instead of failing.
                if (!string.IsNullOrEmpty(prefLastSelected) && tempCollection != null)
                {
                    var certEnum = tempCollection.GetEnumerator();
                    while (certEnum.MoveNext())
                    {
                        var smcert = certEnum.Current;
                        if (smcert.Thumbprint == prefLastSelected)
                        {
                            return smcert;
                        }
                    }
                }

                if (tempCollection != null && tempCollection.Count > 0)
                {
                    // A single candidate is taken without showing the selection dialog.
                    if (tempCollection.Count == 1)
                    {
                        cert = tempCollection[0];
                    }
                    else
                    {
                        // Select a certificate from the X509Certificate2Collection object.
                        X509Certificate2Collection certificates = X509Certificate2UI.SelectFromCollection(tempCollection, Properties.Resources.Login_DigitialCertificates, Properties.Resources.Login_SelectCertificateFromList, X509SelectionFlag.SingleSelection, hWndParent);
                        if (certificates != null && certificates.Count > 0)
                        {
                            cert = certificates[0];
                        }
                    }
                }
            }
            finally
            {
                // Closing in finally also covers the early returns inside the try block.
                myStore.Close();
            }
            return cert;
        }

        //***********************************************************
        // 
        // Sign the XML that contains the inner text of 
        // the element that matches the passed in Id.
        // 
        //***********************************************************
        public void SignXmlFile(string FileName, string SignedFileName, X509Certificate2 cert)
        {
            // Check arguments.
            if (FileName == null)
                throw new ArgumentNullException("FileName");
            if (SignedFileName == null)
                throw new ArgumentNullException("SignedFileName");

            // Create a new XML document.
            XmlDocument doc = new XmlDocument()
            {
                PreserveWhitespace = false
            };

            // Format the document to ignore white spaces.
            using (XmlTextReader reader = new XmlTextReader(FileName))
            {
                // With no resolver, external entities and DTDs referenced by the file are not
                // fetched while loading.
                reader.XmlResolver = null;

                // Load the passed XML file using its name.
                doc.Load(reader);

                // Create a SignedXml object.
                SignedXml signedXml = new SignedXml(doc);

                // Add the key to the SignedXml document.
                RSA rsa = cert.GetRSAPrivateKey();
                // The private key must be accessible. For a smartcard this is where a PIN prompt
                // or device access can occur.
                signedXml.SigningKey = rsa;

                signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;

                // Create a reference to be signed.
                Reference reference = new Reference
                {
                    Uri = String.Empty,
                    DigestMethod = SignedXml.XmlDsigSHA256Url
                };

                // Add an enveloped transformation to the reference.
                XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
                reference.AddTransform(env);

                XmlDsigExcC14NTransform cannton = new XmlDsigExcC14NTransform();
                // Exclusive canonicalization runs after the enveloped transform, matching the
                // canonicalization method set on SignedInfo.
                reference.AddTransform(cannton);

                // Add the reference to the SignedXml object.
                signedXml.AddReference(reference);

                signedXml.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA256Url;

                // Add an X509Data KeyInfo (optional; helps recipient find key to validate).
                KeyInfo keyInfo = new KeyInfo();
                // Embedding the certificate lets the signed file carry its own key information.
                keyInfo.AddClause(new KeyInfoX509Data(cert));

                signedXml.KeyInfo = keyInfo;

                // Compute the signature.
                signedXml.ComputeSignature();

                // Get the XML representation of the signature and append it to
                // the root element of the XML document.
                XmlElement xmlDigitalSignature = signedXml.GetXml();
                // The signature is appended only after ComputeSignature, as the digest must not
                // include it.
                doc.DocumentElement.AppendChild(doc.ImportNode(xmlDigitalSignature, true));

                // Dropping any XML declaration keeps the written output consistent with the
                // declaration-free sample file.
                if (doc.FirstChild is XmlDeclaration)
                {
                    doc.RemoveChild(doc.FirstChild);
                }

                // UTF-8 without a byte-order mark, matching how the sample file is written.
                using (XmlTextWriter xmltw = new XmlTextWriter(SignedFileName, new UTF8Encoding(false)))
                {
                    doc.WriteTo(xmltw);
                    xmltw.Close();
                }
            }
        }

        //***********************************************************
        // 
        // Verify the signature of an XML file and return the result.
        // 
        //***********************************************************
        public Boolean VerifyXmlFile(String FileName, X509Certificate2 cert)
        {
            // Check the arguments.  
            if (FileName == null)
                throw new ArgumentNullException("FileName");

            // Create a new XML document.
            XmlDocument xmlDocument = new XmlDocument();

            // Format using white spaces.
            using (XmlTextReader xmlTextReader = new XmlTextReader(FileName))
            {
                // Same resolver rule as in signing, since the file is read back from disk.
                xmlTextReader.XmlResolver = null;

                // Load the passed XML file into the document. 
                xmlDocument.Load(xmlTextReader);

                // Create a new SignedXml object and pass it the XML document class.
                SignedXml signedXml = new SignedXml(xmlDocument);

                // Find the "Signature" node and create a new XmlNodeList object.
                XmlNodeList nodeList = xmlDocument.GetElementsByTagName("Signature");

                // Load the signature node.
                signedXml.LoadXml((XmlElement)nodeList[0]);

                // Check the signature and return the result.
                return signedXml.CheckSignature(cert, true);
            }
        }

        /// <summary>
        /// Throws CryptographicException when no certificate in the current user's My store has
        /// exactly this subject string. The first match wins.
        /// </summary>
        public X509Certificate2 GetCertificateBySubject(string CertificateSubject)
        {
            // Check the arguments.  
            if (CertificateSubject == null)
                throw new ArgumentNullException("CertificateSubject");

            X509Certificate2 Certificate = null;

            // Load the certificate from the certificate store.
            X509Store CertStore = new X509Store("My", StoreLocation.CurrentUser);

            try
            {
                CertStore.Open(OpenFlags.OpenExistingOnly);

                foreach (X509Certificate2 CurrentCertificate in CertStore.Certificates)
                {
                    if (CurrentCertificate.Subject == CertificateSubject)
                    {
                        Certificate = CurrentCertificate;
                        break;
                    }

                }
                if (Certificate == null)
                    throw new CryptographicException("The certificate could not be found.");
            }
            finally
            {
                CertStore.Close();
            }

            return Certificate;
        }

        //***********************************************************
        // 
        // Create some XML to be signed.
        // 
        //***********************************************************
        public void CreateSomeXml(string FileName)
        {
            // Check arguments.
            if (FileName == null)
                throw new ArgumentNullException("FileName");

            // Create a new XmlDocument object.
            XmlDocument document = new XmlDocument();

            // Create a new XmlNode object.
            XmlNode node = document.CreateNode(XmlNodeType.Element, "", "MyElement", "samples");
            node.InnerText = "Example text to be signed";

            // Append the node to the document.
            document.AppendChild(node);

            // Save the XML document to the file name specified.
            using (XmlTextWriter xmltw = new XmlTextWriter(FileName, new UTF8Encoding(false)))
            {
                document.WriteTo(xmltw);
                xmltw.Close();
            }
        }

        /// <summary>
        /// Returns, for each line of the formatted extension that contains '=' after its first
        /// character, the text after the first '='. Lines without such a separator are dropped.
        /// </summary>
        public List<string> GetSubjectAlternativeNames(X509Certificate2 cert)
        {
            List<string> eka = new List<string>();
            List<string> toka = new List<string>();

            X509ExtensionEnumerator extEnum = cert.Extensions.GetEnumerator();
            while (extEnum.MoveNext())
            {
                X509Extension x = extEnum.Current;
                if (x.Oid.Value == "2.5.29.17")
                {
                    AsnEncodedData extension = new AsnEncodedData(x.Oid, x.RawData);
                    // Multiline formatting puts one name per line. Splitting on both CR and LF
                    // with empty entries removed handles either line ending.
                    eka.AddRange(extension.Format(true).Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries));
                }
            }

            foreach (string s in eka)
            {
                // A '=' at position 0 is skipped, so an entry with an empty label is not included.
                if (s.IndexOf('=') > 0)
                {
                    toka.Add(s.Substring(s.IndexOf("=") + 1));
                }
            }

            return toka;
        }
    }
}

using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using Org.BouncyCastle.Ocsp;
using Org.BouncyCastle.Security;

// Signs the staged XML files of one headless pass.
public sealed class SigningJob
{
    public SigningJob(string stagingFolder, string outputFolder, SigningProfile profile)
    {
        // SignFiles is handed the folders and the profile again; nothing is kept here.
    }

    // Signs each .xml file in the staging folder into the output folder, under its name with every
    // "Output" replaced by "Signed_Output". A file that cannot be signed is copied to the error
    // folder under its own name. The source folder is where the caller moves the originals.
    public void SignFiles(SigningProfile profile, string stagingFolder, string outputFolder, string sourceFolder, bool withCertificate, string ldap, string ocsp, string errorFolder)
    {
        string[] files = Array.FindAll(Directory.GetFiles(stagingFolder), f => Path.GetExtension(f).ToUpper() == ".XML");
        if (files.Length == 0)
        {
            return;
        }
        AsymmetricAlgorithm key;
        try
        {
            key = SigningJob.SigningKey(profile, withCertificate, ldap, ocsp);
        }
        catch (Exception)
        {
            // The directory or the responder gave no usable answer.
            key = null;
        }
        // The chain goes into each file's KeyInfo; it is the same for the whole pass.
        KeyInfoX509Data chainData = new KeyInfoX509Data();
        foreach (Org.BouncyCastle.X509.X509Certificate certificate in profile.Chain)
        {
            chainData.AddCertificate(new X509Certificate2(certificate.GetEncoded()));
        }
        foreach (string file in files)
        {
            string fileName = Path.GetFileName(file);
            try
            {
                if (key == null)
                {
                    throw new CryptographicException("No signing key may be used.");
                }
                XmlDocument document = new XmlDocument();
                document.PreserveWhitespace = true;
                document.Load(file);
                SignedXml signedXml = new SignedXml(document);
                signedXml.SigningKey = key;
                signedXml.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA256Url;
                Reference reference = new Reference(string.Empty);
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                reference.DigestMethod = SignedXml.XmlDsigSHA256Url;
                signedXml.AddReference(reference);
                signedXml.KeyInfo = new KeyInfo();
                signedXml.KeyInfo.AddClause(chainData);
                signedXml.ComputeSignature();
                document.DocumentElement.AppendChild(document.ImportNode(signedXml.GetXml(), true));
                document.Save(Path.Combine(outputFolder, fileName.Replace("Output", "Signed_Output")));
            }
            catch (Exception)
            {
                File.Copy(file, Path.Combine(errorFolder, fileName), true);
            }
        }
    }

    // The key to sign with: the certificate's private key, or the token's; null when there is
    // none. When an OCSP address is given, only a good status of the signing certificate lets it
    // be used.
    private static AsymmetricAlgorithm SigningKey(SigningProfile profile, bool withCertificate, string ldap, string ocsp)
    {
        if (profile.Certificate == null || profile.Chain.Count == 0)
        {
            return null;
        }
        AsymmetricAlgorithm key = withCertificate ? profile.Certificate.PrivateKey : profile.TokenKey;
        if (key == null || (ocsp != string.Empty && !SigningJob.IsGood(profile, ldap, ocsp)))
        {
            return null;
        }
        return key;
    }

    // Asks the OCSP responder for the signing certificate's status; the issuer comes from the
    // profile's chain, loaded from the directory first when the chain lacks it.
    private static bool IsGood(SigningProfile profile, string ldap, string ocsp)
    {
        Org.BouncyCastle.X509.X509Certificate signer = DotNetUtilities.FromX509Certificate(profile.Certificate);
        Org.BouncyCastle.X509.X509Certificate issuer = profile.IssuerOf(signer);
        if (issuer == null)
        {
            profile.Load(ldap);
            issuer = profile.IssuerOf(signer);
        }
        if (issuer == null)
        {
            return false;
        }
        CertificateID id = new CertificateID(CertificateID.HashSha1, issuer, signer.SerialNumber);
        OcspReqGenerator generator = new OcspReqGenerator();
        generator.AddRequest(id);
        byte[] request = generator.Generate().GetEncoded();
        HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(ocsp);
        webRequest.Method = "POST";
        webRequest.ContentType = "application/ocsp-request";
        webRequest.ContentLength = request.Length;
        using (Stream stream = webRequest.GetRequestStream())
        {
            stream.Write(request, 0, request.Length);
        }
        OcspResp response;
        using (WebResponse webResponse = webRequest.GetResponse())
        using (Stream stream = webResponse.GetResponseStream())
        {
            response = new OcspResp(stream);
        }
        if (response.Status != OcspRespStatus.Successful)
        {
            return false;
        }
        BasicOcspResp basic = (BasicOcspResp)response.GetResponseObject();
        if (!basic.Verify(issuer.GetPublicKey()))
        {
            return false;
        }
        foreach (SingleResp single in basic.Responses)
        {
            if (single.GetCertID().Equals(id) && single.GetCertStatus() == CertificateStatus.Good)
            {
                return true;
            }
        }
        return false;
    }
}

using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using Org.BouncyCastle.X509;
using Xunit;

// Needs the services of tests/services.sh (its env file sourced), as tests/run.sh does.
public class SigningTests
{
    /// <summary>
    /// Set by the env file of tests/services.sh; with TEST_WORK unset, every test fails in its
    /// field initialiser.
    /// </summary>
    private static readonly string Work = Environment.GetEnvironmentVariable("TEST_WORK");
    private static readonly string Ldap = Environment.GetEnvironmentVariable("TEST_LDAP");
    private static readonly string Ocsp = Environment.GetEnvironmentVariable("TEST_OCSP");

    /// <summary>
    /// xUnit makes a new instance per test, so each test gets its own folder tree under a fresh
    /// GUID.
    /// </summary>
    private readonly string run = Path.Combine(Work, "run-" + Guid.NewGuid().ToString("N"));

    public SigningTests()
    {
        foreach (string folder in new[] { "staging", "output", "source", "error" })
        {
            Directory.CreateDirectory(Path.Combine(this.run, folder));
        }
        this.Stage("Output_1.xml", "<Invoice><Id>1</Id><Total>10.00</Total></Invoice>");
        // The upper-case extension checks the case-blind match; notes.txt must be neither signed
        // nor copied to error.
        this.Stage("Output_2.XML", "<Invoice><Id>2</Id><Total>20.00</Total></Invoice>");
        this.Stage("notes.txt", "not signed");
    }

    private void Stage(string name, string text)
    {
        File.WriteAllText(Path.Combine(this.run, "staging", name), text);
    }

    private string Folder(string name)
    {
        return Path.Combine(this.run, name);
    }

    // Built as Launcher builds it: found in the store by serial number, a chain of one, then the
    // directory's CA.
    private static SigningProfile StoreProfile(string serial)
    {
        SigningProfile profile = new SigningProfile();
        X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
        store.Open(OpenFlags.ReadOnly);
        X509Certificate2Collection col = store.Certificates.Find(X509FindType.FindBySerialNumber, serial, false);
        store.Close();
        if (col.Count > 0)
        {
            profile.Certificate = col[0];
            // A chain of the signer alone, which Load(Ldap) then extends with the directory's CA.
            profile.Load(new Org.BouncyCastle.X509.X509Certificate[] { new X509CertificateParser().ReadCertificate(col[0].RawData) });
            profile.Load(Ldap);
        }
        return profile;
    }

    private void Sign(SigningProfile profile, bool withCertificate)
    {
        new SigningJob(this.Folder("staging"), this.Folder("output"), profile)
            .SignFiles(profile, this.Folder("staging"), this.Folder("output"), this.Folder("source"), withCertificate, Ldap, Ocsp, this.Folder("error"));
    }

    // Checks the signature of a signed copy against the certificate and returns the
    // certificates of its KeyInfo.
    private X509Certificate2[] Verified(string name, X509Certificate2 certificate)
    {
        XmlDocument document = new XmlDocument();
        document.PreserveWhitespace = true;
        document.Load(Path.Combine(this.Folder("output"), name));
        SignedXml signedXml = new SignedXml(document);
        signedXml.LoadXml((XmlElement)document.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
        Assert.Equal(SignedXml.XmlDsigRSASHA256Url, signedXml.SignatureMethod);
        // With true, only the signature value is checked, not the certificate's chain or usage.
        Assert.True(signedXml.CheckSignature(certificate, true));
        return signedXml.KeyInfo.OfType<KeyInfoX509Data>().SelectMany(d => d.Certificates.Cast<X509Certificate2>()).ToArray();
    }

    private void AssertAllInError()
    {
        Assert.Empty(Directory.GetFiles(this.Folder("output")));
        Assert.Equal(new[] { "Output_1.xml", "Output_2.XML" }, Directory.GetFiles(this.Folder("error")).Select(Path.GetFileName).OrderBy(n => n));
    }

    [Fact]
    public void StoreCertificateSignsEachStagedFileWithTheDirectoryCa()
    {
        SigningProfile profile = StoreProfile("1001");
        this.Sign(profile, true);

        X509Certificate2 ca = new X509Certificate2(Path.Combine(Work, "ca.der"));
        foreach (string name in new[] { "Signed_Output_1.xml", "Signed_Output_2.XML" })
        {
            X509Certificate2[] keyInfo = this.Verified(name, profile.Certificate);
            // Signer, then the directory CA, in the chain's order.
            Assert.Equal(new[] { profile.Certificate.Thumbprint, ca.Thumbprint }, keyInfo.Select(c => c.Thumbprint));
        }
        Assert.Equal(2, Directory.GetFiles(this.Folder("output")).Length);
        Assert.Empty(Directory.GetFiles(this.Folder("error")));
    }

    [Fact]
    public void MalformedFileGetsAnErrorCopyWhileOthersAreSigned()
    {
        // An unclosed element makes Load throw for this file only.
        this.Stage("Output_3.xml", "<Invoice><Id>3</Id>");
        SigningProfile profile = StoreProfile("1001");
        this.Sign(profile, true);

        this.Verified("Signed_Output_1.xml", profile.Certificate);
        this.Verified("Signed_Output_2.XML", profile.Certificate);
        Assert.False(File.Exists(Path.Combine(this.Folder("output"), "Signed_Output_3.xml")));
        Assert.Equal("<Invoice><Id>3</Id>", File.ReadAllText(Path.Combine(this.Folder("error"), "Output_3.xml")));
    }

    [Fact]
    public void RevokedCertificateSignsNothing()
    {
        SigningProfile profile = StoreProfile("1002");
        // Present in the store, so the files end in error even though a certificate was found.
        Assert.NotNull(profile.Certificate);
        this.Sign(profile, true);
        this.AssertAllInError();
    }

    [Fact]
    public void NoCertificateInTheStoreSignsNothing()
    {
        // No certificate has this serial, so the profile keeps none and SigningKey gives null.
        SigningProfile profile = StoreProfile("7777");
        Assert.Null(profile.Certificate);
        this.Sign(profile, true);
        this.AssertAllInError();
    }

    [Fact]
    public void TokenSignsWithTheRightPin()
    {
        SigningProfile profile = new SigningProfile(Environment.GetEnvironmentVariable("TEST_PIN"));
        // false selects the token's key instead of the certificate's own private key.
        this.Sign(profile, false);

        X509Certificate2 tokenCertificate = new X509Certificate2(Path.Combine(Work, "token.der"));
        this.Verified("Signed_Output_1.xml", tokenCertificate);
        this.Verified("Signed_Output_2.XML", tokenCertificate);
        Assert.Empty(Directory.GetFiles(this.Folder("error")));
    }

    [Fact]
    public void TokenWithAWrongPinSignsNothing()
    {
        // Login fails, so the constructor's catch leaves the profile without a certificate or key.
        SigningProfile profile = new SigningProfile("0000");
        this.Sign(profile, false);
        this.AssertAllInError();
    }
}

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Security.Cryptography;
using Net.Pkcs11Interop.Common;
using Net.Pkcs11Interop.HighLevelAPI;
using Net.Pkcs11Interop.HighLevelAPI.Factories;
using Novell.Directory.Ldap;
using Org.BouncyCastle.X509;

// What a signing pass signs with: the signing certificate, its chain (signer first) and, on the
// USB token path, the token's private key.
public sealed class SigningProfile
{
    public System.Security.Cryptography.X509Certificates.X509Certificate2 Certificate;

    /// <summary>
    /// Signer first: the token path inserts the keyed certificate at index 0, and Load(ldap)
    /// appends issuers after it.
    /// </summary>
    internal readonly List<X509Certificate> Chain = new List<X509Certificate>();

    internal RSA TokenKey;

    public SigningProfile()
    {
    }

    // Opens the token through the PKCS#11 library named by the Pkcs11Library setting and logs in
    // with the PIN. A missing library, no token or a wrong PIN leaves the profile without a key.
    public SigningProfile(string pin)
    {
        Pkcs11InteropFactories factories = new Pkcs11InteropFactories();
        IPkcs11Library library = null;
        try
        {
            library = factories.Pkcs11LibraryFactory.LoadPkcs11Library(factories, ConfigReader.ToStringOrEmpty(ConfigurationManager.AppSettings["Pkcs11Library"]), AppType.MultiThreaded);
            // Only the first slot with a token is used; with none, the indexer throws and the
            // catch leaves no key.
            ISession session = library.GetSlotList(SlotsType.WithTokenPresent)[0].OpenSession(SessionType.ReadOnly);
            session.Login(CKU.CKU_USER, pin);
            X509CertificateParser parser = new X509CertificateParser();
            List<IObjectAttribute> certificateSearch = new List<IObjectAttribute> { factories.ObjectAttributeFactory.Create(CKA.CKA_CLASS, CKO.CKO_CERTIFICATE) };
            foreach (IObjectHandle certificateHandle in session.FindAllObjects(certificateSearch))
            {
                // Values come back in the order asked, so [0] is the DER encoding and [1] the ID.
                List<IObjectAttribute> attributes = session.GetAttributeValue(certificateHandle, new List<CKA> { CKA.CKA_VALUE, CKA.CKA_ID });
                X509Certificate certificate = parser.ReadCertificate(attributes[0].GetValueAsByteArray());
                // The private key is found by the certificate's CKA_ID.
                List<IObjectHandle> keys = session.FindAllObjects(new List<IObjectAttribute>
                {
                    factories.ObjectAttributeFactory.Create(CKA.CKA_CLASS, CKO.CKO_PRIVATE_KEY),
                    factories.ObjectAttributeFactory.Create(CKA.CKA_ID, attributes[1].GetValueAsByteArray())
                });
                // Only the first certificate with a matching key becomes the signer; later ones,
                // keyed or not, join the chain.
                if (keys.Count > 0 && this.TokenKey == null)
                {
                    this.Chain.Insert(0, certificate);
                    this.Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(certificate.GetEncoded());
                    this.TokenKey = new TokenRsa(session, keys[0], factories.MechanismFactory, (RSA)this.Certificate.PublicKey.Key);
                }
                else
                {
                    this.Chain.Add(certificate);
                }
            }
        }
        catch (Exception)
        {
            // Any failure clears what was found so far, so a partial read never yields a key.
            this.Chain.Clear();
            this.Certificate = null;
            this.TokenKey = null;
            if (library != null)
            {
                library.Dispose();
            }
        }
    }

    public void Load(X509Certificate[] chain)
    {
        this.Chain.Clear();
        this.Chain.AddRange(chain);
    }

    // Reads the CA certificates held at ldap://host:port/base-dn and adds to the chain those that
    // issued a certificate already in it. An empty address does nothing.
    public void Load(string ldap)
    {
        if (ldap == string.Empty)
        {
            return;
        }
        Uri address = new Uri(ldap);
        List<X509Certificate> authorities = new List<X509Certificate>();
        X509CertificateParser parser = new X509CertificateParser();
        LdapConnection connection = new LdapConnection();
        connection.Connect(address.Host, address.Port);
        try
        {
            connection.Bind(null, null);
            LdapSearchResults results = connection.Search(Uri.UnescapeDataString(address.AbsolutePath.TrimStart('/')), LdapConnection.SCOPE_SUB, "(cACertificate=*)", new string[] { "cACertificate;binary" }, false);
            while (results.hasMore())
            {
                foreach (sbyte[] value in results.next().getAttribute("cACertificate;binary").ByteValueArray)
                {
                    // The library gives signed bytes; the array cast reinterprets them as byte[]
                    // without copying.
                    authorities.Add(parser.ReadCertificate((byte[])(Array)value));
                }
            }
        }
        finally
        {
            connection.Disconnect();
        }
        // Repeats until a pass adds nothing, so CAs returned in any order still form the whole
        // path; Contains keeps each one added once.
        bool added = true;
        while (added)
        {
            added = false;
            foreach (X509Certificate authority in authorities)
            {
                if (!this.Chain.Contains(authority) && this.Chain.Exists(c => IssuedBy(c, authority)))
                {
                    this.Chain.Add(authority);
                    added = true;
                }
            }
        }
    }

    // The certificate in the chain that issued the given one, or null.
    internal X509Certificate IssuerOf(X509Certificate certificate)
    {
        return this.Chain.Find(c => IssuedBy(certificate, c));
    }

    private static bool IssuedBy(X509Certificate certificate, X509Certificate issuer)
    {
        if (!certificate.IssuerDN.Equivalent(issuer.SubjectDN))
        {
            return false;
        }
        try
        {
            certificate.Verify(issuer.GetPublicKey());
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    // An RSA key whose private operation runs on the token. Mono's PKCS#1 signature formatter
    // pads the hash itself and calls DecryptValue for the raw RSA operation; .NET Framework's
    // calls SignHash with the hash.
    private sealed class TokenRsa : RSA
    {
        private static readonly byte[] Sha256DigestInfo = { 0x30, 0x31, 0x30, 0x0d, 0x06, 0x09, 0x60, 0x86, 0x48, 0x01, 0x65, 0x03, 0x04, 0x02, 0x01, 0x05, 0x00, 0x04, 0x20 };

        private readonly ISession session;
        private readonly IObjectHandle privateKey;
        private readonly IMechanismFactory mechanisms;
        private readonly RSAParameters publicParameters;

        public TokenRsa(ISession session, IObjectHandle privateKey, IMechanismFactory mechanisms, RSA publicKey)
        {
            this.session = session;
            this.privateKey = privateKey;
            this.mechanisms = mechanisms;
            this.publicParameters = publicKey.ExportParameters(false);
            // Modulus bytes times eight: a 256-byte modulus gives 2048 bits.
            this.KeySizeValue = this.publicParameters.Modulus.Length * 8;
            this.LegalKeySizesValue = new KeySizes[] { new KeySizes(this.KeySizeValue, this.KeySizeValue, 0) };
        }

        public override byte[] DecryptValue(byte[] rgb)
        {
            // The formatter hands over a block that is already padded; CKM_RSA_X_509 applies the
            // raw private operation and adds no padding.
            return this.session.Sign(this.mechanisms.Create(CKM.CKM_RSA_X_509), this.privateKey, rgb);
        }

        public override byte[] SignHash(byte[] hash, HashAlgorithmName hashAlgorithm, RSASignaturePadding padding)
        {
            if (hashAlgorithm != HashAlgorithmName.SHA256 || padding != RSASignaturePadding.Pkcs1)
            {
                throw new CryptographicException("The token key signs SHA-256 hashes with PKCS#1 v1.5 padding only.");
            }
            // CKM_RSA_PKCS pads but does not wrap the hash, so the prefix goes in front: 19 bytes
            // plus a 32-byte SHA-256 hash make 51.
            byte[] digestInfo = new byte[Sha256DigestInfo.Length + hash.Length];
            Sha256DigestInfo.CopyTo(digestInfo, 0);
            hash.CopyTo(digestInfo, Sha256DigestInfo.Length);
            return this.session.Sign(this.mechanisms.Create(CKM.CKM_RSA_PKCS), this.privateKey, digestInfo);
        }

        public override RSAParameters ExportParameters(bool includePrivateParameters)
        {
            if (includePrivateParameters)
            {
                throw new CryptographicException("The private key does not leave the token.");
            }
            return this.publicParameters;
        }

        public override void ImportParameters(RSAParameters parameters)
        {
            throw new NotSupportedException();
        }
    }
}

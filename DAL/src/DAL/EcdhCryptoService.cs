using Org.BouncyCastle.Asn1.X509;

using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Math.EC;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Org.BouncyCastle.Asn1.X9;
using A;
using ECPoint = Org.BouncyCastle.Math.EC.ECPoint;
namespace DAL
{
    /// <summary>
    /// Encrypts each request under a fresh ECDH agreement with the server key, using AES-GCM, and
    /// signs the plaintext with HMAC-SHA256. It can then decrypt the reply with the key from the
    /// most recent request of the same call flow.
    /// </summary>
    public class EcdhCryptoService
    {
        private readonly string _appSecret = W.D(672);
        /// <summary>
        /// Each call flow (thread or async call chain) keeps its own key, so a concurrent request on
        /// the shared instance does not replace the key that this flow's reply needs.
        /// </summary>
        private readonly AsyncLocal<byte[]> _lastAesKey = new AsyncLocal<byte[]>();
        private readonly object _cryptoLock = new object();  // قُفل للتزامن
        private ECPublicKeyParameters _serverPublicKey;
        private string _sessionId;

        public EcdhCryptoService() { }

        /// <summary>
        /// This must run before EncryptPayload, which throws while no server key is set. The
        /// session id is stored before decoding, so it stays set even if decoding fails.
        /// </summary>
        public void SetServerPublicKey(string serverKeyBase64, string sessionId)
        {
            try
            {
                _sessionId = sessionId;
                byte[] decoded = Convert.FromBase64String(serverKeyBase64.Trim());
                // Only the trailing bytes of the decoded key are kept before point decoding, which
                // drops any leading encoding wrapper.
                byte[] xBytes = new byte[H.S(168)]; Array.Copy(decoded, decoded.Length - H.S(172), xBytes, H.S(176), H.S(180));
                X9ECParameters spec = ECNamedCurveTable.GetByName(W.D(363));
                ECDomainParameters domain = new ECDomainParameters(spec.Curve, spec.G, spec.N, spec.H);
                ECPoint point = spec.Curve.DecodePoint(xBytes);
                _serverPublicKey = new ECPublicKeyParameters(point, domain);
                Console.WriteLine(W.D(384));
            }
            catch (Exception ex) { throw new Exception(W.D(433) + ex.Message); }
        }

        public EncryptedPayloadModel EncryptPayload(string jsonPayload)
        {
            // Without a server key there is no agreement to derive an AES key from.
            if (_serverPublicKey == null) throw new Exception(W.D(496));
            byte[] plainBytes = Encoding.UTF8.GetBytes(jsonPayload);
            byte[] hmacBytes;
            // The secret is trimmed and has two substrings removed, so the server must derive its
            // HMAC key the same way.
            string finalKey = _appSecret.Trim().Replace(W.D(537), "").Replace(W.D(540), "");
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(finalKey)))
            {
                // The signature covers the plaintext JSON, not the ciphertext.
                hmacBytes = hmac.ComputeHash(plainBytes);
            }
            var ecParams = ECNamedCurveTable.GetByName(W.D(363));
            var domainSpecs = new ECDomainParameters(ecParams.Curve, ecParams.G, ecParams.N, ecParams.H);
            // A new ephemeral key pair is made for every call, so each request gets its own shared
            // secret and AES key.
            var keyPairGen = GeneratorUtilities.GetKeyPairGenerator(W.D(543));
            keyPairGen.Init(new ECKeyGenerationParameters(domainSpecs, new SecureRandom()));
            var keyPair = keyPairGen.GenerateKeyPair();

            ECPublicKeyParameters publicKey = (ECPublicKeyParameters)keyPair.Public;
            ECPrivateKeyParameters privateKey = (ECPrivateKeyParameters)keyPair.Private;
            var agreement = AgreementUtilities.GetBasicAgreement(W.D(543));
            agreement.Init(privateKey);
            var sharedSecret = agreement.CalculateAgreement(_serverPublicKey);

            // ToByteArrayUnsigned drops leading zero bytes, so the secret is brought to a fixed
            // length before hashing. Otherwise both sides could hash different byte strings.
            byte[] rawShared = Pad32(sharedSecret.ToByteArrayUnsigned());
            using (SHA256 sha5id = SHA256.Create())
            {
                byte[] aesKey = sha5id.ComputeHash(rawShared);
                // The key is kept for this call flow only; a concurrent request in another flow
                // keeps its own, so each reply is opened with the key of its own request.
                lock (_cryptoLock) { _lastAesKey.Value = aesKey; }
                byte[] nonce = new byte[H.S(188)];
                new SecureRandom().NextBytes(nonce);
                var gcm = new GcmBlockCipher(new AesEngine());
                var aeadParams = new AeadParameters(new KeyParameter(aesKey), H.S(192), nonce);
                gcm.Init(H.S(196) != 0, aeadParams);

                // GCM output is the ciphertext followed by the tag. It is split below because the
                // envelope carries them separately.
                byte[] cipherOutput = new byte[gcm.GetOutputSize(plainBytes.Length)];
                int processed = gcm.ProcessBytes(plainBytes, H.S(200), plainBytes.Length, cipherOutput, H.S(204));
                gcm.DoFinal(cipherOutput, processed);

                byte[] encryptedData = new byte[plainBytes.Length];
                byte[] authTag = new byte[H.S(208)];
                Array.Copy(cipherOutput, H.S(212), encryptedData, H.S(216), plainBytes.Length);
                Array.Copy(cipherOutput, plainBytes.Length, authTag, H.S(220), H.S(224));

                string publicKeyBase64 = ExportPublicKeyToSpki(publicKey);
                return new EncryptedPayloadModel
                {
                    session_id = _sessionId,
                    client_public_key = publicKeyBase64,
                    ciphertext = Convert.ToBase64String(encryptedData),
                    nonce = Convert.ToBase64String(nonce),
                    Tag = Convert.ToBase64String(authTag),
                    hmac_signature = Convert.ToBase64String(hmacBytes)
                };
            }
        }

        /// <summary>
        /// This brings the input to a fixed length. Longer input keeps its rightmost bytes, and
        /// shorter input is left-padded with zeros.
        /// </summary>
        private byte[] Pad32(byte[] bytes)
        {
            if (bytes.Length == H.S(228)) return bytes;
            byte[] padded = new byte[H.S(232)];
            if (bytes.Length > H.S(236)) Array.Copy(bytes, bytes.Length - H.S(240), padded, H.S(244), H.S(248));
            else Array.Copy(bytes, H.S(252), padded, H.S(256) - bytes.Length, bytes.Length);
            return padded;
        }

        private string ExportPublicKeyToSpki(ECPublicKeyParameters publicKey) {
            var spki = SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(publicKey);
            byte[] derBytes = spki.GetDerEncoded();
            return Convert.ToBase64String(derBytes);
        }

        /// <summary>
        /// The tag arrives separately, so it is appended to the ciphertext, which is the order GCM
        /// expects. DoFinal throws if the tag fails to verify, and that error is rewrapped with its
        /// message.
        /// </summary>
        public string DecryptResponse(string ciphertextBase64, string nonceBase64, string tagBase64)
        {
            try
            {
                byte[] currentKey;
                lock (_cryptoLock) { currentKey = _lastAesKey.Value; }
                // This throws until EncryptPayload has run at least once in this call flow.
                if (currentKey == null) throw new Exception(W.D(552));
                byte[] cipherBytes = Convert.FromBase64String(ciphertextBase64);
                byte[] nonce = Convert.FromBase64String(nonceBase64);
                byte[] tag = Convert.FromBase64String(tagBase64);
                var gcm = new GcmBlockCipher(new AesEngine());
                var aeadParams = new AeadParameters(new KeyParameter(currentKey), H.S(264), nonce);
                gcm.Init(H.S(268) != 0, aeadParams);

                byte[] combined = new byte[cipherBytes.Length + tag.Length];
                Array.Copy(cipherBytes, H.S(272), combined, H.S(276), cipherBytes.Length);
                Array.Copy(tag, H.S(280), combined, cipherBytes.Length, tag.Length);
                byte[] output = new byte[gcm.GetOutputSize(combined.Length)];
                int p1 = gcm.ProcessBytes(combined, H.S(284), combined.Length, output, H.S(288));
                gcm.DoFinal(output, p1);
                // The output buffer can be longer than the plaintext. Trailing NUL characters are
                // trimmed, because a new char array holds only '\0'.
                return Encoding.UTF8.GetString(output).TrimEnd(new char[H.S(292)]);
            }
            catch (Exception ex) { throw new Exception(W.D(633) + ex.Message); }
        }

        /// <summary>
        /// This is true once SetServerPublicKey has stored a key and a non-empty session id.
        /// </summary>
        public bool HasValidKeys => _serverPublicKey != null && !string.IsNullOrEmpty(_sessionId);

        public class EncryptedResponseModel
        {
            public string Ciphertext { get; set; }
            public string Nonce { get; set; }
            public string Tag { get; set; }
        }
        /// <summary>
        /// All callers share this one instance; each call flow keeps its own last AES key.
        /// </summary>
        public static class GlobalCryptoProvider
        {
            // An explicit static constructor: the instance is made when first used (the lanlanex
            // edition), not when Mono compiles a method that names it.
            static GlobalCryptoProvider() { }
            public static readonly EcdhCryptoService Instance = new EcdhCryptoService();
        }
    }
}

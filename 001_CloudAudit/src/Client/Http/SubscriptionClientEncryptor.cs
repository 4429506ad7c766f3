/*
 * Encrypts messages to Base64 with an AES key and IV taken from a random per-instance GUID. The
 * GUID itself is given out only after RSA encryption with the embedded public key.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Lanrodex.Helper.Common;

namespace Cloud.Audit.Client.Http
{
    public class SubscriptionClientEncryptor
    {
        public const string TokenHeaderName = "X-LANRODEX-WebJob-Notification-Token";
        public const string NotificationHeaderName = "X-LANRODEX-WebJob-Notification-Value";

        Guid _subscriptionId;
        byte[] _key;
        byte[] _iv;

        protected string PublicKey
        {
            get { return "<RSAKeyValue><Modulus>s7O0pVTUFfz4jCs9UyBtTf09QV0VRGiooGYSmDoSXgDrAr1vVtVaM2TwWklkKSu3U32fQyoHTD8+T/jaO2Fd27ZTqv3OeToP65qjfofmbmYvkjNCZ8u+VmBWZbLjQ57ZIU8PqFGVJfJTW/bxXCaoagXuC6gAlll1yD/rnG8OoYk=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";}
        }

        protected string PrivateKey
        {
            get { return null; }
        }

        public SubscriptionClientEncryptor()
        {
            _subscriptionId = Guid.Empty;
            _subscriptionId = Guid.NewGuid();
            // Must run after the GUID is assigned, because the key and IV are derived from it.
            Initialize();
        }

        private void Initialize()
        {
            // The 16 GUID bytes written twice give a 32-byte key. The IV is the same 16 bytes
            // once.
            _key = _subscriptionId.ToByteArray().Concat(_subscriptionId.ToByteArray()).ToArray();
            _iv = _subscriptionId.ToByteArray();
        }

        public string GetEncryptionKey()
        {
            // Encrypts the GUID's 36-character string form, not its raw bytes.
            return RsaCryptoService.Encrypt(_subscriptionId.ToString(), PublicKey);
        }

        public string Encrypt(string message)
        {
            return LanrodexCryptAes.EncryptStringB64(message, _key, _iv);
        }

    }
}

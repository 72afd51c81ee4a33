/*
 * Derives a signature from a key and secret: the two are joined secret first with an ampersand,
 * upper-cased, ASCII-encoded and SHA-256 hashed.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Daldefen.Domain.Security
{
    public class PosApiSignature
    {
        public static string CreateSignature(string posKey, string posSecret)
        {
            var signature = posSecret + "&" + posKey;
            signature = signature.ToUpper();
            var signatureBytes = Encoding.ASCII.GetBytes(signature);
            using (var sha256 = new SHA256CryptoServiceProvider())
            {
                // BitConverter gives uppercase pairs like "0A-FF", so stripping dashes leaves 64
                // hex characters.
                return BitConverter.ToString(sha256.ComputeHash(signatureBytes)).Replace("-", "");
            }
        }
    }
}

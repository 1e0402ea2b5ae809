/*
 * Signs a request by serializing it to JSON with Newtonsoft and hashing that text with
 * HMAC-SHA256, keyed by the secret's UTF-8 bytes.
 */
using Newtonsoft.Json;
using System;
using System.Security.Cryptography;
using System.Text;

namespace TalralorData.Objects
{
    public static class HashHelper
    {
        /// <summary>
        /// A keyed hash (HMAC-SHA256, hex) of the request's JSON form.
        /// </summary>
        public static string ComputeHashValue(object request, string secret)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret)))
            {
                var hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(request)));
                // Removing the dashes and lowercasing turns the 32-byte hash into 64 lowercase hex
                // characters.
                return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}

/*
 * Carries one encrypted request as a JSON body: EcdhCryptoService.EncryptPayload fills each
 * property, and Newtonsoft.Json writes them under the snake_case names in the attributes.
 */
using Newtonsoft.Json;

namespace DAL
{
    public class EncryptedPayloadModel
    {
        public EncryptedPayloadModel()
        {
        }
        [JsonProperty("session_id")]      public string session_id { get; set; }      
        [JsonProperty("client_public_key")] public string client_public_key { get; set; }
        [JsonProperty("ciphertext")]      public string ciphertext { get; set; }
        [JsonProperty("nonce")]           public string nonce { get; set; }
        /// <summary>
        /// The C# name is Tag, but the JSON key is lowercase tag, like the other keys.
        /// </summary>
        [JsonProperty("tag")]             public string Tag { get; set; }
        [JsonProperty("hmac_signature")]  public string hmac_signature { get; set; }
    }
}

/*
 * Shapes a handshake reply: the success envelope wraps HandshakeData, which carries a session id
 * and a server public key as strings.
 */
namespace DAL
{
    public class HandshakeResponse
    {
        public HandshakeResponse() { }
        public bool success { get; set; }
        public string message { get; set; }
        public HandshakeData data { get; set; }
        public int totalCount { get; set; }
    }
    public class HandshakeData
    {
        public HandshakeData() { }
        public string session_id { get; set; }
        public string server_public_key { get; set; }
    }
}

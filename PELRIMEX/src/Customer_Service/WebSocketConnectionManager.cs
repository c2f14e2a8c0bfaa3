/*
 * Keeps the list of connected WebSockets and sends every event to all of them. BroadcastAsync
 * serializes the message to UTF-8 JSON once, copies the list under the lock and sends outside it,
 * so a slow send never holds the lock.
 */
using System;
using System.Collections.Generic;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace Customer_Service
{
    /// <summary>
    /// The web pages connected to /ws; each event is sent to all of them as JSON.
    /// </summary>
    public class WebSocketConnectionManager
    {
        private readonly List<WebSocket> _sockets = new List<WebSocket>();

        public void AddSocket(WebSocket socket)
        {
            lock (_sockets) _sockets.Add(socket);
        }

        public void RemoveSocket(WebSocket socket)
        {
            lock (_sockets) _sockets.Remove(socket);
        }

        public async Task BroadcastAsync(object message)
        {
            var bytes = new ArraySegment<byte>(Encoding.UTF8.GetBytes(JsonSerializer.Serialize(message)));
            WebSocket[] open;
            lock (_sockets) open = _sockets.ToArray();
            foreach (var socket in open)
            {
                // Sockets that are not Open are skipped but stay listed. A socket whose send
                // throws is removed.
                if (socket.State != WebSocketState.Open) continue;
                try { await socket.SendAsync(bytes, WebSocketMessageType.Text, true, CancellationToken.None); }
                catch { RemoveSocket(socket); }
            }
        }
    }
}

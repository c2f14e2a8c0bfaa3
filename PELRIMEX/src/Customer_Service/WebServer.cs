/*
 * Runs an embedded HTTP and WebSocket server that serves a single-page caller-ID dashboard,
 * accepts incoming-call notifications and customer edits as JSON POSTs, and pushes each such event
 * through the shared static socket manager. StartAsync must run first: it binds the listener,
 * falling back from all host names to loopback plus the LAN address and then to loopback only, and
 * starts a background accept loop. Each request runs on its own thread-pool task, which checks the
 * Origin header, routes by lowercased path and method, stores data through DatabaseService and
 * closes the response. StopAsync clears the running flag and closes the listener, which ends the
 * accept loop.
 */
using System;
using System.IO;
using System.Net;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Net.Sockets;

namespace Customer_Service
{
    public class WebServer
    {
        /// <summary>
        /// Replaced, not reused, on each fallback in StartAsync, because a closed HttpListener
        /// can't be started again; ListenLoop and StopAsync read whichever instance is current.
        /// </summary>
        private HttpListener _listener;
        /// <summary>
        /// Static, so every WebServer instance and every request task share one set of dashboard
        /// sockets; the /ws handler adds and removes sockets, and the call and save handlers
        /// broadcast to them.
        /// </summary>
        public static readonly WebSocketConnectionManager WsManager = new WebSocketConnectionManager();
        /// <summary>
        /// Checked by ListenLoop on each pass; StopAsync clears it before closing the listener so
        /// the loop can't go round again.
        /// </summary>
        private bool _isRunning = false;

        /// <summary>
        /// Raised after the WebSocket broadcast with the trimmed phone, whether the number was
        /// unknown, and the customer record sent to the page; handlers run on a thread-pool thread,
        /// not on any UI thread.
        /// </summary>
        public static event Action<string, bool, Customer> OnIncomingCallReceived;
        /// <summary>
        /// Raised only when the save body deserializes to a non-null payload, after the database
        /// write and the broadcast.
        /// </summary>
        public static event Action<string, string> OnCustomerSavedReceived;

        public WebServer() { }

        /// <summary>
        /// Finds the address of the network interface the OS would route outbound traffic through,
        /// so the dashboard can show an address other devices on the LAN can reach.
        /// </summary>
        public static string GetLocalIp()
        {
            try
            {
                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP))
                {
                    // Connecting a datagram socket sends no packet; it only makes the OS pick a
                    // route and bind a local endpoint, so this works without reaching the remote
                    // host, though it throws when there is no route at all.
                    socket.Connect("8.8.8.8", 80);
                    if (socket.LocalEndPoint is IPEndPoint endPoint)
                    {
                        return endPoint.Address.ToString();
                    }
                }
            }
            catch { }
            // Fallback when there is no route or any socket call throws; callers treat this
            // loopback value as "no LAN address".
            return "127.0.0.1";
        }

        /// <summary>
        /// Returns an already completed task once the listener is started; requests are served
        /// later by the loop started at the end. If the final loopback-only Start fails, that
        /// exception escapes to the caller.
        /// </summary>
        public Task StartAsync(int port = 5000)
        {
            _listener = new HttpListener();
            try
            {
                // The wildcard prefix accepts any Host header on the port; registering it commonly
                // needs elevated rights or a URL reservation on Windows, so Start may throw here.
                _listener.Prefixes.Add($"http://*:{port}/");
                _listener.Start();
            }
            catch
            {
                // The failed listener is closed first so its prefixes are released before a new
                // one is built.
                _listener.Close();
                _listener = LocalListener(port);

                // Adding the LAN address lets phones on the same network reach the server even
                // without the wildcard; it is skipped when GetLocalIp fell back to loopback,
                // because that name is already registered.
                string localIp = GetLocalIp();
                if (!string.IsNullOrEmpty(localIp) && localIp != "127.0.0.1")
                {
                    try { _listener.Prefixes.Add($"http://{localIp}:{port}/"); } catch { }
                }

                try
                {
                    // If the LAN-address prefix can't be bound, the whole listener fails to start,
                    // so a fresh loopback-only listener is tried instead.
                    _listener.Start();
                }
                catch
                {
                    _listener.Close();
                    _listener = LocalListener(port);
                    _listener.Start();
                }
            }
            // The flag is set only after Start succeeded, then the accept loop is launched without
            // awaiting so StartAsync returns at once.
            _isRunning = true;
            _ = Task.Run(() => ListenLoop());
            return Task.CompletedTask;
        }

        // A listener on this machine's loopback names only.
        private static HttpListener LocalListener(int port)
        {
            // Both the name and the numeric loopback address are registered because HttpListener
            // matches the request's Host header literally.
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add($"http://localhost:{port}/");
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            return listener;
        }

        /// <summary>
        /// Accepts connections until the flag is cleared or the listener stops; Stop and Close make
        /// the pending GetContextAsync throw HttpListenerException or ObjectDisposedException,
        /// which ends the loop, while any other error is ignored and the next request is awaited.
        /// </summary>
        private async Task ListenLoop()
        {
            while (_isRunning && _listener != null && _listener.IsListening)
            {
                try
                {
                    var context = await _listener.GetContextAsync();
                    // Each request gets its own task, so a long-lived WebSocket or a slow database
                    // call doesn't block accepting further requests.
                    _ = Task.Run(() => ProcessRequestAsync(context));
                }
                catch (HttpListenerException) { break; }
                catch (ObjectDisposedException) { break; }
                catch { }
            }
        }

        /// <summary>
        /// Routes one request and always finishes by closing the response or holding the socket
        /// until it closes. Order matters: the Origin check runs before the /ws branch so sockets
        /// are filtered too, and CORS headers are added only after /ws has returned, since a
        /// WebSocket upgrade gets no ordinary response.
        /// </summary>
        private async Task ProcessRequestAsync(HttpListenerContext context)
        {
            try
            {
                // Lowercasing makes routing case-insensitive, so "/API/Recent-Calls" matches the
                // recent-calls branch; the method is uppercased for the same reason.
                string path = context.Request.Url.AbsolutePath.ToLowerInvariant();
                string method = context.Request.HttpMethod.ToUpperInvariant();

                // A page of another site is refused here, the socket included: only the page this
                // server serves, or a caller with no page (the phone's webhook), reaches the paths below.
                string ownOrigin = "http://" + context.Request.UserHostName;
                string origin = context.Request.Headers["Origin"];
                if (origin != null && !string.Equals(origin, ownOrigin, StringComparison.OrdinalIgnoreCase))
                {
                    context.Response.StatusCode = 403;
                    context.Response.Close();
                    return;
                }

                // 1. مسار الويب سوكت للاتصال اللحظي المباشر
                if (path == "/ws")
                {
                    // A plain GET to /ws without upgrade headers falls to the 400 branch below.
                    if (context.Request.IsWebSocketRequest)
                    {
                        // Passing null offers no subprotocol. From here the socket is held in the
                        // shared manager until the receive loop ends.
                        var wsContext = await context.AcceptWebSocketAsync(null);
                        var socket = wsContext.WebSocket;
                        WsManager.AddSocket(socket);

                        // Incoming frames are read only to notice a close; their content is
                        // discarded, so a 4 KB buffer is enough, and a longer message simply
                        // arrives over several receives.
                        var buffer = new byte[1024 * 4];
                        try
                        {
                            while (socket.State == WebSocketState.Open)
                            {
                                // Waits with no cancellation, so this task stays alive for the
                                // whole life of the dashboard connection.
                                var result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                                if (result.MessageType == WebSocketMessageType.Close)
                                {
                                    // Completes the close handshake the page started, then leaves
                                    // the loop.
                                    await socket.CloseAsync(WebSocketCloseStatus.NormalClosure, "Closed", CancellationToken.None);
                                    break;
                                }
                            }
                        }
                        catch { }
                        finally { WsManager.RemoveSocket(socket); }
                    }
                    else
                    {
                        context.Response.StatusCode = 400;
                        context.Response.Close();
                    }
                    return;
                }

                // تمكين الـ CORS لصفحة هذا الخادم وحدها
                context.Response.AddHeader("Access-Control-Allow-Origin", ownOrigin);
                // These headers go on every non-socket response, including 404s and preflights,
                // and allow only the methods this router handles.
                context.Response.AddHeader("Access-Control-Allow-Methods", "GET, POST, OPTIONS");
                context.Response.AddHeader("Access-Control-Allow-Headers", "Content-Type");

                // Preflight requests are answered with 200 on any path before routing, since the
                // headers above already carry the answer.
                if (method == "OPTIONS")
                {
                    context.Response.StatusCode = 200;
                    context.Response.Close();
                    return;
                }

                // 2. تقديم صفحة الويب الأمامية (Dashboard) مباشرة برمجياً
                if (method == "GET" && (path == "/" || path == "/index.html"))
                {
                    // The address is looked up on each page load, so the header shows the
                    // interface in use at that moment.
                    string localIp = GetLocalIp();
                    string htmlContent = GetHtmlContent(localIp);
                    byte[] htmlBytes = Encoding.UTF8.GetBytes(htmlContent);

                    context.Response.ContentType = "text/html; charset=utf-8";
                    // The length is set before writing because HttpListener must know it, or
                    // switch to chunking, before the first body byte is sent.
                    context.Response.ContentLength64 = htmlBytes.Length;
                    await context.Response.OutputStream.WriteAsync(htmlBytes, 0, htmlBytes.Length);
                    context.Response.Close();
                    return;
                }

                // 3. استلام إشعار المكالمة الواردة (Webhook)
                if (method == "POST" && path == "/incoming-call")
                {
                    string requestBody;
                    // Decodes the body with the charset the client declared.
                    using (var reader = new StreamReader(context.Request.InputStream, context.Request.ContentEncoding))
                    {
                        requestBody = await reader.ReadToEndAsync();
                    }

                    // An empty or malformed body makes Deserialize throw JsonException, which the
                    // outer catch turns into a 500; a body of the literal null gives a null
                    // payload, which falls through to an empty phone.
                    var payload = JsonSerializer.Deserialize<CallPayload>(requestBody);
                    // Missing or empty numbers become "", and the lookup, logging and broadcast
                    // below still run with that empty phone.
                    string phone = payload != null && !string.IsNullOrEmpty(payload.PhoneNumber) ? payload.PhoneNumber.Trim() : "";
                    // Twelve-hour wall-clock time with the current culture's AM/PM designator, for
                    // example "03:07:09 PM"; the same string goes to the unregistered-call log,
                    // the broadcast and the placeholder record.
                    string time = DateTime.Now.ToString("hh:mm:ss tt");

                    // A null result is what marks the caller as new; any non-null record counts as
                    // registered.
                    var customer = DatabaseService.GetCustomer(phone);
                    bool isNewCustomer = (customer == null);

                    if (!isNewCustomer)
                    {
                        // Logs the call before re-reading, so the record broadcast to the page
                        // includes this call in its count and last-call fields.
                        DatabaseService.LogIncomingCall(phone);
                        var refreshedCustomer = DatabaseService.GetCustomer(phone);
                        // If the re-read finds nothing, a placeholder with a count of 1 is sent so
                        // the page still has a customer object to display.
                        customer = refreshedCustomer ?? new Customer() { Phone = phone, Name = "", Address = "", Notes = "", CallsCount = 1, LastCall = time };
                    }
                    else
                    {
                        // Unknown numbers are logged apart from registered ones and get a
                        // synthesized record with a count of 1, which matches the "call number 1"
                        // text the page shows for new callers.
                        DatabaseService.LogUnregisteredCall(phone, time);
                        customer = new Customer() { Phone = phone, Name = "", Address = "", Notes = "", CallsCount = 1, LastCall = time };
                    }

                    // بث الحدث إلى واجهة الويب النشطة
                    await WsManager.BroadcastAsync(new { @event = "INCOMING_CALL", phone = phone, time = time, is_new = isNewCustomer, customer = customer });
                    // The broadcast is awaited first, so dashboards are updated before in-process
                    // subscribers run and before the webhook caller receives its reply.
                    OnIncomingCallReceived?.Invoke(phone, isNewCustomer, customer);

                    // Tells the caller whether the number was already on file; is_registered is
                    // simply the inverse of isNewCustomer.
                    string responseJson = JsonSerializer.Serialize(new { status = "success", is_registered = !isNewCustomer });
                    await SendJsonResponseAsync(context.Response, responseJson);
                    return;
                }

                // 4. حفظ بيانات العميل من واجهة الويب
                if (method == "POST" && path == "/api/customer/save")
                {
                    string requestBody;
                    using (var reader = new StreamReader(context.Request.InputStream, context.Request.ContentEncoding))
                    {
                        requestBody = await reader.ReadToEndAsync();
                    }

                    // As with the webhook, an unparsable body throws and becomes a 500 before
                    // anything is saved.
                    var payload = JsonSerializer.Deserialize<CustomerDataPayload>(requestBody);
                    // A body of the literal null skips the save, broadcast and event but still
                    // gets the "saved" reply below.
                    if (payload != null)
                    {
                        // Fields are passed as deserialized; any the client omitted arrive as
                        // null, and handling them is left to DatabaseService.
                        DatabaseService.SaveOrUpdateCustomer(payload.Phone, payload.Name, payload.Address, payload.Notes, payload.Phone2);
                        // Dashboards react to this event by reloading the recent-calls list, so
                        // every open page shows the new name.
                        await WsManager.BroadcastAsync(new { @event = "CUSTOMER_SAVED", phone = payload.Phone, name = payload.Name });
                        OnCustomerSavedReceived?.Invoke(payload.Phone, payload.Name);
                    }

                    // The reply is fixed and doesn't report whether anything was actually written.
                    string saveStatusJson = JsonSerializer.Serialize(new { status = "saved" });
                    await SendJsonResponseAsync(context.Response, saveStatusJson);
                    return;
                }

                // 5. جلب القائمة الأساسية لآخر المكالمات من قاعدة البيانات
                if (method == "GET" && path == "/api/recent-calls")
                {
                    // Asks the database for the ten most recent calls; the page renders whatever
                    // list comes back and shows its length as the count.
                    var recentList = DatabaseService.GetRecentCalls(10);
                    string listJson = JsonSerializer.Serialize(recentList);
                    await SendJsonResponseAsync(context.Response, listJson);
                    return;
                }

                // Any path or method combination not matched above ends here, for example a GET to
                // /incoming-call.
                context.Response.StatusCode = 404;
                context.Response.Close();
            }
            catch (Exception ex)
            {
                // Writing can itself throw, for instance when the failure happened after
                // SendJsonResponseAsync had already closed the response, so this whole attempt is
                // guarded and any error dropped.
                try
                {
                    context.Response.StatusCode = 500;
                    // The exception message is sent as the raw response body with no content type
                    // set.
                    byte[] errBytes = Encoding.UTF8.GetBytes(ex.Message);
                    context.Response.OutputStream.Write(errBytes, 0, errBytes.Length);
                    context.Response.Close();
                }
                catch { }
            }
        }

        /// <summary>
        /// Writes a UTF-8 JSON body and closes the response; callers must not touch the response
        /// afterwards, which is why every branch returns right after calling it.
        /// </summary>
        private static async Task SendJsonResponseAsync(HttpListenerResponse response, string json)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(json);
            response.ContentType = "application/json; charset=utf-8";
            // The byte count, not the string length, is the content length, since UTF-8 text such
            // as Arabic uses several bytes per character.
            response.ContentLength64 = buffer.Length;
            await response.OutputStream.WriteAsync(buffer, 0, buffer.Length);
            response.Close();
        }

        /// <summary>
        /// Safe to call when the server never started: a null or stopped listener is left alone and
        /// any error while closing is swallowed.
        /// </summary>
        public Task StopAsync()
        {
            // Cleared first so that when the pending accept throws, ListenLoop exits instead of
            // looping again.
            _isRunning = false;
            try
            {
                if (_listener != null && _listener.IsListening)
                {
                    // Stop ends the pending GetContextAsync; Close then releases the listener and
                    // its prefixes.
                    _listener.Stop();
                    _listener.Close();
                }
            }
            catch { }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Builds the dashboard page by replacing the {LOCAL_IP} token; the literal is not an
        /// interpolated string, so the CSS and script braces need no escaping.
        /// </summary>
        private static string GetHtmlContent(string localIp)
        {
            // The page loads its CSS framework, fonts and icons from public CDNs, so those need
            // internet access. Its script opens a socket to /ws on the same host and reconnects
            // two seconds after any close. INCOMING_CALL events fill the form, clearing it for new
            // callers, and reload the list; CUSTOMER_SAVED events only reload the list. Saving
            // posts the form to /api/customer/save, and the list is built with innerHTML, so each
            // field goes through escapeHtml first. The demo button posts a fixed number to
            // /incoming-call, taking the same path as a real webhook.
            string html = @"<!DOCTYPE html>
<html lang=""ar"" dir=""rtl"">
<head>
    <meta charset=""UTF-8"">
    <meta name=""viewport"" content=""width=device-width, initial-scale=1.0"">
    <title>projectA - Caller ID & Smart CRM</title>
    <script src=""https://cdn.tailwindcss.com""></script>
    <link href=""https://fonts.googleapis.com/css2?family=Cairo:wght@400;600;700;800&display=swap"" rel=""stylesheet"">
    <link rel=""stylesheet"" href=""https://cdnjs.cloudflare.com/ajax/libs/font-awesome/6.4.0/css/all.min.css"">
    <style>
        body { font-family: 'Cairo', sans-serif; }
        .pulse-ring { animation: pulse 2s infinite; }
        @keyframes pulse {
            0% { box-shadow: 0 0 0 0 rgba(16, 185, 129, 0.6); }
            70% { box-shadow: 0 0 0 15px rgba(16, 185, 129, 0); }
            100% { box-shadow: 0 0 0 0 rgba(16, 185, 129, 0); }
        }
        .call-active { animation: ringing 1s infinite alternate; }
        @keyframes ringing {
            0% { transform: scale(1); }
            100% { transform: scale(1.02); }
        }
    </style>
</head>
<body class=""bg-slate-900 text-slate-100 min-h-screen"">
    <header class=""bg-slate-800 border-b border-slate-700 px-6 py-4 flex flex-wrap justify-between items-center shadow-lg"">
        <div class=""flex items-center gap-3"">
            <div class=""w-11 h-11 bg-indigo-600 rounded-xl flex items-center justify-center text-white text-xl shadow-indigo-500/30 shadow-lg"">
                <i class=""fa-solid fa-satellite-dish""></i>
            </div>
            <div>
                <h1 class=""text-xl font-bold tracking-wide"">projectA <span class=""text-xs bg-indigo-500/20 text-indigo-400 px-2.5 py-0.5 rounded-full border border-indigo-500/30"">Live Desktop CRM</span></h1>
                <p class=""text-xs text-slate-400"">نظام الربط الشبكي المباشر للمكالمات</p>
            </div>
        </div>
        <div class=""flex items-center gap-4 bg-slate-900/80 px-4 py-2 rounded-xl border border-slate-700/80 text-sm"">
            <div class=""flex items-center gap-2"">
                <span class=""w-2.5 h-2.5 bg-emerald-500 rounded-full pulse-ring""></span>
                <span class=""text-slate-400"">IP السيرفر:</span>
                <span class=""font-mono font-bold text-emerald-400 select-all"">{LOCAL_IP}:5000</span>
            </div>
            <div class=""border-r border-slate-700 h-4""></div>
            <span id=""socket-status"" class=""text-xs text-emerald-400 font-semibold flex items-center gap-1"">
                <i class=""fa-solid fa-link text-[10px]""></i> متصل لحظياً
            </span>
        </div>
    </header>

    <main class=""max-w-7xl mx-auto p-6 grid grid-cols-1 lg:grid-cols-3 gap-6"">
        <div class=""lg:col-span-2 space-y-6"">
            <div id=""call-card"" class=""bg-slate-800 rounded-2xl border border-slate-700 p-6 transition-all duration-300 shadow-xl"">
                <div id=""idle-state"" class=""py-12 flex flex-col items-center justify-center text-center"">
                    <div class=""w-20 h-20 bg-slate-700/50 rounded-full flex items-center justify-center text-3xl text-slate-500 mb-4 border border-slate-600/50"">
                        <i class=""fa-solid fa-phone-volume""></i>
                    </div>
                    <h3 class=""text-lg font-bold text-slate-300"">بانتظار ورود مكالمة من الهاتف...</h3>
                    <p class=""text-sm text-slate-400 max-w-sm mt-1"">عندما يتلقى الهاتف أي مكالمة، ستظهر بيانات المتصل هنا فوراً وتُسحب معلوماته المسجلة تلقائياً.</p>
                    <button onclick=""simulateCall()"" class=""mt-6 px-4 py-2 bg-slate-700 hover:bg-slate-600 text-xs font-semibold rounded-lg text-slate-300 transition flex items-center gap-2"">
                        <i class=""fa-solid fa-vial""></i> تجربة محاكاة مكالمة فورية (Demo)
                    </button>
                </div>

                <div id=""active-state"" class=""hidden"">
                    <div class=""flex items-center justify-between border-b border-slate-700/70 pb-4 mb-6"">
                        <div class=""flex items-center gap-3"">
                            <span class=""w-4 h-4 bg-emerald-500 rounded-full animate-ping""></span>
                            <span class=""text-sm font-bold text-emerald-400 tracking-wider"">مكالمة واردة الآن</span>
                            <span id=""badge-status"" class=""text-xs px-2.5 py-0.5 rounded-md font-bold""></span>
                        </div>
                        <span id=""call-time"" class=""text-xs font-mono text-slate-400""></span>
                    </div>

                    <div class=""bg-slate-900/60 p-4 rounded-xl border border-slate-700/80 mb-6 flex flex-wrap items-center justify-between gap-4"">
                        <div>
                            <span class=""text-xs text-slate-400 block mb-1"">رقم الهاتف الوارد:</span>
                            <span id=""display-phone"" class=""text-3xl font-black font-mono tracking-wider text-white""></span>
                        </div>
                        <div class=""text-left"">
                            <span class=""text-xs text-slate-400 block mb-1"">سجل التكرار:</span>
                            <span id=""display-count"" class=""text-sm font-bold text-indigo-400 bg-indigo-500/10 px-3 py-1 rounded-lg border border-indigo-500/20""></span>
                        </div>
                    </div>

                    <form id=""customer-form"" onsubmit=""saveCustomer(event)"" class=""space-y-4"">
                        <input type=""hidden"" id=""form-phone"">
                        <div class=""grid grid-cols-1 md:grid-cols-2 gap-4"">
                            <div>
                                <label class=""block text-xs font-semibold text-slate-300 mb-1"">اسم العميل / النشاط التجاري</label>
                                <input type=""text"" id=""cust-name"" placeholder=""مثال: م. أحمد السعيد"" required
                                    class=""w-full bg-slate-900 border border-slate-700 rounded-xl px-3 py-2.5 text-sm focus:border-indigo-500 focus:outline-none"">
                            </div>
                            <div>
                                <label class=""block text-xs font-semibold text-slate-300 mb-1"">العنوان / المنطقة</label>
                                <input type=""text"" id=""cust-address"" placeholder=""مثال: الرياض - حي الملقا""
                                    class=""w-full bg-slate-900 border border-slate-700 rounded-xl px-3 py-2.5 text-sm focus:border-indigo-500 focus:outline-none"">
                            </div>
                        </div>
                        <div>
                            <label class=""block text-xs font-semibold text-slate-300 mb-1"">ملاحظات العميل</label>
                            <textarea id=""cust-notes"" rows=""3"" class=""w-full bg-slate-900 border border-slate-700 rounded-xl p-3 text-sm focus:border-indigo-500 focus:outline-none""></textarea>
                        </div>
                        <div class=""flex items-center justify-between pt-2"">
                            <span id=""save-alert"" class=""text-xs text-emerald-400 font-semibold opacity-0 transition-opacity"">
                                <i class=""fa-solid fa-check-circle""></i> تم حفظ بيانات العميل بنجاح!
                            </span>
                            <button type=""submit"" class=""bg-indigo-600 hover:bg-indigo-500 text-white text-sm font-bold px-6 py-2.5 rounded-xl shadow-lg transition"">
                                حفظ وتحديث البيانات
                            </button>
                        </div>
                    </form>
                </div>
            </div>
        </div>

        <div class=""bg-slate-800 rounded-2xl border border-slate-700 p-5 flex flex-col shadow-xl"">
            <div class=""flex items-center justify-between border-b border-slate-700 pb-3 mb-4"">
                <h3 class=""font-bold text-sm text-slate-200 flex items-center gap-2"">
                    <i class=""fa-solid fa-clock-rotate-left text-indigo-400""></i> سجل المكالمات الأخيرة
                </h3>
                <span class=""text-[11px] text-slate-400 font-mono"" id=""log-count"">0 مكالمات</span>
            </div>
            <div id=""recent-list"" class=""space-y-2.5 overflow-y-auto max-h-[480px] pr-1""></div>
        </div>
    </main>

    <script>
        function playBeep() {
            try {
                const ctx = new (window.AudioContext || window.webkitAudioContext)();
                const osc = ctx.createOscillator();
                const gain = ctx.createGain();
                osc.type = ""sine"";
                osc.frequency.setValueAtTime(800, ctx.currentTime);
                osc.frequency.exponentialRampToValueAtTime(400, ctx.currentTime + 0.3);
                gain.gain.setValueAtTime(0.2, ctx.currentTime);
                gain.gain.exponentialRampToValueAtTime(0.01, ctx.currentTime + 0.3);
                osc.connect(gain);
                gain.connect(ctx.destination);
                osc.start();
                osc.stop(ctx.currentTime + 0.3);
            } catch (e) {}
        }

        let ws;
        function connectWS() {
            const protocol = window.location.protocol === 'https:' ? 'wss:' : 'ws:';
            ws = new WebSocket(protocol + '//' + window.location.host + '/ws');
            ws.onmessage = function(e) {
                const data = JSON.parse(e.data);
                if (data.event === ""INCOMING_CALL"") {
                    handleIncomingCallEvent(data);
                } else if (data.event === ""CUSTOMER_SAVED"") {
                    fetchRecentCalls();
                }
            };
            ws.onclose = () => setTimeout(connectWS, 2000);
        }
        connectWS();

        function handleIncomingCallEvent(data) {
            playBeep();
            document.getElementById(""idle-state"").classList.add(""hidden"");
            document.getElementById(""active-state"").classList.remove(""hidden"");
            document.getElementById(""call-card"").classList.add(""call-active"", ""border-emerald-500/50"");

            document.getElementById(""display-phone"").innerText = data.phone;
            document.getElementById(""form-phone"").value = data.phone;
            document.getElementById(""call-time"").innerText = data.time;

            const badge = document.getElementById(""badge-status"");
            if (data.is_new) {
                badge.innerText = ""عميل جديد لأول مرة"";
                badge.className = ""text-xs px-2.5 py-0.5 rounded-md font-bold bg-amber-500/20 text-amber-400 border border-amber-500/30"";
                document.getElementById(""cust-name"").value = """";
                document.getElementById(""cust-address"").value = """";
                document.getElementById(""cust-notes"").value = """";
                document.getElementById(""display-count"").innerText = ""المكالمة رقم: 1"";
            } else {
                badge.innerText = ""عميل مسجل مسبقاً"";
                badge.className = ""text-xs px-2.5 py-0.5 rounded-md font-bold bg-emerald-500/20 text-emerald-400 border border-emerald-500/30"";
                document.getElementById(""cust-name"").value = data.customer.name;
                document.getElementById(""cust-address"").value = data.customer.address;
                document.getElementById(""cust-notes"").value = data.customer.notes;
                document.getElementById(""display-count"").innerText = ""عدد مرات الاتصال: "" + data.customer.calls_count;
            }
            fetchRecentCalls();
        }

        async function saveCustomer(e) {
            e.preventDefault();
            const payload = {
                phone: document.getElementById(""form-phone"").value,
                name: document.getElementById(""cust-name"").value,
                address: document.getElementById(""cust-address"").value,
                notes: document.getElementById(""cust-notes"").value
            };
            const res = await fetch(""/api/customer/save"", {
                method: ""POST"",
                headers: {""Content-Type"": ""application/json""},
                body: JSON.stringify(payload)
            });
            if (res.ok) {
                const alertBox = document.getElementById(""save-alert"");
                alertBox.style.opacity = ""1"";
                setTimeout(() => alertBox.style.opacity = ""0"", 3000);
            }
        }

        function escapeHtml(value) {
            return String(value).replace(/[&<>""']/g, c => ({ '&': '&amp;', '<': '&lt;', '>': '&gt;', '""': '&quot;', ""'"": '&#39;' }[c]));
        }

        async function fetchRecentCalls() {
            const res = await fetch(""/api/recent-calls"");
            const list = await res.json();
            document.getElementById(""log-count"").innerText = list.length + "" مكالمات"";
            const container = document.getElementById(""recent-list"");
            container.innerHTML = """";
            list.forEach(item => {
                const div = document.createElement(""div"");
                div.className = ""bg-slate-900/60 p-3 rounded-xl border border-slate-700/60 flex items-center justify-between"";
                div.innerHTML = `<div><span class=""block text-xs font-bold text-slate-200"">${escapeHtml(item.name)}</span><span class=""block text-xs font-mono text-slate-400"">${escapeHtml(item.phone)}</span></div><span class=""text-[10px] text-slate-500 font-mono"">${escapeHtml(item.time)}</span>`;
                container.appendChild(div);
            });
        }
        fetchRecentCalls();

        function simulateCall() {
            fetch(""/incoming-call"", {
                method: ""POST"",
                headers: {""Content-Type"": ""application/json""},
                body: JSON.stringify({ phone_number: ""+966551234567"" })
            });
        }
    </script>
</body>
</html>";
            // Only the literal token is replaced; the port shown next to it is part of the page
            // text, not a parameter.
            return html.Replace("{LOCAL_IP}", localIp);
        }
    }
}

/*
 * Wraps a remote orders and products service behind static async calls that hand back typed
 * results or DataTables. Each public method routes through SendSecureRequestAsync, which
 * serializes the payload to JSON, passes it through the shared crypto provider's EncryptPayload
 * and POSTs the result. A handshake stores the server public key and session id on that shared
 * provider, both before a first request when it reports no valid keys and again after a 401. Every
 * failure, including exceptions and non-success status codes, comes back as null, and some callers
 * turn that into a failure object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace DAL
{
    public static class API
    {
        // The orders server, the same one that MainForm's load makes its handshake with.
        private static readonly HttpClient _httpClient = new HttpClient
        {
            BaseAddress = new Uri("https://orders-api.example/"),
            Timeout = TimeSpan.FromSeconds(30)
        };

        // ============================================================
        // 1. HTTP İSTEĞİ GÖNDEREN GENEL YARDIMCI METOT (Tüm Fonksiyonlar Buradan Geçecek)
        // ============================================================
        private static async Task<TResponse> SendSecureRequestAsync<TResponse>(string url, object payloadData, string originalMethod = "POST") where TResponse : class
        {
            try
            {
                // The handshake runs here only when keys are missing; if it fails, no request is
                // sent and the caller gets null.
                if (EcdhCryptoService.GlobalCryptoProvider.Instance == null || !EcdhCryptoService.GlobalCryptoProvider.Instance.HasValidKeys)
                {
                    bool handshakeOk = await PerformHandshakeAsync();
                    if (!handshakeOk) return null;
                }

                // A null payload is serialized as an empty object, so the body is always a JSON
                // object before it is encrypted.
                string jsonPayload = JsonConvert.SerializeObject(payloadData ?? new { });
                var encryptedData = EcdhCryptoService.GlobalCryptoProvider.Instance.EncryptPayload(jsonPayload);
                string json = JsonConvert.SerializeObject(encryptedData);

                // Every call goes out as POST, whatever verb the caller names.
                var request = new HttpRequestMessage(HttpMethod.Post, url);

                // The requested verb travels in this custom header. Callers that pass null, such
                // as UpdateOrderStatus, send no header at all.
                if (!string.IsNullOrEmpty(originalMethod))
                {

                    request.Headers.Add(".USNVAM.", originalMethod);
                }

                request.Content = new StringContent(json, Encoding.UTF8, "application/json");

                HttpResponseMessage response = await _httpClient.SendAsync(request).ConfigureAwait(false);

                // On a 401 the code performs one new handshake and then exactly one retry. The
                // original plaintext is encrypted again so the retry uses whatever key the
                // handshake just set. A second 401 is not retried and falls through to the null
                // return below.
                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized && await PerformHandshakeAsync())
                {
                    var rEnc = EcdhCryptoService.GlobalCryptoProvider.Instance.EncryptPayload(jsonPayload);
                    var rReq = new HttpRequestMessage(HttpMethod.Post, url);
                    
                    if (!string.IsNullOrEmpty(originalMethod)) rReq.Headers.Add(".USNVAM.", originalMethod);
                    
                    rReq.Content = new StringContent(JsonConvert.SerializeObject(rEnc), Encoding.UTF8, "application/json");
                    response = await _httpClient.SendAsync(rReq).ConfigureAwait(false);
                }

                if (response.IsSuccessStatusCode)
                {
                    string respText = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    return JsonConvert.DeserializeObject<TResponse>(respText);
                }
                return null;
            }
            catch (Exception ex)
            {
                // Only the message is written to the console; the caller cannot tell a network
                // error from a bad response.
                Console.WriteLine(".OLRENEK." + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns true only when the handshake reply parses and carries a data object; a transport
        /// error, a malformed reply or a missing data object all give false.
        /// </summary>
        private static async Task<bool> PerformHandshakeAsync()
        {
            try
            {
                // Relative paths here and in every caller resolve against the shared client's
                // BaseAddress.
                string json = await _httpClient.GetStringAsync("api/SecureApi/handshake");
                var res = JsonConvert.DeserializeObject<HandshakeResponse>(json);
                if (res?.data != null)
                {
                    // The key and session id are stored on the shared provider, so every later
                    // request uses them until the next handshake replaces them.
                    EcdhCryptoService.GlobalCryptoProvider.Instance.SetServerPublicKey(res.data.server_public_key, res.data.session_id);
                    return true;
                }
            }
            catch { }
            return false;
        }

        // --- C# DataTable Dönüştürücü ---
        public static DataTable ToDataTable<T>(List<T> items)
        {
            // The columns come from T's public instance properties, in the order GetProperties
            // returns them, and each row's values array uses that same order. Nullable types are
            // unwrapped, so an int? property becomes an int column.
            var tb = new DataTable(typeof(T).Name);
            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (var prop in props)
                tb.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);

            // A null list yields a table that has the columns but no rows.
            if (items != null)
            {
                foreach (var item in items)
                {
                    var values = new object[props.Length];
                    for (int i = 0; i < props.Length; i++)
                        values[i] = props[i].GetValue(item, null);
                    tb.Rows.Add(values);
                }
            }
            return tb;
        }

        // ================= YENİ SİPARİŞ KONTROL =================
        public static async Task<NewOrdersData> GetNewOrdersInfo(int storeId)
        {
            // The store id goes in the encrypted body, not the URL, even though the header asks
            // for GET.
            var response = await SendSecureRequestAsync<NewOrdersResponse>("api/Products/check_new_orders", new { storeId = storeId }, "GET");
            return response?.data;
        }

        // ================= TEK VE ÇOKLU SİPARİŞ DURUM GÜNCELLEME =================
        public static async Task<bool> UpdateOrderStatus(int orderId, string status)
        {
            var response = await SendSecureRequestAsync<StatusResponse>("api/Orders/update_status", new { id = orderId, status = status }, null).ConfigureAwait(false);
            // A null response, from any failure, counts as false.
            return response?.success ?? false;
        }
        // ================= API ÜZERİNDEN GÜNCELLENMEMİŞ ÜRÜNLERİ ÇEK (DATATABLE) =================
        public static async Task<DataTable> GetUnsyncedProducts(int storeId)
        {
            // The store id goes in the query string and the body is an empty object.
            var response = await SendSecureRequestAsync<ProductResponse>($"api/products/unsynced?storeid={storeId}", new { }, "GET");
            if (response != null && response.success && response.data != null)
            {
                return ToDataTable(response.data);
            }
            return null;
        }
        // ================= TEK ÜRÜN SYNC GÜNCELLEME =================
        public static async Task<SyncUpdateResponse> UpdateProductSyncAsync(int matId, int storeid)
        {
            var response = await SendSecureRequestAsync<SyncUpdateResponse>(
                "api/products/update_sync",
                new { mat_id = matId, storeid = storeid },
                null
            );
            // Failures return an object with success false instead of null, so callers can read
            // the message.
            return response ?? new SyncUpdateResponse { success = false, message = "Error" };
        }

        // ================= SİPARİŞ DETAYLARINI ÇEK (DataTable + Meta) =================
        public static async Task<OrderDetailsResponse> GetOrderFullDetails(int orderId)
        {
            // GET isteği ile yolla (URL'ye ID ekliyoruz)
            var response = await SendSecureRequestAsync<OrderDetailsResponse>(
                $"api/Orders/get_full_details/{orderId}",
                new { },
                "GET"
            );

            // Unlike the sibling methods, this passes null straight through on failure.
            return response;
        }

        // ================= FİLTRELİ SİPARİŞ GETİR (Datagrid Main Source) =================
        public static async Task<DataTable> GetFilteredOrders(int storeId, string status, DateTime? fromDate, DateTime? toDate)
        {
            // A missing date becomes an empty path segment. For example, store 5, status "new" and
            // no dates produce "api/Orders/get_filtered/5/new//".
            string fStr = fromDate?.ToString("yyyy-MM-dd") ?? "";
            string tStr = toDate?.ToString("yyyy-MM-dd") ?? "";

            // API URL formatı: api/Orders/get_filtered/{store_id}/{status}/{from}/{to}
            var response = await SendSecureRequestAsync<OrderResponse>(
                $"api/Orders/get_filtered/{storeId}/{Uri.EscapeDataString(status)}/{fStr}/{tStr}",
                new { }, "GET"
            );

            if (response != null && response.success && response.data != null)
            {
                return ToDataTable(response.data);
            }
            return null;
        }
        // ================= TEK VE ÇOKLU BAKİYE GÜNCELLEME =================
        public static async Task<StatusResponse> BulkUpdateBalance(List<BulkUpdateItem> items)
        {
            // An empty or null list returns a failure at once without any network call.
            if (items == null || items.Count == 0)
                return new StatusResponse { success = false, message = "No items provided." };

            // The whole list is the payload, so it is serialized as a JSON array before
            // encryption.
            var resp = await SendSecureRequestAsync<StatusResponse>("api/products/bulk_update_balance", items, null);
            return resp ?? new StatusResponse { success = false, message = "Error" };
        }

        // ================= TEK VE ÇOKLU FİYAT GÜNCELLEME =================
        public static async Task<PriceUpdateResponse> BulkUpdatePrice(List<BulkUpdatePrice> items)
        {
            // The same guard as in the balance update applies, so no request is made for an empty
            // or null list.
            if (items == null || items.Count == 0)
                return new PriceUpdateResponse { success = false, message = "No items provided." };

            var resp = await SendSecureRequestAsync<PriceUpdateResponse>("api/products/bulk_update_price_try", items, null);
            return resp ?? new PriceUpdateResponse { success = false, message = "Error" };
        }
        // ================= PARA BİRİMLERİNİ ÇEK =================
        public static async Task<List<CurrencyDto>> GetAllCurrencies()
        {
            var response = await SendSecureRequestAsync<CurrencyResponse>("api/currencies", new { }, "GET");
            return response?.data;
        }


        // ================= ÜRÜN SİLME =================
        public static async Task<StatusResponse> DeleteProduct(int productId)
        {
            // The product id is sent both in the path and in the body, together with the local
            // time of the call.
            var response = await SendSecureRequestAsync<StatusResponse>(
                $"api/products/delete/{productId}",
                new { productId = productId, deletedAt = DateTime.Now },
                "DELETE"
            );

            return response ?? new StatusResponse { success = false, message = "Error" };
        }

    }
}

/*
 * Sends requests to the service listening on the local pipe named Globals.MFAServicePipeName and
 * returns its replies. Each public method builds one request object, sets its command name and
 * passes it to requestAsync. requestAsync opens a fresh connection, sends the object as UTF-8 JSON
 * and returns the raw JSON reply as a string, leaving parsing to the caller. Calls share no state:
 * each request uses its own pipe, which is disposed when the reply has been read.
 */
using Newtonsoft.Json;
using rdpMFACommon;
using rdpMFACommon.Resources;
using System;
using System.IO;
using System.IO.Pipes;
using System.Text;
using System.Threading.Tasks;

namespace rdpMFAApp
{
    public class IpcRequestHandler
    {
        /// <summary>
        /// If the server does not accept within 3000 ms, the call fails with the
        /// PipeConnectionTimeout message.
        /// </summary>
        private const int ConnectTimeoutMs = 3000;
        /// <summary>
        /// This is only the read chunk size, not a reply limit: a 20,000-byte reply arrives in
        /// reads of up to 8192 bytes, and all of them are gathered in the MemoryStream.
        /// </summary>
        private const int BufferSize = 8192;

        private async Task<string> requestAsync(object request)
        {
            using (var pipe = new NamedPipeClientStream(
                ".",
                Globals.MFAServicePipeName,
                PipeDirection.InOut,
                PipeOptions.Asynchronous))
            {
                // Only a timeout is rewrapped, with the original kept as the inner exception;
                // other connection failures propagate unchanged.
                try
                {
                    await pipe.ConnectAsync(ConnectTimeoutMs);
                }
                catch (TimeoutException ex)
                {
                    throw new Exception(
                        Strings.PipeConnectionTimeout,
                        ex
                        );

                }
                // Message read mode can be set only on a connected pipe, so this line must follow
                // ConnectAsync.
                pipe.ReadMode = PipeTransmissionMode.Message;

                string requestJson = JsonConvert.SerializeObject(request);
                byte[] requestBytes = Encoding.UTF8.GetBytes(requestJson);
                // The write is synchronous, and the whole request goes out in a single Write call.
                pipe.Write(requestBytes, 0, requestBytes.Length);
                pipe.Flush();

                byte[] buffer = new byte[BufferSize];
                using (var ms = new MemoryStream())
                {
                    int read;
                    // The loop ends only when ReadAsync returns 0, which happens when the server
                    // closes its end. The server must close after replying, or this keeps waiting.
                    while ((read = await pipe.ReadAsync(buffer, 0, buffer.Length)) > 0)
                    {
                        ms.Write(buffer, 0, read);
                    }

                    // Decoding once all chunks are gathered keeps intact any multi-byte UTF-8
                    // character that was split across two reads.
                    string responseJson = Encoding.UTF8.GetString(ms.ToArray());
                    // Logs only the reply's length to the debugger output: the reply may carry a
                    // TOTP secret or provisioning URI.
                    NativeMethods.OutputDebugString("[PIPE] responseJson length=" + responseJson.Length);
                    return responseJson;
                }
            }
        }

        public Task<string> RegisterTotpAsync(string userId)
        {
            // The issuer is a fixed string, so every registration request carries the same issuer
            // value.
            var request = new TotpRegisterRequest
            {
                Command = TotpCommand.RegisterTotp,
                UserId = userId,
                Issuer = "GalleLin"
            };
            return requestAsync(request);
        }

        public Task<string> VerifyTotpAsync(string userId, string code)
        {
            var request = new TotpVerifyRequest
            {
                Command = TotpCommand.VerifyTotp,
                UserId = userId,
                Code = code
            };
            return requestAsync(request);
        }

        public async Task<string> DeleteTotpAsync(string userId)
        {
            var request = new TotpDeleteRequest
            {
                Command = TotpCommand.DeleteTotp,
                UserId = userId
            };
            return await requestAsync(request);
        }

        public Task<string> ActivateLicenseAsync(
            string email,
            string licenseKey
            )
        {
            var request = new LicenseActivateRequest
            {
                Command = LicenseCommand.ActivateLicense,
                Email = email,
                LicenseKey = licenseKey
            };
            return requestAsync(request);
        }

        public Task<string> GetLicenseInfoAsync()
        {
            // Only the command name is sent; no user, email or key goes with it.
            var request = new LicenseInfoRequest
            {
                Command = LicenseCommand.GetLicenseInfo
            };
            return requestAsync(request);
        }
    }
}

// Stand-in for the game's HTTP API: every POST to host + key is freed of the client's digest step
// (its XOR code a setting) and decrypted (AES as the client's RSANet does it, with the shared key)
// and answered 200 with a JSON reply that echoes the key and the request and names the battle
// room's address, encrypted when the request was. No game rules.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Server
{
    public static class GameApi
    {
        // Starts answering at the port (0: a free one); xorCode is the client's NetPacket.SetXorCode;
        // roomPort is the battle room's.
        public static WebApplication Start(int port, string key, int xorCode, int roomPort)
        {
            byte[] aesKey = Encoding.UTF8.GetBytes(key);
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.UseKestrel(o => o.Listen(IPAddress.Loopback, port));
            var app = builder.Build();
            app.Run(async context =>
            {
                Stream body = context.Request.Body;
                if (context.Request.Headers.ContentEncoding == "gzip") body = new GZipStream(body, CompressionMode.Decompress);
                var bytes = new MemoryStream();
                await body.CopyToAsync(bytes);
                string text = Encoding.UTF8.GetString(Undigest(xorCode, bytes.ToArray()));
                string plain = Decrypt(aesKey, text);
                JsonNode request;
                try { request = JsonNode.Parse(plain ?? text); }
                catch (JsonException) { request = JsonValue.Create(plain ?? text); }
                var reply = new JsonObject
                {
                    ["key"] = context.Request.Path.Value.TrimStart('/'),
                    ["request"] = request,
                    ["room"] = new JsonObject { ["ip"] = "127.0.0.1", ["port"] = roomPort },
                };
                string answer = reply.ToJsonString();
                Console.WriteLine("[api] " + context.Request.Path + (plain != null ? " (encrypted)" : ""));
                await context.Response.WriteAsync(plain != null ? Encrypt(aesKey, answer) : answer);
            });
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        // Undoes the client's digest step (NetPacket.EncyptMsg): every byte XORed with the code's bytes,
        // high first, in turn, over the data and its MD5. Data whose MD5 does not follow is as it came.
        static byte[] Undigest(int code, byte[] bytes)
        {
            byte[] plain = bytes.Select((b, i) => (byte)(b ^ (code >> (24 - i % 4 * 8)))).ToArray();
            int size = plain.Length - 16;
            return size >= 0 && MD5.HashData(plain.AsSpan(0, size)).AsSpan().SequenceEqual(plain.AsSpan(size)) ? plain[..size] : bytes;
        }

        // Base64 of the IV and the AES-CBC cipher text; null when the text is not of this key.
        static string Decrypt(byte[] key, string text)
        {
            try
            {
                byte[] all = Convert.FromBase64String(text);
                using Aes aes = Aes.Create();
                aes.Key = key;
                return Encoding.UTF8.GetString(aes.DecryptCbc(all.AsSpan(16), all.AsSpan(0, 16)));
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException || e is ArgumentException)
            {
                return null;
            }
        }

        static string Encrypt(byte[] key, string text)
        {
            using Aes aes = Aes.Create();
            aes.Key = key;
            byte[] cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(text), aes.IV);
            byte[] all = new byte[16 + cipher.Length];
            aes.IV.CopyTo(all, 0);
            cipher.CopyTo(all, 16);
            return Convert.ToBase64String(all);
        }
    }
}

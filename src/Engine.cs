using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace AllaTor.Engine
{
    public static class Config
    {
        /// <summary>
        /// Captured once, when Config is first used; the trailing slash lets callers append file
        /// names directly.
        /// </summary>
        public static string AppPath = Environment.CurrentDirectory + "/";
        public static string AESPassword = "disk-crawler-pass";
        public static string RPCRequestURL = "http://localhost:8080/rpc?v=1";
    }

    public static class AppService
    {
        public static WebClient wb;
    }

    public static class F
    {
        public static string ReadText(string path) => File.ReadAllText(path);
        public static string Encode64(string text) => Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        public static dynamic ToObj(string json) => JsonConvert.DeserializeObject(json);
        public static string DecryptAES(string text, string password, string salt, string hashName, int iterations, string iv, int keySize)
        {
            var aes = Aes.Create();
            // keySize is in bits: 256 gives a 32-byte key, and AES accepts only 128, 192 or 256.
            aes.Key = new PasswordDeriveBytes(password, Encoding.ASCII.GetBytes(salt), hashName, iterations).GetBytes(keySize / 8);
            // The IV text must encode to exactly 16 ASCII bytes; DecryptCbc strips PKCS7 padding
            // by default.
            return Encoding.UTF8.GetString(aes.DecryptCbc(Convert.FromBase64String(text), Encoding.ASCII.GetBytes(iv)));
        }
    }
}

namespace AllaTor.Engine.Models
{
    public class Disk
    {
        public string id, name, hash, updated, expired, size, start;
    }

    public static class DiskData
    {
        public static List<Disk> list_disk = new List<Disk>();
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace PelroTro.CommonControls.HelperClasses
{
    public class JsonDeserializer<T>
    {
        public static T DeserializeJsonFromUrl(string url)
        {
            using (var client = new WebClient())
            {
                // Bytes are decoded as UTF-8 whatever charset the server declares; download errors
                // are not caught and reach the caller.
                var json = client.DownloadData(url);
                var jsonString = Encoding.UTF8.GetString(json);
                try
                {
                    return JsonConvert.DeserializeObject<T>(jsonString);
                }
                catch (Exception)
                {
                    // Only parse failures end here, returning null for reference types.
                    return default(T);
                }
            }
        }

        /// <summary>
        /// File and parse errors propagate; unlike DeserializeJson, there is no fallback to
        /// default.
        /// </summary>
        public static List<T> DeserializeJsonFromPathList(string path)
        {
            return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
        }

        public static T DeserializeJsonFromPath(string path)
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
        }

        public static T DeserializeJson(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch
            {
                return default(T);
            }
        }

        public static string Serialize(object json)
        {
            try
            {
                return JsonConvert.SerializeObject(json);
            }
            catch
            {
                // Failure yields null rather than an exception.
                return null;
            }

        }
    }
}

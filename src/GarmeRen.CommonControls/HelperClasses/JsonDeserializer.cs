using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.IO;
using Newtonsoft.Json;

namespace GarmeRen.CommonControls.HelperClasses
{
    public class JsonDeserializer<T>
    {
        public static T DeserializeJsonFromUrl(string url)
        {
            using (var client = new WebClient())
            {
                // Download errors happen outside the try and reach the caller; only parse failures
                // fall back to default(T).
                var data = client.DownloadData(url);
                // Always decoded as UTF-8, whatever the response declares.
                var contents = Encoding.UTF8.GetString(data);

                try
                {
                    return JsonConvert.DeserializeObject<T>(contents);
                }
                catch (Exception)
                {
                    return default(T);
                }
            }
        }


        /// <summary>
        /// Unlike the URL and string methods, file and parse errors propagate here.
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
            // Malformed JSON yields default(T), null for reference types.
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
                return null;
            }
        }
    }
}

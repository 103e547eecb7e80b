using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;


namespace RalbeMex.CommonControls.HelperClasses
{
    public class JsonDeserializer<T>
    {
        public static T DeserializeJsonFromUrl(string url)
        {
            using (WebClient webClient = new WebClient())
            {
                byte[] bytes = webClient.DownloadData(url);
                // Bytes are read as UTF-8 whatever charset the server declares.
                string json = Encoding.UTF8.GetString(bytes);
                // Only parsing is guarded, so download errors still throw while bad JSON yields
                // default.
                try
                {
                    return JsonConvert.DeserializeObject<T>(json);
                }
                catch (System.Exception)
                {

                    return default(T);
                }

            }
        }

        /// <summary>
        /// Unlike the URL and text methods, file errors and invalid JSON throw here.
        /// </summary>
        public static List<T> DeserializeJsonFromPathList(string path)
        {
            string json = File.ReadAllText(path);

            return JsonConvert.DeserializeObject<List<T>>(json);

        }

        public static T DeserializeJsonFromPath(string path)
        {
            string json = File.ReadAllText(path);

            return JsonConvert.DeserializeObject<T>(json);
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

        /// <summary>
        /// Returns null rather than throwing when serialization fails.
        /// </summary>
        public static string Serialize(object value)
        {
            try
            {
                return JsonConvert.SerializeObject(value);
            }
            catch
            {
                return null;
            }
        }
    }
}

/*
 * Base class for settings objects stored as indented JSON with Newtonsoft.Json. SaveFile
 * serialises the runtime object, so a derived class's properties are written along with Comment
 * and Version, and LoadFile reads a file back into whatever type the caller names. Failures are
 * not thrown: they are logged, set the static ErrorMsg and give null or false. The image helpers
 * turn a picture into a base64 BMP string and back so it can be kept as a JSON property.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

using Newtonsoft.Json;

namespace DRATEREX.Tools
{
    public class JsonFileHandler
    {
        [JsonIgnoreAttribute]
        protected static readonly DPLogger log = DPLogger.GetLogger(typeof(JsonFileHandler));
        [JsonIgnoreAttribute]
        public static string ErrorMsg { get; protected set; } = "";

        /// <summary>
        /// JsonProperty lets the serializer restore these on load even though their setters are
        /// protected.
        /// </summary>
        [JsonProperty(Order = 1)]
        public string Comment { get; protected set; } = "Settings";
        [JsonProperty(Order = 2)]
        public string Version { get; protected set; } = "1.0";

        [JsonIgnoreAttribute]
        public bool Error { get; set; } = false;

        public JsonFileHandler()
        { }

        public static object LoadFile(string fullpath, Type typ)
        {
            // Returns null for a null or missing path, a JSON error or any other failure; the
            // caller casts the result to typ.
            if (fullpath == null || !File.Exists(fullpath))
                return null;

            try
            {
                using (StreamReader sr = File.OpenText(fullpath))
                {
                    JsonSerializer deserializer = new JsonSerializer();
                    return deserializer.Deserialize(sr, typ);
                }
            }
            catch (JsonException jse)
            {
                JsonFileHandler.ErrorMsg = jse.Message;
                log.Error("loading " + fullpath);
                log.Error(jse);
            }
            catch (Exception e)
            {
                JsonFileHandler.ErrorMsg = e.Message;
                log.Fatal(e);
            }
            return null;
        }
        public bool SaveFile(string fullpath, bool onOverwrite = false)
        {
            if (fullpath == null)
            {
                log.Fatal("attempt to saving null fullpath");
                return false;
            }
            // With onOverwrite true an existing file is refused; with false, CreateText replaces
            // it.
            if (onOverwrite && File.Exists(fullpath)) // confirm override
            {
                log.Error("No overwrite flag set: " + fullpath);
                return false;
            }
            bool saved = false;
            try
            {
                using (StreamWriter sw = File.CreateText(fullpath))
                {
                    JsonSerializer serializer = new JsonSerializer();
                    serializer.Formatting = Formatting.Indented;

                    serializer.Serialize(sw, this);
                    saved = true;
                }
            }
            catch (JsonException jse)
            {
                JsonFileHandler.ErrorMsg = jse.Message;
                log.Error("saving " + fullpath);
                log.Error(jse);
            }
            catch (Exception e)
            {
                JsonFileHandler.ErrorMsg = e.Message;
                log.Fatal(e);
            }
            return saved;
        }

        /// <summary>
        /// Always encodes as BMP, whatever format the image came from.
        /// </summary>
        public string GetB64BytesString(Image image)
        {
            if (image == null)
                return null;

            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    image.Save(ms, ImageFormat.Bmp);
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
            catch (Exception e)
            {
                JsonFileHandler.ErrorMsg = "failed to convert images to b64 byte string: " + e.Message;
                log.Fatal(JsonFileHandler.ErrorMsg);
            }
            return null;
        }

        public Image GetImageFromB64Str(string b64str)
        {
            if (b64str == null)
                return null;
            try
            {
                byte[] bytes = Convert.FromBase64String(b64str);
                // Not disposed here, since Image.FromStream needs its stream for as long as the
                // image is used.
                MemoryStream stream = new MemoryStream(bytes);
                return Image.FromStream(stream);
            }
            catch (Exception e)
            {
                JsonFileHandler.ErrorMsg = "failed to convert b64 byte string to image: " + e.Message;
                log.Fatal(JsonFileHandler.ErrorMsg);
            }
            return null;
        }
    }
}

/*
 * Models a face lookup response whose data is a list of face entries, each holding ids, feature
 * strings, paths, a rect string and a list of the face files. RectFindFaceDataField holds the
 * edges of a rectangle. A static routine reads an image file into memory and base64-encodes it. It
 * then posts the image in a JSON body to a findFace endpoint and deserializes the reply into
 * FindFaceOutputDto.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Newtonsoft.Json;

namespace TorvoVel.BLL.API.APIModels.FaceModels
{
    public class FindFaceDataDto
    {
        /// <summary>The face files the device keeps for the person.</summary>
        public List<FaceDetails> faces { get; set; } = new List<FaceDetails>();

        public string cropImgPath { get; set; }
        public string faceId { get; set; }
        public string feature { get; set; }
        public string featureKey { get; set; }
        public string path { get; set; }
        public string personId { get; set; }
        public string rect { get; set; }
    }


    public class FindFaceOutputDto : UniubiBaseOutputDto
    {
        public List<FindFaceDataDto> data { get; set; }
    }

    public class RectFindFaceDataField
    {
        public int bottom { get; set; }
        public byte empty { get; set; }
        public int left { get; set; }
        public int right { get; set; }
        public int top { get; set; }
    }










    public class WebRequestGetExample
    {
        public static void Main(string path)
        {
            FindFaceOutputDto result;
            using (Stream s = File.OpenRead(path))
            {
                var c = string.Empty;
                byte[] buffer = new byte[s.Length];
                s.Read(buffer, 0, (int)s.Length);
                c = Convert.ToBase64String(buffer);
                // An empty file gives an empty base64 string, so the routine returns before any
                // request is sent.
                if (c.Length == 0)
                    return ;
                // The doubled braces produce literal JSON braces. Base64 text contains no quotes
                // or backslashes, so inserting it unescaped still gives valid JSON.
                var data = $"{{\"groupId\": 5, \"image\":\"{c.ToString()}\"}}";
                using (WebClient wb = new WebClient())
                {
                    wb.Headers[HttpRequestHeader.ContentType] = "application/json";
                    string encodedjson = data;
                    string result1 = wb.UploadString("http://203.0.113.10:9091/face/findFace", "POST", encodedjson);
                    // UploadString blocks until the server replies and throws a WebException on an
                    // error status, so this line is reached only with a response body.
                    result = JsonConvert.DeserializeObject<FindFaceOutputDto>(result1);

                }
            }
            return ;
        }
    }
}

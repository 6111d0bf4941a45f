using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Model
{
    /// <summary>
    /// 处理失败的人脸
    /// </summary>
    public class FaceFailureDetail
    {
        /// <summary>
        /// 处理失败的人脸标识
        /// </summary>
        [JsonProperty("face_token")]
        [JsonPropertyName("face_token")]
        public string FaceToken { get; set; }

        /// <summary>
        /// 失败原因
        /// </summary>
        [JsonProperty("reason")]
        [JsonPropertyName("reason")]
        public string Reason { get; set; }
    }
}

using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Model
{
    /// <summary>
    /// 检测出的人脸
    /// </summary>
    public class FaceInfo
    {
        /// <summary>
        /// 人脸的标识
        /// </summary>
        [JsonProperty("face_token")]
        [JsonPropertyName("face_token")]
        public string FaceToken { get; set; }

        /// <summary>
        /// 人脸矩形框的位置
        /// </summary>
        [JsonProperty("face_rectangle")]
        [JsonPropertyName("face_rectangle")]
        public FaceRectangle Rectangle { get; set; }
    }
}

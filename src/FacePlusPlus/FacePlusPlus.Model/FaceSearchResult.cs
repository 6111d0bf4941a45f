using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Model
{
    /// <summary>
    /// 人脸搜索的一个结果
    /// </summary>
    public class FaceSearchResult
    {
        /// <summary>
        /// 从 FaceSet 中搜索出的一个人脸标识
        /// </summary>
        [JsonProperty("face_token")]
        [JsonPropertyName("face_token")]
        public string FaceToken { get; set; }

        /// <summary>
        /// 比对结果置信度，范围 [0,100]，小数点后3位有效数字，数字越大表示两个人脸越可能是同一个人
        /// </summary>
        [JsonProperty("confidence")]
        [JsonPropertyName("confidence")]
        public float Confidence { get; set; }

        /// <summary>
        /// 用户提供的人脸标识，如果未提供则为空
        /// </summary>
        [JsonProperty("user_id")]
        [JsonPropertyName("user_id")]
        public string UserId { get; set; }
    }
}

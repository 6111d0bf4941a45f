using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Request
{
    /// <summary>
    /// 删除指定的FaceSet方法的请求类
    /// </summary>
    public class DeleteFaceSetRequest : BaseRequest
    {
        /// <summary>
        /// FaceSet的标识
        /// 格式([a-z0-9A-Z_-]{8,64})
        /// </summary>
        [JsonProperty("faceset_token")]
        [JsonPropertyName("faceset_token")]
        public string FaceSetToken { get; set; }

        /// <summary>
        /// FaceSet的自定义标识
        /// 格式([a-z0-9A-Z_-]{8,64})
        /// faceset_token和outer_id有且只能有一个存在
        /// </summary>
        [JsonProperty("outer_id")]
        [JsonPropertyName("outer_id")]
        public string OuterId { get; set; }

        /// <summary>
        /// 是否要求FaceSet为空时才能删除，默认值为1。
        /// 值为 1 时，如果 FaceSet 不空则不删除
        /// 值为 0 时，无论 FaceSet 是否空一律删除。
        /// </summary>
        [JsonProperty("check_empty")]
        [JsonPropertyName("check_empty")]
        public int CheckEmpty { get; set; } = 1;
    }
}

using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Request
{
    /// <summary>
    /// 获取某个FaceSet的详细信息方法的请求类
    /// </summary>
    public class GetFaceSetRequest : BaseRequest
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
        /// faceset_token和outer_id有且只能有一个存在
        /// 格式([a-z0-9A-Z_-]{8,64})
        /// </summary>
        [JsonProperty("outer_id")]
        [JsonPropertyName("outer_id")]
        public string OuterId { get; set; }

        /// <summary>
        /// 分页（列表）查询起始位置；从1开始计数；默认1
        /// </summary>
        [JsonProperty("start")]
        [JsonPropertyName("start")]
        public int Start { get; set; } = 1;
    }
}

using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// FaceSet列表返回值类
    /// </summary>
    public class GetFaceSetsResponse : BaseResponse
    {
        /// <summary>
        /// 下一次请求时传入的start参数的值
        /// </summary>
        [JsonProperty("next", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("next")]
        [System.Text.Json.Serialization.JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string NextToken { get; set; }

        /// <summary>
        /// FaceSet 列表
        /// </summary>
        [JsonProperty("facesets")]
        [JsonPropertyName("facesets")]
        public List<Model.FaceSetInfo> FaceSets { get; set; } = new List<Model.FaceSetInfo>();
    }
}

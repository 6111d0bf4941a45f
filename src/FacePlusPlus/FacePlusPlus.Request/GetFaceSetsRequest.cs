using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Request
{
    /// <summary>
    /// 获取当前账号下FaceSet列表方法的请求类
    /// </summary>
    public class GetFaceSetsRequest : BaseRequest
    {
        /// <summary>
        /// 表示按照FaceSet的标签过滤
        /// 格式([a-z0-9A-Z_-]{8,64})
        /// 带有多个标签时，半角逗号分隔
        /// </summary>
        [JsonProperty("tags")]
        [JsonPropertyName("tags")]
        public string Tags { get; set; }

        /// <summary>
        /// 分页（列表）查询起始位置；从1开始技术；默认1
        /// </summary>
        [JsonProperty("start")]
        [JsonPropertyName("start")]
        public int Start { get; set; } = 1;
    }
}

using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Model
{
    /// <summary>
    /// FaceSet 的信息
    /// </summary>
    /// <typeparam name="T">tags 的类型</typeparam>
    public class FaceSetInfo<T>
    {
        /// <summary>
        /// FaceSet 的标识
        /// </summary>
        [JsonProperty("faceset_token")]
        [JsonPropertyName("faceset_token")]
        public string FaceSetToken { get; set; }

        /// <summary>
        /// FaceSet 的自定义标识
        /// </summary>
        [JsonProperty("outer_id")]
        [JsonPropertyName("outer_id")]
        public string OuterId { get; set; }

        /// <summary>
        /// FaceSet 的名字
        /// </summary>
        [JsonProperty("display_name")]
        [JsonPropertyName("display_name")]
        public string DisplayName { get; set; }

        /// <summary>
        /// FaceSet 的标签
        /// </summary>
        [JsonProperty("tags")]
        [JsonPropertyName("tags")]
        public T Tags { get; set; }
    }

    /// <summary>
    /// FaceSet 的信息，tags 为逗号分隔的字符串
    /// </summary>
    public class FaceSetInfo : FaceSetInfo<string>
    {
    }
}

/*
 * Holds the details of one FaceSet: identifiers, display name, user data, tags, the face tokens
 * and the count, with attributes for both Newtonsoft.Json and System.Text.Json. Tags is a single
 * string, not a list. FaceTokens starts as an empty array so a missing key gives an empty
 * sequence. NextToken is an int read from "next", unlike the string page tokens in the album
 * replies. Both serializers skip it on writing when it equals 0, so next 0 is not emitted while
 * next 5 is. A value of 0 therefore means no further page.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// Get-faceset API Response
    /// </summary>
    public class GetFaceSetResponse : BaseResponse
    {
        /// <summary>
        /// FaceSet的标识, FaceSet是由face组成的集合，添加的face会被放入FaceSet中
        /// </summary>
        [JsonProperty("faceset_token")]
        [JsonPropertyName("faceset_token")]
        public string FaceSetToken { get; set; }

        /// <summary>
        /// 用户自定义FaceSet标识, FaceSet是由face组成的集合，添加的face会被放入FaceSet中
        /// </summary>
        [JsonProperty("outer_id", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("outer_id")]
        [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
        public string OuterId { get; set; }

        /// <summary>
        /// FaceSet名称, 1-256字符, 默认值为空
        /// </summary>
        [JsonProperty("display_name", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("display_name")]
        [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
        public string DisplayName { get; set; }

        /// <summary>
        /// 自定义数据字段, 最大16KB, 与 FaceSet 进行一一映射, 默认为空。自定义FaceSet的额外信息。该字段无法通过Search等接口获取，仅在本接口返回。
        /// </summary>
        [JsonProperty("user_data", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("user_data")]
        [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
        public string UserData { get; set; }

        /// <summary>
        /// FaceSet关联的所有tag
        /// </summary>
        [JsonProperty("tags", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("tags")]
        [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
        public string Tags { get; set; }

        /// <summary>
        /// Faceset中包含的face token列表
        /// </summary>
        [JsonProperty("face_tokens")]
        [JsonPropertyName("face_tokens")]
        public IEnumerable<string> FaceTokens { get; set; } = Array.Empty<string>();

        /// <summary>
        /// Faceset中face token的数目
        /// </summary>
        [JsonProperty("face_count")]
        [JsonPropertyName("face_count")]
        public int FaceCount { get; set; }

        /// <summary>
        /// 如果当假的结果被truncate，会返回start_token以供下一次取回全集
        ///   nonzero: 表示上一次truncated==1, 本次需要从上次的next开始
        ///   zero : 表示本次response里没有被truncated或者体积较小的请求
        /// </summary>
        [JsonProperty("next", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonPropertyName("next")]
        [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)]
        public int NextToken { get; set; }

        /// <summary>
        /// Built anew on every read with case-insensitive keys, so "invalid_outer_id" matches. Both
        /// spellings of the outer-id code give the same message.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "INVALID_FACESET_TOKEN", "无效的 faceset_token" },
            { "INVALID_ OUTER_ID", "outer_id 无效" },
            { "INVALID_OUTER_ID", "outer_id 无效" }
        };
    }
}

/*
 * Holds the result of adding faces to a FaceSet, with attributes for both Newtonsoft.Json and
 * System.Text.Json so either serializer maps the same snake_case keys. OuterId and FailureDetails
 * are left out on writing when null. FailureDetails starts as an empty array, so a reply without a
 * failure_detail key still gives an empty sequence instead of null. Newtonsoft's null-ignore
 * setting also skips an explicit JSON null on reading. FaceAdded counts only this call's
 * additions, while FaceCount is the set's total afterwards.
 */
using VelraTro.FacePlusPlus.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// Add-face API Response
    /// </summary>
    public class AddFaceResponse : BaseResponse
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
        /// 成功添加的face数量
        /// </summary>
        [JsonProperty("face_added")]
        [JsonPropertyName("face_added")]
        public int FaceAdded { get; set; }

        /// <summary>
        /// FaceSet中face的数量
        /// </summary>
        [JsonProperty("face_count")]
        [JsonPropertyName("face_count")]
        public int FaceCount { get; set; }

        /// <summary>
        /// 添加失败的face的详细信息
        /// </summary>
        [JsonProperty("failure_detail", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("failure_detail")]
        [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
        public IEnumerable<FaceFailureDetail> FailureDetails { get; set; } = Array.Empty<FaceFailureDetail>();

        /// <summary>
        /// Lookup ignores case, so "invalid_faceset_token" finds the same entry; both spellings of
        /// the outer-id code share one message.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "INVALID_FACESET_TOKEN", "faceset_token无效" },
            { "INVALID_ OUTER_ID", "outer_id无效" },
            { "INVALID_OUTER_ID", "outer_id无效" },
            { "INVALID_FACE_TOKENS_SIZE", "face_tokens数组长度不符合要求" }
        };
    }
}

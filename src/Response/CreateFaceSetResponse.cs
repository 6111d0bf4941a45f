/*
 * Holds the result of creating a FaceSet, with the same fields as the add-face reply because
 * creation can also add faces. Each property carries attributes for both Newtonsoft.Json and
 * System.Text.Json. Unlike the add-face reply, FailureDetails has no default, so it is null rather
 * than empty when the key is missing. OuterId and FailureDetails are omitted on writing when null.
 * FaceAdded and FaceCount default to 0 if the keys are absent.
 */
using VelraTro.FacePlusPlus.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// Create API Response
    /// </summary>
    public class CreateFaceSetResponse : BaseResponse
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
        public IEnumerable<FaceFailureDetail> FailureDetails { get; set; }

        /// <summary>
        /// A fresh case-insensitive map is made per read; these are the creation-specific codes,
        /// including the existing-set case tied to force_merge.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "INVALID_FACE_TOKENS_SIZE", "face_tokens 数组长度不符合要求" },
            { "FACESET_EXIST", "想要创建的 FaceSet 已经存在（当提供了一个当前存储空间内下已存在的 outer_id，且 force_merge 为0时）" },
            { "FACESET_QUOTA_EXCEEDED", "FaceSet 数量达到上限，不能继续创建 FaceSet" }
        };
    }
}

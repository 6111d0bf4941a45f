/*
 * Maps the reply after faces are removed from a face set: the set's token, an optional outer id,
 * how many faces went, how many remain, and per-token failure details. OuterId carries
 * ignore-when-null settings for both libraries, so serializing an instance with no outer id omits
 * the key rather than writing null. FailureDetails starts as an empty array, so a reply without
 * failure_detail yields an empty sequence instead of null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// FaceSet删除Face返回值类
    /// </summary>
    public class RemoveFaceResponse : BaseResponse
    {
        /// <summary>
        /// 希望删除人脸所在的FaceSet的标识
        /// </summary>
        [JsonProperty("faceset_token")]
        [JsonPropertyName("faceset_token")]
        public string FaceSetToken { get; set; }

        /// <summary>
        /// FaceSet的自定义标识
        /// </summary>
        [JsonProperty("outer_id", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("outer_id")]
        [System.Text.Json.Serialization.JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string OuterId { get; set; }

        /// <summary>
        /// 成功删除的 face_token 数量。
        /// </summary>
        [JsonProperty("face_removed")]
        [JsonPropertyName("face_removed")]
        public int FaceRemoved { get; set; }

        /// <summary>
        /// 当前 FaceSet 剩余的 face_token 数目。
        /// </summary>
        [JsonProperty("face_count")]
        [JsonPropertyName("face_count")]
        public int FaceCount { get; set; }

        /// <summary>
        /// The getter returns a new OrdinalIgnoreCase dictionary each time. Codes that differ only
        /// in letter case resolve to the same message, and a key that duplicates another except for
        /// case would make every read throw ArgumentException.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages
        {
            get
            {
                return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    { "INVALID_FACESET_TOKEN", "所传的faceset_token不存在" },
                    { "INVALID_ OUTER_ID", "所传的outer_id不存在" },
                    { "INVALID_OUTER_ID", "所传的outer_id不存在" },
                    { "INVALID_FACE_TOKENS_SIZE", "face_tokens数组长度不符合要求" },
                };
            }
        }

        /// <summary>
        /// 无效的人脸标识（face_token）详情说明
        /// </summary>
        [JsonProperty("failure_detail")]
        [JsonPropertyName("failure_detail")]
        public IEnumerable<Model.FaceFailureDetail> FailureDetails { get; set; } = Array.Empty<Model.FaceFailureDetail>();
    }
}

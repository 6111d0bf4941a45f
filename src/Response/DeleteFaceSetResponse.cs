/*
 * Holds the result of deleting a FaceSet, echoing its token and, when one was used, its outer id.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// API Response
    /// </summary>
    public class DeleteFaceSetResponse : BaseResponse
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
        /// Rebuilt on each read with case-insensitive keys; the outer-id code appears with and
        /// without the inner space, mapped to one message.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "INVALID_FACESET_TOKEN", "faceset_token无效" },
            { "INVALID_ OUTER_ID", "outer_id不存在" },
            { "INVALID_OUTER_ID", "outer_id不存在" },
            { "FACESET_NOT_EMPTY", "FaceSet不为空，不能删除（设置check_empty=1时）" }
        };
    }
}

/*
 * Maps the reply to a face set update, returning the set's token and, when present, its outer id.
 * Both libraries have ignore-when-null settings, so an instance without an outer id serializes
 * without that key. It also lists the error codes this update may report.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// FaceSet 更新信息返回值类
    /// </summary>
    public class UpdateFaceSetResponse : BaseResponse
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
        [JsonProperty("outer_id", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("outer_id")]
        [System.Text.Json.Serialization.JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string OuterId { get; set; }

        /// <summary>
        /// A fresh OrdinalIgnoreCase dictionary is returned each time the property is read.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages
        {
            get
            {
                // NEW_OUTER_ID_EXIST is the only key here that RemoveFaceResponse's list lacks;
                // the shared keys carry differently worded messages.
                return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    { "NEW_OUTER_ID_EXIST", "提供的new_outer_id与已有outer_id重复" },
                    { "INVALID_FACESET_TOKEN", "无效的faceset_token" },
                    { "INVALID_ OUTER_ID", "无效的outer_id" },
                    { "INVALID_OUTER_ID", "无效的outer_id" },
                    { "INVALID_FACE_TOKENS_SIZE", "face_tokens数组长度不符合要求" },
                };
            }
        }
    }
}

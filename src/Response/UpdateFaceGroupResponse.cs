/*
 * Holds the result of assigning faces to a group in an album. It carries the album token, the
 * faces that succeeded and details for those that failed.
 */
using VelraTro.FacePlusPlus.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// Update-Face-Group API Response
    /// </summary>
    public class UpdateFaceGroupResponse : BaseResponse
    {
        /// <summary>
        /// facealbum_token
        /// </summary>
        [JsonProperty("facealbum_token")]
        [JsonPropertyName("facealbum_token")]
        public string AlbumToken { get; set; }

        /// <summary>
        /// 成功加入分组的人脸tokens
        /// </summary>
        [JsonProperty("face_tokens_success")]
        [JsonPropertyName("face_tokens_success")]
        public string SuccessTokens { get; set; }

        /// <summary>
        /// 加入分组失败，没有成功加入分组的人脸描述列表
        /// </summary>
        [JsonProperty("failure_detail", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("failure_detail")]
        [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
        public IEnumerable<FaceFailureDetail> FailureDetails { get; set; }

        /// <summary>
        /// Built anew per read, with case-insensitive keys for the album, group and token-count
        /// codes.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "INVALID_FACEALBUM_TOKEN", "非法的相册id，或者相册id不存在" },
            { "INVALID_GROUP_ID", "非法的group_id" },
            { "INVALID_FACE_TOKENS_SIZE", "非法的face_token数量" }
        };
    }
}

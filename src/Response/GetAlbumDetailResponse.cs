/*
 * Holds one page of faces in an album. NextToken is the start token for the following page, and
 * the faces list defaults to empty.
 */
using VelraTro.FacePlusPlus.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// Get Album_Detail API Response
    /// </summary>
    public class GetAlbumDetailResponse : BaseResponse
    {
        /// <summary>
        /// 相册token
        /// </summary>
        [JsonProperty("facealbum_token")]
        [JsonPropertyName("facealbum_token")]
        public string AlbumToken { get; set; }

        /// <summary>
        /// start_token一样
        /// </summary>
        [JsonProperty("next_token", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("next_token")]
        public string NextToken { get; set; }

        /// <summary>
        /// Starts as an empty list so an empty page is never null.
        /// </summary>
        [JsonProperty("faces")]
        [JsonPropertyName("faces")]
        public List<FaceInfo> Faces { get; set; } = new List<FaceInfo>();

        /// <summary>
        /// Built anew per access, ignoring case.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "INVALID_FACEALBUM_TOKEN", "非法的相册id，或者相册id不存在" },
            { "INVALID_START_TOKEN", "无效的start_token" }
        };
    }
}

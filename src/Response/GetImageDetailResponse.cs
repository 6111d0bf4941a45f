/*
 * Holds one page of an image's faces in an album. It carries a string start token for the next
 * page when more faces remain.
 */
using VelraTro.FacePlusPlus.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// Get-Image API Response
    /// </summary>
    public class GetImageDetailResponse : BaseResponse
    {
        /// <summary>
        /// facealbum_token
        /// </summary>
        [JsonProperty("facealbum_token")]
        [JsonPropertyName("facealbum_token")]
        public string AlbumToken { get; set; }

        /// <summary>
        /// 分页，当判定为还有更多人脸时，会返回下一次请求要用到的start_token
        /// </summary>
        [JsonProperty("next_token", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("next_token")]
        public string NextToken { get; set; }

        /// <summary>
        /// Starts empty so the list is non-null even if the reply omits it.
        /// </summary>
        [JsonProperty("faces")]
        [JsonPropertyName("faces")]
        public List<FaceInfo> Faces { get; set; } = new List<FaceInfo>();

        /// <summary>
        /// Rebuilt on each access with case-insensitive lookup.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "INVALID_IMAGE_ID", "无效的image_id" },
            { "INVALID_FACEALBUM_TOKEN", "非法的相册id，或者相册id不存在" }
        };
    }
}

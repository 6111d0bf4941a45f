/*
 * Holds the result of creating a face album, which is the new album token and the quota error this
 * call adds.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// Create Album API Response
    /// </summary>
    public class CreateAlbumResponse : BaseResponse
    {
        /// <summary>
        /// 创建的相册token
        /// </summary>
        [JsonProperty("facealbum_token")]
        [JsonPropertyName("facealbum_token")]
        public virtual string FaceAlbumToken { get; set; }

        /// <summary>
        /// Built anew on each access, with case-insensitive lookup.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "FACEALBUM_QUOTA_EXCEEDED", "FaceAlbum数量达到上限，不能继续创建 FaceAlbum" }
        };
    }
}

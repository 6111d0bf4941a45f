/*
 * Holds the result of deleting a face album, echoing the removed album's token and the codes for a
 * bad token or a non-empty album.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// Delete Album API Response
    /// </summary>
    public class DeleteAlbumResponse : BaseResponse
    {
        /// <summary>
        /// 被删除的相册token
        /// </summary>
        [JsonProperty("facealbum_token")]
        [JsonPropertyName("facealbum_token")]
        public string FaceAlbumToken { get; set; }

        /// <summary>
        /// Built anew on each access; lookup ignores case.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "INVALID_FACEALBUM_TOKEN", "非法的相册id，或者相册id不存在" },
            { "ALBUM_NOT_EMPTY", "Album不为空，不能删除（设置check_empty=1时）" }
        };
    }
}

/*
 * Holds one page of the caller's face albums. It does not override UniqueErrorMessages.
 */
using VelraTro.FacePlusPlus.Model;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// Get-Albums API Response
    /// </summary>
    public class GetFaceAlbumsResponse : BaseResponse
    {
        /// <summary>
        /// start_token一样
        /// </summary>
        [JsonProperty("next", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("next")]
        public string NextToken { get; set; }

        /// <summary>
        /// Defaults to an empty list so a missing key yields no albums instead of null.
        /// </summary>
        [JsonProperty("facealbums")]
        [JsonPropertyName("facealbums")]
        public List<FaceAlbumItem> Albums { get; set; } = new List<FaceAlbumItem>();
    }
}

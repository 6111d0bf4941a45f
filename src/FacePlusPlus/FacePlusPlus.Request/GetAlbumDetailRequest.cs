/*
 * Names one album by its token, and the paired attributes make Newtonsoft.Json and
 * System.Text.Json both use the key facealbum_token.
 */
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Request
{
    public class GetAlbumDetailRequest : BaseRequest
    {
        /// <summary>
        /// 相册的token
        /// 格式([a-z0-9A-Z_-]{8,64})
        /// </summary>
        [JsonProperty("facealbum_token")]
        [JsonPropertyName("facealbum_token")]
        public string FaceAlbumToken { get; set; }
    }
}

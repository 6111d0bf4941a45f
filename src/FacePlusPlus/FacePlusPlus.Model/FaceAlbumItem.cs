using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Model
{
    /// <summary>
    /// 相册列表中的一个相册
    /// </summary>
    public class FaceAlbumItem
    {
        /// <summary>
        /// 相册的token
        /// </summary>
        [JsonProperty("facealbum_token")]
        [JsonPropertyName("facealbum_token")]
        public string FaceAlbumToken { get; set; }
    }
}

using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Request
{
    public class DeleteAlbumRequest : BaseRequest
    {
        /// <summary>
        /// 相册的token
        /// 格式([a-z0-9A-Z_-]{8,64})
        /// </summary>
        [JsonProperty("facealbum_token")]
        [JsonPropertyName("facealbum_token")]
        public string FaceAlbumToken { get; set; }

        /// <summary>
        /// 是否要求FaceSet为空时才能删除
        /// 值为 1 时，FaceSet 中包含Face时则不删除
        /// 值为 0 时，无论 FaceSet 是否包含 Face 一律删除
        /// 缺失此参数时，按照值为 0 处理
        /// </summary>
        [JsonProperty("check_empty")]
        [JsonPropertyName("check_empty")]
        public int CheckEmpty { get; set; }
    }
}

/*
 * Request that moves faces in an album to another group. It sends three string fields, and the
 * paired attributes give Newtonsoft.Json and System.Text.Json the same snake_case keys, so the
 * wire format is identical whichever library serializes it.
 */
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Request
{
    /// <summary>
    /// FaceTokens is one string, not a list: tokens a and b go out as "a,b", so the caller must
    /// join them with commas before setting it.
    /// </summary>
    public class UpdateFaceGroupRequest : BaseRequest
    {
        /// <summary>
        /// 相册的token
        /// 格式([a-z0-9A-Z_-]{8,64})
        /// </summary>
        [JsonProperty("facealbum_token")]
        [JsonPropertyName("facealbum_token")]
        public string FaceAlbumToken { get; set; }

        /// <summary>
        /// 分组下人脸的token，分隔符为[,]（英文逗号），最多5个token
        /// 格式([a-z0-9A-Z_-]{8,64})
        /// </summary>
        [JsonProperty("face_tokens")]
        [JsonPropertyName("face_tokens")]
        public string FaceTokens { get; set; }

        /// <summary>
        /// 将当前人脸token的分组变更成为此值
        /// 格式([a-z0-9A-Z_-]{8,64})
        /// 这个值在实际调用的时候会被转换成全大写
        /// </summary>
        [JsonProperty("new_group_id")]
        [JsonPropertyName("new_group_id")]
        public string NewGroupId { get; set; }
    }
}

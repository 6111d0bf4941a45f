using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Request
{
    /// <summary>
    /// FaceSet删除Face方法的请求类
    /// </summary>
    public class DeleteFaceRequest : BaseRequest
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
        /// 和image_id参数三者之中必须且只能填写其中一个(三者中如果有填写，则只能是一个)(face_tokens > image_id)
        /// </summary>
        [JsonProperty("face_tokens")]
        [JsonPropertyName("face_tokens")]
        public string FaceTokens { get; set; }

        /// <summary>
        /// 图片的识别结果ID
        /// 格式([a-z0-9A-Z_-]{8,64})
        /// 和face_tokens参数三者之中必须且只能填写其中一个(三者中如果有填写，则只能是一个)(face_tokens > image_id)
        /// </summary>
        [JsonProperty("image_id")]
        [JsonPropertyName("image_id")]
        public string ImageId { get; set; }
    }
}

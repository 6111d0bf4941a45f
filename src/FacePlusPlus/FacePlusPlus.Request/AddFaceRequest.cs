using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Request
{
    /// <summary>
    /// FaceSet添加Face方法的请求类
    /// </summary>
    public class AddFaceRequest : BaseRequest
    {
        /// <summary>
        /// FaceSet的标识
        /// 格式([a-z0-9A-Z_-]{8,64})
        /// </summary>
        [JsonProperty("faceset_token")]
        [JsonPropertyName("faceset_token")]
        public string FaceSetToken { get; set; }

        /// <summary>
        /// FaceSet的自定义标识
        /// 格式([a-z0-9A-Z_-]{8,64})
        /// faceset_token和outer_id有且只能有一个存在
        /// </summary>
        [JsonProperty("outer_id")]
        [JsonPropertyName("outer_id")]
        public string OuterId { get; set; }

        /// <summary>
        /// 待加入FaceSet的人脸标识，一个FaceSet最多存储1000个 face_token，
        /// 分隔符为[,]，个数最多200个值，传入参数值较多时服务处理会有一定延时，
        /// 传入超过200个 face_token 时，可以分批加入多次调用
        /// 格式([a-z0-9A-Z_-]{8,64})
        /// </summary>
        [JsonProperty("face_tokens")]
        [JsonPropertyName("face_tokens")]
        public string FaceTokens { get; set; }
    }
}

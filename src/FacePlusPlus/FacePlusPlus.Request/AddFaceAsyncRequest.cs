using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Request
{
    /// <summary>
    /// FaceSet添加Face（异步）方法的请求类
    /// 完成此请求后，需要调用QueryTask得到具体调用成功个数以及session_id。
    /// 若数据没传，需要调用UploadFaceSessionFile进行上传。
    /// 最后调用UploadFaceSessionFin提交数据
    /// </summary>
    public class AddFaceAsyncRequest : BaseRequest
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
        /// 待加入FaceSet的人脸标识，分隔符为[,]
        /// 格式([a-z0-9A-Z_-]{8,64})
        /// 个数小于1024
        /// </summary>
        [JsonProperty("face_tokens")]
        [JsonPropertyName("face_tokens")]
        public string FaceTokens { get; set; }
    }
}

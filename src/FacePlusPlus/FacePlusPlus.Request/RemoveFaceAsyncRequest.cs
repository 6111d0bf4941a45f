using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Request
{
    /// <summary>
    /// FaceSet删除Face（异步）方法的请求类
    /// 完成请求后需调用QueryTask得到删除结果
    /// </summary>
    public class RemoveFaceAsyncRequest : BaseRequest
    {
        /// <summary>
        /// 希望删除人脸所在的FaceSet的标识
        /// 格式([a-z0-9A-Z_-]{8,64})
        /// 和outer_id参数二者必须且只能填写其中一个(二者中如果有填写，则只能是一个)(faceset_token > outer_id )
        /// </summary>
        [JsonProperty("faceset_token")]
        [JsonPropertyName("faceset_token")]
        public string FaceSetToken { get; set; }

        /// <summary>
        /// FaceSet的自定义标识
        /// 格式([a-z0-9A-Z_-]{8,64})
        /// 和faceset_token参数二者必须且只能填写其中一个(二者中如果有填写，则只能是一个)(faceset_token > outer_id )
        /// </summary>
        [JsonProperty("outer_id")]
        [JsonPropertyName("outer_id")]
        public string OuterId { get; set; }

        /// <summary>
        /// 待删除的人脸标识，单次请求face_token上限1024个，分隔符为,(英文逗号)
        /// 格式([a-z0-9A-Z_-]{8,64})
        /// </summary>
        [JsonProperty("face_tokens")]
        [JsonPropertyName("face_tokens")]
        public string FaceTokens { get; set; }
    }
}

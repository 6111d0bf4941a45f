using VelraTro.Model;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Request
{
    /// <summary>
    /// 请求类的基类，一般应子类化使用
    /// </summary>
    public abstract class BaseRequest : IRequest
    {
        /// <summary>
        /// 接口请求标识，必传参数
        /// </summary>
        [JsonProperty("api_key")]
        [JsonPropertyName("api_key")]
        public virtual string ApiKey { get; set; }

        /// <summary>
        /// 密钥，和api_key配合使用，必传参数
        /// </summary>
        [JsonProperty("api_secret")]
        [JsonPropertyName("api_secret")]
        public virtual string ApiSecret { get; set; }
    }
}

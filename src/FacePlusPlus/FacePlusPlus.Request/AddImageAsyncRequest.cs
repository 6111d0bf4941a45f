using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Request
{
    public class AddImageAsyncRequest : BaseRequest
    {
        /// <summary>
        /// 相册的token
        /// </summary>
        [JsonProperty("facealbum_token")]
        [JsonPropertyName("facealbum_token")]
        public string FaceAlbumToken { get; set; }

        /// <summary>
        /// 回调链接
        /// </summary>
        [JsonProperty("callback_url")]
        [JsonPropertyName("callback_url")]
        public string CallbackUrl { get; set; }

        /// <summary>
        /// 图片链接(与image_file/image_base64三个参数必须提供其中之一，三者都提供时优先级为image_url->image_file->image_base64)
        /// 当用图片 URL 作为 API 的输入时，请确认所提供的 URL 链接可以被 Face++ 服务顺利访问到，
        /// 链接地址可以使用 qiniu 或 wxapp 等进行文件所在地址
        /// 如果URL是HTTPS链接，请确认服务器支持并支持 TLS v1.0 及以上的 SSL 加密协议
        /// </summary>
        [JsonProperty("image_url")]
        [JsonPropertyName("image_url")]
        public string ImageUrl { get; set; }

        /// <summary>
        /// 图片的 Base64 编码(与image_url/image_file/参数必须提供其中之一，三者都提供时优先级为image_url->image_file->image_base64)
        /// 以JPG、JPEG、PNG格式进行编码
        /// 图片base64字符串 URL编码后长度不超过 2 MB
        /// </summary>
        [JsonProperty("image_base64")]
        [JsonPropertyName("image_base64")]
        public string ImageBase64 { get; set; }

        /// <summary>
        /// 图片(与image_url/image_base64参数必须提供其中之一，三者都提供时优先级为image_url->image_file->image_base64)
        /// 图片大小必须小于2M byte, 短边/长边比值至少1:480;  长边不超过9000 px
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public byte[] ImageFile { get; set; }
    }
}

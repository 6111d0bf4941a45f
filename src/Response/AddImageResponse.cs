/*
 * Holds the result of adding one image to a face album: the new image id, the album token and the
 * faces detected in it. It also holds the album- and image-related error codes this call can
 * return.
 */
using VelraTro.FacePlusPlus.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// Add Image API Response
    /// </summary>
    public class AddImageResponse : BaseResponse
    {
        /// <summary>
        /// 图片image_id
        /// </summary>
        [JsonProperty("image_id")]
        [JsonPropertyName("image_id")]
        public string ImageId { get; set; }

        /// <summary>
        /// 添加到的相册的facealbum_token
        /// </summary>
        [JsonProperty("facealbum_token")]
        [JsonPropertyName("facealbum_token")]
        public string AlbumToken { get; set; }

        /// <summary>
        /// Starts as an empty list, so the property is non-null when the reply carries no faces
        /// key.
        /// </summary>
        [JsonProperty("faces")]
        [JsonPropertyName("faces")]
        public List<FaceInfo> Faces { get; set; } = new List<FaceInfo>();

        /// <summary>
        /// Several messages keep a {0} composite-format slot, which the message text says stands
        /// for the offending parameter's name; they are not ready to show until that slot is
        /// filled.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "INVALID_FACEALBUM_TOKEN", "非法的相册id，或者相册id不存在" },
            { "IMAGE_ERROR_UNSUPPORTED_FORMAT", "参数{0}对应的图像无法正确解析，有可能不是一个图像文件、或有数据破损、或图片文件格式不符合要求。" },
            { "INVALID_IMAGE_SIZE", "客户上传的图像像素尺寸太大或太小，图片要求请参照本API描述。{0}对应图像太大的那个参数的名称" },
            { "INVALID_IMAGE_URL", "无法从指定的image_url下载图片，图片URL错误或者无效" },
            { "IMAGE_FILE_TOO_LARGE", "客户通过参数{0}上传的图片文件太大。本 API 要求图片文件大小不超过 2 MB" },
            { "INSUFFICIENT_PERMISSION", "试用 API Key 无法使用 {0}对应的参数。请勿传入此参数。或者使用正式 API Key 调用。" },
            { "IMAGE_DOWNLOAD_TIMEOUT", "下载图片超时" },
            { "NO_FACE_FOUND", "相片中没有检测到人脸" },
            { "FACEALBUM_IS_FULL", "相册已满，不能在添加人脸" }
        };
    }
}

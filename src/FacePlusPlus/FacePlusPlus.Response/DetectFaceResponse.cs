/*
 * Maps a face-detection reply onto typed properties: an image id, a face count and the list of
 * detected faces. Newtonsoft.Json and System.Text.Json attributes name the same JSON keys. It also
 * supplies the error codes this reply can carry by overriding the base class's
 * UniqueErrorMessages.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// 人脸检测返回值类
    /// </summary>
    public class DetectFaceResponse : BaseResponse
    {
        /// <summary>
        /// 请求图像的唯一标识
        /// </summary>
        [JsonProperty("image_id")]
        [JsonPropertyName("image_id")]
        public string ImageId { get; set; }

        /// <summary>
        /// 检测出的人脸个数
        /// </summary>
        [JsonProperty("face_num")]
        [JsonPropertyName("face_num")]
        public int FaceNum { get; set; }

        /// <summary>
        /// Each read builds a fresh dictionary, so a change a caller makes to the returned map
        /// never reaches the next read.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages
        {
            get
            {
                // Keys compare with OrdinalIgnoreCase, so invalid_image_url finds the same entry
                // as INVALID_IMAGE_URL. Adding a key that differs from an existing one only in
                // case would make the initializer throw ArgumentException on every read.
                return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    { "IMAGE_ERROR_UNSUPPORTED_FORMAT", "参数{0}对应的图像无法正确解析，有可能不是一个图像文件、或有数据破损、或图片文件格式不符合要求。" },
                    { "INVALID_IMAGE_SIZE", "客户上传的图像像素尺寸太大或太小，图片要求请参照本API描述。{0}对应图像太大的那个参数的名称" },
                    { "INVALID_IMAGE_URL", "无法从指定的image_url下载图片，图片URL错误或者无效" },
                    { "IMAGE_FILE_TOO_LARGE", "客户通过参数{0}上传的图片文件太大。本 API 要求图片文件大小不超过 2 MB" },
                    { "INSUFFICIENT_PERMISSION", "试用 API Key 无法使用 {0}对应的参数。请勿传入此参数。或者使用正式 API Key 调用。" },
                    { "IMAGE_DOWNLOAD_TIMEOUT", "下载图片超时" },
                };
            }
        }

        /// <summary>
        /// 人脸框列表，数组长度为 detected_face_count
        /// 若未检测到人脸  face = [](空数组) 、face_num =0
        /// </summary>
        [JsonProperty("faces")]
        [JsonPropertyName("faces")]
        public List<Model.FaceInfo> Faces { get; set; } = new List<Model.FaceInfo>();
    }
}

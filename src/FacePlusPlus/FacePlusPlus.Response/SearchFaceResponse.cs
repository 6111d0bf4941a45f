/*
 * Maps a face-search reply: the ranked (face_token, confidence) results, the image id, the faces
 * found in the query image, and the error codes a search can return. The three data properties
 * ignore nulls only under Newtonsoft.Json. Newtonsoft therefore omits a null list or id when
 * writing, while System.Text.Json, which has no matching JsonIgnore condition, writes them as
 * null. None of them has an initializer, so a reply missing a key leaves that property null.
 */
using VelraTro.FacePlusPlus.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// FaceSet中搜索人脸返回值类
    /// </summary>
    public class SearchFaceResponse : BaseResponse
    {
        /// <summary>
        /// 当 FaceSet 中和搜索图像最相似的人脸数目（即 (face_token,confidence) 组
        /// 的个数）超过“返回结果数量”时，返回相似度最高的 N 个（face_token,confidence）
        /// 组。其中，N 为“返回结果数量”。当 FaceSet 中和搜索图像最相似的人脸数目等于或不
        /// 超过“返回结果数量”时，返回 FaceSet 中和搜索图像最相似的全部 （face_token,
        /// confidence）组。
        /// </summary>
        [JsonProperty("results", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("results")]
        public List<FaceSearchResult> Results { get; set; }

        /// <summary>
        /// 请求图像的标识
        /// </summary>
        [JsonProperty("image_id", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("image_id")]
        public string ImageId { get; set; }

        /// <summary>
        /// 用户圈选的需要对比的脸
        /// </summary>
        [JsonProperty("faces", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("faces")]
        public List<Model.FaceInfo> Faces { get; set; }

        /// <summary>
        /// Returns a new case-insensitive dictionary on each read. It covers lookup errors for face
        /// and face set identifiers as well as image input errors.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages
        {
            get
            {
                // Several messages hold a {0} slot in composite-format style. INVALID_IMAGE_SIZE
                // uses {0} twice, so when it is formatted both places receive the same single
                // argument.
                return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    {"INVALID_FACE_TOKEN", "使用 face_token 作为参数时，所传的 {0} 不存在。" },
                    {"INVALID_OUTER_ID", "使用 outer_id 作为参数时，所传的 outer_id 不存在" },
                    {"INVALID_FACESET_TOKEN", "使用 faceset_token 作为参数时，所传的 faceset_token 不存在" },
                    {"EMPTY_FACESET", "FaceSet 中没有 face_token" },
                    {"IMAGE_ERROR_UNSUPPORTED_FORMAT", "参数 {0} 对应的图像无法正确解析，有可能不是一个图像文件、或有数据破损。" },
                    {"INVALID_IMAGE_SIZE", "参数 {0} 对应的客户上传的图像像素尺寸太大或太小，图片要求请参照本 API 描述。{0}对应图像太大的那个参数的名称" },
                    {"INVALID_IMAGE_URL", "无法从参数 {0} 对应的 image_url 下载图片，图片 URL 错误或者无效" },
                    {"IMAGE_FILE_TOO_LARGE", "客户通过参数 {0} 上传的图片文件太大。本 API 要求图片文件大小不超过 2 MB" },
                    {"INSUFFICIENT_PERMISSION", "试用 API Key 无法使用 {0}对应的参数。请勿传入此参数。或者使用正式 API Key 调用。" },
                    {"IMAGE_DOWNLOAD_TIMEOUT", "下载图片超时" },
                };
            }
        }
    }
}

/*
 * Holds the result of deleting faces from an album. It gives the count actually removed, the
 * removed face tokens and the faces that failed. Neither list has a default value or a null-ignore
 * setting, so either can be null when the reply leaves it out.
 */
using VelraTro.FacePlusPlus.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// Delete Face API (通过id) Response
    /// </summary>
    public class DeleteFaceResponse : BaseResponse
    {
        /// <summary>
        /// facealbum_token
        /// </summary>
        [JsonProperty("facealbum_token")]
        [JsonPropertyName("facealbum_token")]
        public string FaceAlbumToken { get; set; }

        /// <summary>
        /// 实际删除的人脸数
        /// </summary>
        [JsonProperty("face_removed_count")]
        [JsonPropertyName("face_removed_count")]
        public int FaceRemovedCount { get; set; }

        /// <summary>
        /// 被实际删除的人脸列表
        /// </summary>
        [JsonProperty("face_removed_detail")]
        [JsonPropertyName("face_removed_detail")]
        public List<string> FaceRemovedDetail { get; set; }

        /// <summary>
        /// 请求中任务要求删除，但不属于 facealbum_token 所指定或者 image_id(s) 所对应的人脸，会以人脸失败形式返回
        /// </summary>
        [JsonProperty("face_failure_detail")]
        [JsonPropertyName("face_failure_detail")]
        public List<FaceFailureDetail> FaceFailureDetail { get; set; }

        /// <summary>
        /// A new case-insensitive map is built per access, covering album, image and face-token
        /// codes.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "INVALID_FACEALBUM_TOKEN", "非法的相册id，或者相册id不存在" },
            { "INVALID_IMAGE_ID", "无效的image_id" },
            { "INVALID_FACE_TOKEN", "非法的face_token或者face_token不存在" },
            { "INVALID_FACE_TOKENS_SIZE", "非法的face_token数量" }
        };
    }
}

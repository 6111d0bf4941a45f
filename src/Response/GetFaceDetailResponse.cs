/*
 * Holds the details of one face in an album: its token, album, rectangle, source image, assigned
 * group and, if ungrouped, the reason. GroupId may be an empty string rather than null when no
 * group fits. UngroupedReason is nullable, so an absent key reads as null and stays distinct from
 * reason 0. For example, a reply without ungrouped_reason gives null, while one with
 * ungrouped_reason 0 gives 0.
 */
using VelraTro.FacePlusPlus.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// Get-faces API (目标检测) Response
    /// </summary>
    public class GetFaceDetailResponse : BaseResponse
    {
        /// <summary>
        /// 人脸face_token
        /// </summary>
        [JsonProperty("face_token")]
        [JsonPropertyName("face_token")]
        public string FaceToken { get; set; }

        /// <summary>
        /// 相册facealbum_token
        /// </summary>
        [JsonProperty("facealbum_token")]
        [JsonPropertyName("facealbum_token")]
        public string FaceAlbumToken { get; set; }

        /// <summary>
        /// 人脸位置信息
        /// </summary>
        [JsonProperty("face_rectangle")]
        [JsonPropertyName("face_rectangle")]
        public FaceRectangle Rectangle { get; set; }

        /// <summary>
        /// 图片image_id
        /// </summary>
        [JsonProperty("image_id")]
        [JsonPropertyName("image_id")]
        public string ImageId { get; set; }

        /// <summary>
        /// 人脸所属的group, 该人脸无法正确划分group时，将返回空字符串
        /// </summary>
        [JsonProperty("group_id")]
        [JsonPropertyName("group_id")]
        public string GroupId { get; set; }

        /// <summary>
        /// 人脸无法正确划分group的原因
        ///   0：人脸比质量过低
        ///   1：人脸质量检测置信度过低
        ///   2：聚类出错
        /// </summary>
        [JsonProperty("ungrouped_reason")]
        [JsonPropertyName("ungrouped_reason")]
        public int? UngroupedReason { get; set; }

        /// <summary>
        /// A fresh case-insensitive map is made on each read, covering the two token codes this
        /// call returns.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "INVALID_FACE_TOKEN", "非法的face_token或者face_token不存在" },
            { "INVALID_FACEALBUM_TOKEN", "非法的相册id，或者相册id不存在" }
        };
    }
}

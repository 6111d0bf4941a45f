/*
 * Maps the reply describing one stored face: its token, linked user id, bounding box under the key
 * face_rectangle, and the face sets that hold it. Either JSON library reads or writes it under the
 * same snake_case keys. FaceSets has no initializer, so a reply without facesets leaves it null
 * rather than empty.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// 获取人脸信息返回值类
    /// </summary>
    public class GetFaceResponse : BaseResponse
    {
        /// <summary>
        /// 如果当前face_token是通过 /detect 接口创建，为detect生成的图片id
        /// 由add/face产生的face_token没有image_id
        /// </summary>
        [JsonProperty("image_id")]
        [JsonPropertyName("image_id")]
        public string ImageId { get; set; }

        /// <summary>
        /// face_token
        /// </summary>
        [JsonProperty("face_token")]
        [JsonPropertyName("face_token")]
        public string FaceToken { get; set; }

        /// <summary>
        /// face关联的user_id
        /// </summary>
        [JsonProperty("user_id")]
        [JsonPropertyName("user_id")]
        public string UserId { get; set; }

        /// <summary>
        /// 描述人脸 meta 数据的列表
        /// </summary>
        [JsonProperty("face_rectangle")]
        [JsonPropertyName("face_rectangle")]
        public Model.FaceRectangle Rectangle { get; set; }

        /// <summary>
        /// 包含当前face的FaceSet列表
        /// </summary>
        [JsonProperty("facesets")]
        [JsonPropertyName("facesets")]
        public List<Model.FaceSetInfo<IEnumerable<string>>> FaceSets { get; set; }

        /// <summary>
        /// Only one code is listed for this reply, and a fresh case-insensitive dictionary is
        /// returned on every read.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages
        {
            get
            {
                // With OrdinalIgnoreCase, a code sent as invalid_face_token still matches this
                // entry.
                return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
                {
                    { "INVALID_FACE_TOKEN", "face_token无效" },
                };
            }
        }
    }
}

/*
 * Maps the reply after a user id is bound to a face token: it echoes both values and adds one
 * error code for this call.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    public class SetUserIdFaceResponse : BaseResponse
    {
        /// <summary>
        /// 原始face_token
        /// </summary>
        [JsonProperty("face_token")]
        [JsonPropertyName("face_token")]
        public string FaceToken { get; set; }

        /// <summary>
        /// 绑定face_token的user_id
        /// </summary>
        [JsonProperty("user_id")]
        [JsonPropertyName("user_id")]
        public string UserId { get; set; }

        /// <summary>
        /// The dictionary is built anew on each read, lookup ignores letter case, and the message's
        /// {0} slot is left for a format argument.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "INVALID_FACE_TOKEN", "使用facetoken作为参数时，所传的 {0} 不存在。" }
        };
    }
}

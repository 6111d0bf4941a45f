/*
 * Holds one poll of an asynchronous add-image task. The album token, task id and numeric status
 * are always mapped; the result fields are declared nullable-by-absence and stay null until the
 * reply supplies them.
 */
using VelraTro.FacePlusPlus.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// Add-image-query API Response
    /// </summary>
    public class AddImageTaskQueryResponse : BaseResponse
    {
        [JsonProperty("facealbum_token")]
        [JsonPropertyName("facealbum_token")]
        public string AlbumToken { get; set; }

        [JsonProperty("task_id")]
        [JsonPropertyName("task_id")]
        public string TaskId { get; set; }

        /// <summary>
        /// Numeric task state as sent by the service; its values are not interpreted here.
        /// </summary>
        [JsonProperty("status")]
        [JsonPropertyName("status")]
        public int Status { get; set; }

        /// <summary>
        /// Has no default, unlike the synchronous add-image reply, so check for null before
        /// iterating.
        /// </summary>
        [JsonProperty("faces", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("faces")]
        public List<FaceInfo> Faces { get; set; }

        [JsonProperty("image_id", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("image_id")]
        public string ImageId { get; set; }

        /// <summary>
        /// Null unless the reply reports a failure message.
        /// </summary>
        [JsonProperty("task_failure_message", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("task_failure_message")]
        public string TaskFailureMessage { get; set; }

        protected override IDictionary<string, string> UniqueErrorMessages => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "INVALID_TASK_ID", "非法的task_id，或者task_id不存在" }
        };
    }
}

/*
 * Maps the reply to a queued face-removal job, which adds only a task id to what BaseResponse
 * declares, and lists the error codes that reply can return.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    public class RemoveFaceAsyncResponse : BaseResponse
    {
        /// <summary>
        /// 异步任务id
        /// </summary>
        [JsonProperty("task_id")]
        [JsonPropertyName("task_id")]
        public string TaskId { get; set; }

        /// <summary>
        /// The expression body builds a new case-insensitive dictionary on each read. It repeats
        /// RemoveFaceResponse's keys and adds TASK_QUEUE_IS_FULL.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "INVALID_FACESET_TOKEN", "所传的faceset_token不存在" },
            { "INVALID_ OUTER_ID", "所传的outer_id不存在" },
            { "INVALID_OUTER_ID", "所传的outer_id不存在" },
            { "INVALID_FACE_TOKENS_SIZE", "face_tokens数组长度不符合要求" },
            { "TASK_QUEUE_IS_FULL", "异步任务队列已满" }
        };
    }
}

/*
 * Carries the result of an asynchronous add-face call. It holds only the task id to poll later,
 * plus the error codes particular to this call, mapped to readable messages.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    /// <summary>
    /// Add-face API (异步) Response
    /// </summary>
    public class AddFaceAsyncResponse : BaseResponse
    {
        /// <summary>
        /// 任务id
        /// </summary>
        [JsonProperty("task_id")]
        [JsonPropertyName("task_id")]
        public string TaskId { get; set; }

        /// <summary>
        /// A new case-insensitive map is built on every read. The outer-id code appears both with
        /// and without the inner space, and both map to the same message.
        /// </summary>
        protected override IDictionary<string, string> UniqueErrorMessages => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "INVALID_FACESET_TOKEN", "faceset_token无效" },
            { "INVALID_ OUTER_ID", "outer_id无效" },
            { "INVALID_OUTER_ID", "outer_id无效" },
            { "INVALID_FACE_TOKENS_SIZE", "face_tokens数组长度不符合要求" },
            { "TASK_QUEUE_IS_FULL", "异步任务队列已满" }
        };
    }
}

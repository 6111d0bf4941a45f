/*
 * Base for the API's response models: it maps the request_id, time_used and error_message JSON
 * fields for both Newtonsoft.Json and System.Text.Json and turns the raw error code into a
 * readable message. ErrorMessage tries the shared table of public errors, then the subclass's
 * UniqueErrorMessages, then a "CODE:argument" split. IsSuccessful depends only on whether
 * ErrorCode is blank.
 */
using VelraTro.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Response
{
    public abstract class BaseResponse : IResponse
    {
        /// <summary>
        /// Lookups ignore case, and some keys contain a colon themselves, so they only match the
        /// whole code exactly.
        /// </summary>
        private static readonly IDictionary<string, string> PUBLIC_ERROR_MESSAGE = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "AUTHENTICATION_ERROR", "api_key 和 api_secret 不匹配。" },
            { "AUTHORIZATION_ERROR:Denied by Client", "用户自己禁止该api_key调用" },
            { "AUTHORIZATION_ERROR:Denied by Admin", "管理员禁止该api_key调用" },
            { "AUTHORIZATION_ERROR:Insufficient Account Balance", "由于账户余额不足禁止调用" },
            { "CONCURRENCY_LIMIT_EXCEEDED", "请并发数超过限制。" },
            { "MISSING_ARGUMENTS", "{0}必选参数。" },
            { "BAD_ARGUMENTS", "{0}解析出错（比如必须是数字，但是输入的是非数字字符串; 或者长度过长，etc.）" },
            { "COEXISTENCE_ARGUMENTS", "同时传入了要求是二选一或多选一的参数。如有特殊说明则不返回此错误。" },
            { "Request Entity Too Large", "客户发送的请求大小超过了2MB限制。该错误的返回格式为纯文本，不是json格式。" },
            { "API_NOT_FOUND", "所调用的API不存在。" },
            { "INTERNAL_ERROR", "服务器内部错误，当此类错误发生时请再次请求，如果持续出现此类错误，请及时联系技术支持团队。" }
        };

        [JsonProperty("request_id", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("request_id")]
        [System.Text.Json.Serialization.JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public virtual string RequestId { get; set; }

        [JsonProperty("time_used", NullValueHandling = NullValueHandling.Ignore)]
        [JsonPropertyName("time_used")]
        [System.Text.Json.Serialization.JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public virtual int? TimeUsed { get; set; }

        /// <summary>
        /// The server's error_message field holds a code rather than readable text, so it is stored
        /// as ErrorCode.
        /// </summary>
        [JsonProperty("error_message", NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonPropertyName("error_message")]
        [System.Text.Json.Serialization.JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public virtual string ErrorCode { get; set; }

        public virtual string ErrorMessage => GetErrorMessage();

        /// <summary>
        /// A null, empty or whitespace code counts as success, whatever else the response holds.
        /// </summary>
        public virtual bool IsSuccessful => string.IsNullOrWhiteSpace(ErrorCode);

        /// <summary>
        /// Subclasses override this to add their own codes, and the default is an empty table.
        /// </summary>
        protected virtual IDictionary<string, string> UniqueErrorMessages { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private string GetErrorMessage()
        {
            var message = string.Empty;
            if (string.IsNullOrWhiteSpace(ErrorCode))
                return message;

            // Exact matches are tried before splitting, so a full key such as
            // "AUTHORIZATION_ERROR:Denied by Admin" wins over the bare prefix.
            if (PUBLIC_ERROR_MESSAGE.TryGetValue(ErrorCode, out message))
                return message;

            if (UniqueErrorMessages != null && UniqueErrorMessages.TryGetValue(ErrorCode, out message))
                return message;

            var separatorIndex = ErrorCode.IndexOf(':');
            // Splitting happens only at the first colon, and a colon at index 0 is skipped.
            if (separatorIndex > 0)
            {
                var key   = ErrorCode.Substring(0, separatorIndex).Trim();
                var value = ErrorCode.Substring(separatorIndex + 1).Trim();

                // The trimmed text after the colon fills {0}, and a template without a placeholder
                // comes back unchanged.
                if (PUBLIC_ERROR_MESSAGE.TryGetValue(key, out message))
                    return string.Format(message, value);

                if (UniqueErrorMessages != null && UniqueErrorMessages.TryGetValue(key, out message))
                    return string.Format(message, value);
            }

            // A code that matches nothing in either table is returned as it is.
            if (!string.IsNullOrWhiteSpace(ErrorCode))
                return ErrorCode;

            return "请求成功";
        }
    }
}

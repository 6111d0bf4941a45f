/*
 * Checks models against both Newtonsoft.Json and System.Text.Json, so each model's JsonProperty
 * and JsonPropertyName must name the same field; writes are compared as parsed JSON, and reads
 * return one object per serializer.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace VelraTro.FacePlusPlus.Tests
{
    /// <summary>
    /// 用 Newtonsoft.Json 和 System.Text.Json 两种序列化器读写
    /// </summary>
    public static class BothSerializers
    {
        /// <summary>
        /// 两种序列化器写出的JSON都与期望的字段和值相同（不计顺序）
        /// </summary>
        public static void AssertWrites(object request, string expectedJson)
        {
            var expected = JObject.Parse(expectedJson);
            // Passing request.GetType() makes System.Text.Json write the concrete request class;
            // DeepEquals needs exactly the expected fields, so any extra or missing one fails.
            foreach (var json in new[] { JsonConvert.SerializeObject(request), System.Text.Json.JsonSerializer.Serialize(request, request.GetType()) })
                Assert.True(JToken.DeepEquals(expected, JObject.Parse(json)), request.GetType().Name + " wrote " + json);
        }

        /// <summary>
        /// 两种序列化器各读一次JSON
        /// </summary>
        public static T[] Read<T>(string json)
        {
            // Index 0 is the Newtonsoft result and index 1 the System.Text.Json result.
            return new[] { JsonConvert.DeserializeObject<T>(json), System.Text.Json.JsonSerializer.Deserialize<T>(json) };
        }
    }
}

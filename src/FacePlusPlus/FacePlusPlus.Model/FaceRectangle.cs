using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace VelraTro.FacePlusPlus.Model
{
    /// <summary>
    /// 人脸矩形框的位置
    /// </summary>
    public class FaceRectangle
    {
        /// <summary>
        /// 矩形框左上角像素点的纵坐标
        /// </summary>
        [JsonProperty("top")]
        [JsonPropertyName("top")]
        public int Top { get; set; }

        /// <summary>
        /// 矩形框左上角像素点的横坐标
        /// </summary>
        [JsonProperty("left")]
        [JsonPropertyName("left")]
        public int Left { get; set; }

        /// <summary>
        /// 矩形框的宽度
        /// </summary>
        [JsonProperty("width")]
        [JsonPropertyName("width")]
        public int Width { get; set; }

        /// <summary>
        /// 矩形框的高度
        /// </summary>
        [JsonProperty("height")]
        [JsonPropertyName("height")]
        public int Height { get; set; }
    }
}

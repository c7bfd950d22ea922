/*
 * Defines JSON data shapes for conversation, file upload and query responses, for OCR results and
 * errors, and for requests from the front end. ConversationResponse carries the request and
 * conversation ids that UploadFileResponse and QueryResponse inherit. JsonProperty attributes map
 * snake_case keys onto PascalCase properties. The OCR and error classes instead name their
 * properties with the key names directly.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GalvaDex.Model.Baidu.Aip
{
    public class ConversationResponse
    {
        /// <summary>
        /// 请求id
        /// </summary>
        [JsonProperty("request_id")]
        public string RequestId { get; set; }
        /// <summary>
        /// 对话id
        /// </summary>
        [JsonProperty("conversation_id")]
        public string ConversationId { get; set; }
    }
    /// <summary>
    /// 文件上传结果
    /// </summary>
    public class UploadFileResponse : ConversationResponse
    {
        /// <summary>
        /// 文件id
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }
    }
    /// <summary>
    /// Content carries JsonIgnore as well as JsonProperty, so Json.NET skips it when reading and
    /// writing, and it stays null after deserialization. IsCompletion is read as a string, not a
    /// bool.
    /// </summary>
    public class QueryResponse : ConversationResponse
    {
        /// <summary>
        /// 时间
        /// </summary>
        [JsonProperty("date")]
        public string Date { get; set; }
        /// <summary>
        /// 回复内容，对话场景返回
        /// </summary>
        [JsonProperty("answer")]
        public string Answer { get; set; }

        /// <summary>
        /// 消息id
        /// </summary>
        [JsonProperty("message_id")]
        public string MessageId { get; set; }
        /// <summary>
        /// 当前消息的流式输出是否结束
        /// </summary>
        [JsonProperty("is_completion")]
        public string IsCompletion { get; set; }

        /// <summary>
        /// 工具参照内容，包含search_result搜索内容 , reference
        /// </summary>
        [JsonProperty("content"), JsonIgnore]
        public object[] Content { get; set; }
    }

    /// <summary>
    /// FileUrls is one string, not a collection, unlike RequestModel.filePaths.
    /// </summary>
    public class PostRequest
    {
        public string FileUrls { get; set; }
        public string QueryContent { get; set; }
    }

    /// <summary>
    /// words_result_num holds the count sent alongside the words_result list.
    /// </summary>
    public class OcrResult
    {
        public List<WordsResult> words_result { get; set; }
        public long log_id { get; set; }
        public int words_result_num { get; set; }
    }
    /// <summary>
    /// One recognized text fragment together with its Location.
    /// </summary>
    public class WordsResult
    {
        public string words { get; set; }
        public Location location { get; set; }
    }

    /// <summary>
    /// Four integers giving the position (top, left) and the size (width, height) of a recognized
    /// fragment.
    /// </summary>
    public class Location
    {
        public int top { get; set; }
        public int left { get; set; }
        public int width { get; set; }
        public int height { get; set; }
    }

    /// <summary>
    /// Error body shape, with a numeric code and a message.
    /// </summary>
    public class OcrError
    {
        public int error_code { get; set; }
        public string error_msg { get; set; }
    }

    /// <summary>
    /// 前端输入参数
    /// </summary>
    public class RequestModel
    {
        /// <summary>
        /// Your IMMUTABLE question.
        /// </summary>
        public string queryContent { get; set; }
        /// <summary>
        /// 模型名称
        /// </summary>
        public string model { get; set; }
        /// <summary>
        /// 返回格式 0:文本 1 json
        /// </summary>
        public int responseFormat { get; set; }
        /// <summary>
        /// 文件路径集合
        /// </summary>
        public List<string> filePaths { get; set; }
    }

    /// <summary>
    /// pdf2jsonProcessDto
    /// </summary>
    public class RequestModelDto : RequestModel
    {
        /// <summary>
        /// 提示词
        /// </summary>
        public string prompt { get; set; }
    }
}

/*
 * Turns an absolute HTTP(S) image URL into a data URI. ConvertImageToDataUriAsync first checks the
 * URL with IsImageAccessibleAsync, which sends a HEAD request. It then downloads the bytes with
 * ReadNetworkImageBytesAsync and picks the MIME type from the extension of the URL path through
 * GetMimeTypeFromExtension. All requests share one HttpClient, which the static constructor
 * configures once.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Security.Authentication;
using System.Threading.Tasks;

namespace Common.ImageLib
{
    /// <summary>
    /// 图片URI转换
    /// </summary>
    public class ImageToBase64Converter
    {
        // 共享HttpClient实例（避免重复创建导致端口耗尽）
        private static readonly HttpClient _httpClient;
        // 静态构造函数初始化HttpClient
        static ImageToBase64Converter()
        {
            // The handler bypasses any proxy, follows redirects and decodes gzip/deflate bodies,
            // so the bytes read are the image itself even when the server compresses them.
            var handler = new HttpClientHandler
            {
                SslProtocols = SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12 | SslProtocols.Tls13,
                UseProxy = false,
                AllowAutoRedirect = true,
                // 启用解压（支持GZip/Deflate）
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
            };

            // The 30-second timeout applies to every request on the shared client; a request that
            // exceeds it fails with TaskCanceledException.
            _httpClient = new HttpClient(handler)
            {
                // 大图片下载超时（30秒）
                Timeout = TimeSpan.FromSeconds(30)
            };
        }

        /// <summary>
        /// 网络图片转Data URI
        /// </summary>
        /// <param name="imagePath"></param>
        /// <returns></returns>

        public static async Task<string> ConvertImageToDataUriAsync(string imagePath)
        {
            // Only the HEAD status decides access, so a server that rejects HEAD makes this throw
            // FileNotFoundException even if a GET would succeed. Blank or malformed URLs also end
            // here.
            if (!await IsImageAccessibleAsync(imagePath).ConfigureAwait(false))
            {
                throw new FileNotFoundException("网络图片文件不可访问", imagePath);
            }

            var imageBytes = await ReadNetworkImageBytesAsync(imagePath).ConfigureAwait(false);
            if (imageBytes == null)
            {
                return null;
            }
            string base64Str = Convert.ToBase64String(imageBytes);
            // Only the path is used, so a query string does not affect the result:
            // ".../pic.PNG?v=2" gives ".PNG", which maps to image/png. A missing or unknown
            // extension gives application/octet-stream.
            string extension = Path.GetExtension(new Uri(imagePath).AbsolutePath);
            string mimeType = string.IsNullOrWhiteSpace(extension) ? "application/octet-stream" : GetMimeTypeFromExtension(extension);
            return $"data:{mimeType};base64,{base64Str}";
        }
        /// <summary>
        /// 检查网络图片是否可访问
        /// </summary>
        /// <param name="imageUrl"></param>
        /// <returns></returns>
        public static async Task<bool> IsImageAccessibleAsync(String imageUrl)
        {
            // 基础参数校验
            if (string.IsNullOrWhiteSpace(imageUrl) || !Uri.IsWellFormedUriString(imageUrl, UriKind.Absolute))
            {
                return false;
            }

            // Every exception, including timeouts and name-resolution failures, becomes false, so
            // this method never throws; because redirects are followed, the status of the final
            // response decides.
            try
            {
                // 使用HEAD方法：仅获取响应头，不下载图片体
                using (var request = new HttpRequestMessage(HttpMethod.Head, imageUrl))
                using (var response = await _httpClient.SendAsync(request).ConfigureAwait(false))
                {
                    // 状态码200-299表示可访问（如200 OK、206 Partial Content）
                    return response.IsSuccessStatusCode;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 读取网络图片字节
        /// </summary>
        /// <param name="imageUrl"></param>
        /// <returns></returns>
        public static async Task<byte[]> ReadNetworkImageBytesAsync(string imageUrl)
        {
            // A malformed URL is reported as ArgumentNullException even when the argument is not
            // null.
            if (string.IsNullOrWhiteSpace(imageUrl) || !Uri.IsWellFormedUriString(imageUrl, UriKind.Absolute))
            {
                throw new ArgumentNullException(nameof(imageUrl), "无效的图片URL");
            }

            try
            {
                // A non-success status makes GetByteArrayAsync throw HttpRequestException, which
                // is rewrapped as InvalidOperationException; a timeout keeps the
                // TaskCanceledException type.
                return await _httpClient.GetByteArrayAsync(imageUrl).ConfigureAwait(false);
            }
            catch (HttpRequestException ex)
            {
                throw new InvalidOperationException($"HTTP请求错误：{ex.Message}", ex);
            }
            catch (TaskCanceledException ex)
            {
                throw new TaskCanceledException("请求超时或被取消", ex);
            }
            catch (Exception ex)
            {
                throw new Exception($"读取图片失败：{ex.Message}", ex);
            }
        }
        private static string GetMimeTypeFromExtension(string extension)
        {
            // Callers here already pass a non-blank extension, and the lower-casing below makes
            // matching case-insensitive.
            if (string.IsNullOrWhiteSpace(extension))
            {
                throw new ArgumentNullException(nameof(extension), "文件扩展名不能为空");
            }

            // 统一转为小写处理（如".JPG" -> ".jpg"）
            extension = extension.ToLowerInvariant();

            // 可扩展的扩展名-MIME映射表（包含常用图片格式）
            var mimeTypeMap = new Dictionary<string, string>
            {
                { ".jpg", "image/jpeg" },
                { ".jpeg", "image/jpeg" },
                { ".png", "image/png" },
                { ".gif", "image/gif" },
                { ".bmp", "image/bmp" },
                { ".webp", "image/webp" },
                { ".svg", "image/svg+xml" }
            };

            // 从映射表获取MIME类型，获取失败则返回默认值
            return mimeTypeMap.TryGetValue(extension, out var mimeType)
                ? mimeType
                : "application/octet-stream"; // 默认二进制类型
        }
    }
}

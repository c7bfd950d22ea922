/*
 * Checks ImageToBase64Converter against a small HTTP server in the test. The server returns a
 * generated PNG for one path and 404 for any other. Converting the served picture must give a data
 * URI of its exact bytes. A 404 or a malformed URL must make the accessibility check false, and
 * converting a missing picture must throw FileNotFoundException.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Common.ImageLib;
using Xunit;

namespace Common.Tests
{
    public class ImageTests
    {
        /// <summary>
        /// Draws a 40×20 bitmap, white with a red left half, and returns it encoded as PNG.
        /// </summary>
        private static byte[] MakePng()
        {
            using (var bitmap = new Bitmap(40, 20))
            using (var g = Graphics.FromImage(bitmap))
            using (var stream = new MemoryStream())
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Red, 0, 0, 20, 20);
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        [Fact]
        public async Task Converts_a_picture_on_a_web_server_into_a_data_uri()
        {
            byte[] png = MakePng();
            // Port 0 gives a free port, released before HttpListener takes it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add($"http://127.0.0.1:{port}/");
                listener.Start();
                // The serving loop runs on a pool thread while the test awaits the converter on
                // this one.
                var serving = Task.Run(() =>
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext context;
                        // Stopping or disposing the listener makes GetContext throw, which ends
                        // the loop.
                        try { context = listener.GetContext(); }
                        catch (HttpListenerException) { return; }
                        catch (ObjectDisposedException) { return; }
                        bool found = context.Request.Url.AbsolutePath == "/pics/label.png";
                        context.Response.StatusCode = found ? 200 : 404;
                        context.Response.ContentType = "image/png";
                        // The body is sent only for GET, so other methods get just the status and
                        // content type.
                        if (found && context.Request.HttpMethod == "GET")
                            context.Response.OutputStream.Write(png, 0, png.Length);
                        context.Response.Close();
                    }
                });

                string uri = await ImageToBase64Converter.ConvertImageToDataUriAsync($"http://127.0.0.1:{port}/pics/label.png");
                Assert.Equal("data:image/png;base64," + Convert.ToBase64String(png), uri);

                // 404 makes the check false.
                Assert.False(await ImageToBase64Converter.IsImageAccessibleAsync($"http://127.0.0.1:{port}/pics/none.png"));
                // Converting a picture that answers 404 throws FileNotFoundException instead of
                // returning text.
                await Assert.ThrowsAsync<FileNotFoundException>(() => ImageToBase64Converter.ConvertImageToDataUriAsync($"http://127.0.0.1:{port}/pics/none.png"));
                Assert.False(await ImageToBase64Converter.IsImageAccessibleAsync("not a url"));

                // Stopping the listener ends the serving loop before the using block disposes it.
                listener.Stop();
            }
        }
    }
}

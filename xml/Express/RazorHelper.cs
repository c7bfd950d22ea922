/*
 * Renders Razor template files with a model through one shared RazorMachine, held by the static
 * Razor instance.
 */
using System.Threading.Tasks;
using Xipton.Razor;

namespace xml.Express
{
    /// <summary>
    /// Razor 模板渲染：模板路径以 ~/ 开头，相对程序目录
    /// </summary>
    public static class RazorHelper
    {
        public static readonly RazorRenderer Razor = new RazorRenderer();

        public class RazorRenderer
        {
            private readonly RazorMachine _machine = new RazorMachine();

            /// <summary>
            /// 用模型渲染模板文件，返回 HTML
            /// </summary>
            public Task<string> ExecuteUrl(string path, object model)
            {
                // The synchronous render runs on a thread-pool thread, and the task completes with
                // the rendered template's Result text.
                return Task.Run(() => _machine.ExecuteUrl(path, model).Result);
            }
        }
    }
}

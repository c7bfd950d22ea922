/*
 * Lists four commands; values are implicit, numbered 0 to 3 in declaration order.
 */
using Newtonsoft.Json;

namespace GalvaDex.Model.Tools
{
    public enum Command
    {
        Login,
        GetUser,
        UpdateClient,
        Notice
    }
}

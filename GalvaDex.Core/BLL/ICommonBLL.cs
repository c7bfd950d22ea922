/*
 * Declares a single call that takes a command string and returns a DataTable.
 */
using System.Data;

namespace GalvaDex.BLL
{
    public interface ICommonBLL
    {
        DataTable getZoonInfoD(string cmd);
    }
}

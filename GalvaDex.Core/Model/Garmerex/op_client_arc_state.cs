/*
 * Holds two strings, sstate and rinfo, as plain settable properties.
 */
namespace GalvaDex.Model.Garmerex
{

    public class op_client_arc_state
    {
        public string sstate { get; set; }
        public string rinfo { get; set; }
    }
}

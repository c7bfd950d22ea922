/*
 * Stores one json grid view configuration per key and user_id.
 */
namespace GalvaDex.Model.Manage.Config
{
    public class ffa_gridview_config
    {
        public int id { get; set; }
        public string json { get; set; }
        public string key { get; set; }
        public string user_id { get; set; }
    }
}

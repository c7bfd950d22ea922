/*
 * Three string columns per country: country_id, country_cd and country_name.
 */
namespace GalvaDex.Model.Express
{
    //SQLite 国家数据库表
    public class sqlite_country
    {
        public string country_id { get; set; }
        public string country_cd { get; set; }
        public string country_name { get; set; }
    }
}

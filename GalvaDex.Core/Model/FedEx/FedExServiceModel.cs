/*
 * SqlSugar maps FedExServiceModel to the fedExService table, with Id as a non-null,
 * database-generated primary key; FedExQuantityUnits is a plain code and name entry with no
 * mapping attributes.
 */
using SqlSugar;

namespace GalvaDex.Model.FedEx
{
    [SugarTable("fedExService")]
    public class FedExServiceModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
        public int Id { get; set; }
        public string Ccode { get; set; }
        public string Cname { get; set; }
        public string Ccnname { get; set; }
        public bool Isstop { get; set; }
    }


    public class FedExQuantityUnits
    {
        public int id { get; set; }
        public string quCode { get; set; }
        public string quName { get; set; }
        public string quCnName { get; set; }
        public bool isStop { get; set; }
    }
}

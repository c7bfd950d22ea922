using System;
using SqlSugar;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// Mapped with a database-qualified name, so queries go to the garmerex database whatever the
    /// connection's default database is.
    /// </summary>
    [SugarTable("garmerex.dbo.tms_hts")]
    public class tms_hts 
    {
        /// <summary>
        /// Tariff schedule row. Rates such as general, special and other are kept as text, not
        /// numbers.
        /// </summary>
        public tms_hts() { }

        /// ID
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        /// htsno
        public string htsno { get; set; }

        /// indent
        public string indent { get; set; }

        /// description
        public string description { get; set; }

        /// superior
        public string superior { get; set; }

        /// units
        public string units { get; set; }

        /// general
        public string general { get; set; }

        /// special
        public string special { get; set; }

        /// other
        public string other { get; set; }

        /// footnotes
        public string footnotes { get; set; }

        /// quotaQuantity
        public string quotaQuantity { get; set; }

        /// additionalDuties
        public string additionalDuties { get; set; }

        /// addiitionalDuties
        public string addiitionalDuties { get; set; }

        /// batch_no
        public string batch_no { get; set; }

        /// effective_begin
        public DateTime effective_begin { get; set; }

        /// effective_end
        public DateTime effective_end { get; set; }

        /// status
        public bool? status { get; set; }

        /// create_user
        public string create_user { get; set; }

        /// create_time
        public DateTime create_time { get; set; }

    }

}

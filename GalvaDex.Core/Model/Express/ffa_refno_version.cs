/*
 * Version row per refno, storing a hash, an int version, sp_refno, an int status and create_time;
 * timestamp is a byte array, the type a database timestamp column is read into.
 */
using System;
using SqlSugar;

namespace GalvaDex.Model.Express
{

    public class ffa_refno_version
	{
		public int id { get; set; }		//int 		
        public string refno { get; set; }		//varchar(30) 		
        public string hash { get; set; }		//varchar(80) 		
        public int version { get; set; }		//int 		
        public string sp_refno { get; set; }		//varchar(30) 		
        public int status { get; set; }		//varchar(2) 		
        public byte[] timestamp { get; set; }		//timestamp 		
        public DateTime create_time { get; set; }		//datetime 		
        public ffa_refno_version() { }
	}
}

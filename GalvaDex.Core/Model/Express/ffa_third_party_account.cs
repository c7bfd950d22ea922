/*
 * Account row with account, companyname, a two-character countrycode and zipcode; create_time is a
 * non-nullable DateTime and reads DateTime.MinValue until set.
 */
using SqlSugar;
using System;
using System.Web;

namespace GalvaDex.Model.Express
{
    public class ffa_third_party_account
    {
        public int id { get; set; }		//int 		
        public string account { get; set; }		//varchar(30) 		
        public string companyname { get; set; }		//varchar(100) 		
        public string countrycode { get; set; }		//varchar(2) 		
        public string zipcode { get; set; }		//varchar(10) 		
        public string create_user { get; set; }		//varchar(30) 		
        public DateTime create_time { get; set; }		//datetime 		
        public ffa_third_party_account() { }
    }
}

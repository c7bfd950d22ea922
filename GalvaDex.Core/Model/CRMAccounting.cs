/*
 * Plain data shapes for users, roles, functions, countries, cell types and one shipment reference
 * record, with almost no behaviour of their own. Only tb_users carries SqlSugar mapping: it is
 * bound to a database-qualified table, and its id is marked as the database-generated key.
 * tb_users_dto extends tb_users with extra display fields and one computed flag. Apart from that
 * flag and a price alias in xp_ups_ref_val, every member stores exactly what it is given.
 */
using SqlSugar;
using System;

namespace GalvaDex.Model
{
    /// <summary>
    /// The three-part name fixes database and schema, so SQL Server resolves the table in that
    /// database whatever the connection's default catalog is.
    /// </summary>
    [SugarTable("garmerex1.dbo.tb_users")]
    public class tb_users
    {
        public tb_users() { }
        /// <summary>
        /// IsPrimaryKey plus IsIdentity tell SqlSugar that the database generates id, so it is not
        /// supplied on insert; rows are identified by this key when updating or deleting.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
        public int company_id { get; set; }
        public int role_id { get; set; }
        public string UserName { get; set; }
        public string PassWord { get; set; }
        public string salt { get; set; }
        public string RealName { get; set; }
        public string CompanyName { get; set; }
        public string add1 { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string Province { get; set; }
        public string Country { get; set; }
        public string PhoneNumber { get; set; }
        public string PhoneExtension { get; set; }
        public string Email { get; set; }
        public string FaxNumber { get; set; }
        public int C_Count { get; set; }
        public int state { get; set; }
        public int RankId { get; set; }
        /// <summary>
        /// Non-nullable, so an instance built without it reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime addDate { get; set; }
        public Guid ApiKey { get; set; }
    }
    /// <summary>
    /// Adds display fields that tb_users does not declare; a tb_users_dto can be passed wherever a
    /// tb_users is expected.
    /// </summary>
    public class tb_users_dto: tb_users
    {
        public string  role_name { get; set; }
        /// <summary>
        /// Computed on each read and has no setter: state 1 gives true, while 0, 2 or any other
        /// value gives false, so only the exact value 1 counts.
        /// </summary>
        public bool isforbidden { get { return state == 1; } }
        public int nactive { get; set; }
        public string cunitname { get; set; }
    }

    public class CountryManagerModel
    {
        public int id { get; set; }
        public string country_cd { get; set; }
        public string country_cd2 { get; set; }
        public string country_cd3 { get; set; }
        public string country_no { get; set; }
        public string country_name { get; set; }
        public string CnName { get; set; }
    }

    

    public class VW_Country
    {        
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public string CountryNameCn { get; set; }
    }

    public class tb_celltype
    {
        public int  id{get;set;}
        public string type{get;set;}
        public string cmemo{get;set;}
        public string cinput{get;set;}        
        public string SpecialServiceType { get; set; }
    }

    /// <summary>
    /// Hand-written properties over private fields; each getter and setter passes the value
    /// straight through with no checks.
    /// </summary>
    public class tb_roleModel
    {
        /// <summary>
        /// Defaults mean a new role reads RoleID 0 and RoleName and Memo as empty strings, not
        /// null; the two DateTime fields start at DateTime.MinValue.
        /// </summary>
        private int roleID = 0;
        private string roleName = "";
        private string memo = "";        
        private DateTime adddate;
        private DateTime alterdate;
        public int RoleID
        {
            get
            {
                return roleID;
            }
            set
            {                
                roleID = value;
            }
        }
        public string RoleName
        {
            get
            {
                return roleName;
            }
            set
            {
                // Assigning null here stores null; the empty-string default only covers a field
                // that was never assigned.
                roleName = value;
            }
        }
        public string Memo
        {
            get
            {
                return memo;
            }
            set
            {
                memo = value;
            }
        }       
        public DateTime Adddate
        {
            get
            {
                return adddate;
            }
            set
            {
                adddate = value;
            }
        }
        public DateTime Alterdate
        {
            get
            {
                return alterdate;
            }
            set
            {
                alterdate = value;
            }
        }
               
    }

    /// <summary>
    /// Pairs a UserID with a RoleID by number only; nothing here checks that either id exists or
    /// that a pair is unique.
    /// </summary>
    public class tb_RU_RelationModel
    {
        public int id { get; set; }

        public int UserID { get; set; }

        public int RoleID { get; set; }
    }

    public class tb_Function
    {
        public int ID { get; set; }
        public int PID { get; set; }
        public string Name { get; set; }
        public string ControlID { get; set; }
        public string Module { get; set; }
        public string Description { get; set; }
        public int RankId { get; set; }
        public int sort_id { get; set; }
        public bool IsDisplay { get; set; }
    }

    /// <summary>
    /// Holds address, package, account and customs values for one shipment in a single flat object,
    /// with errMsg as a slot for a message about it.
    /// </summary>
    public class xp_ups_ref_val
    {
        public string referenceNumber01 { get; set; }
        public string referenceNumber02 { get; set; }
        public string accountNumber { get; set; }
        public string ShipToAttentionName { get; set; }
        public string ShipToCompanyName { get; set; }
        public string Address { get; set; }
        public string CountryCode { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string StateProvinceCode { get; set; }
        /// <summary>
        /// packageNum and PackageWeight are independent; neither is derived from the other.
        /// </summary>
        public int packageNum { get; set; }
        public decimal PackageWeight { get; set; }
        public int Transportation { get; set; }
        public int Duties { get; set; }
        public string accountNumberT { get; set; }
        public string accountNumberD { get; set; }
        public string Description { get; set; }
        public string IpAdderss { get; set; }
        public string MacAddress { get; set; }
        public string GoodsTypes { get; set; }
        public string errMsg { get; set; }
        public string ServiceCode { get; set; }
        public string PackageCode { get; set; }
        public string TaxIdentificationNumber { get; set; }

        public bool HasInvoice { get; set; }
        /// <summary>
        /// price has no storage of its own: it reads and writes DeclaredValue, so setting price =
        /// 12.50m makes DeclaredValue 12.50, and the reverse also holds.
        /// </summary>
        public decimal price { get { return DeclaredValue; } set { DeclaredValue = value; } }
        public decimal DeclaredValue { get; set; }
        public string CurrencyCode { get; set; }
        public bool isFreight { get; set; }
        public bool SpecialException { get; set; }
        public string DeliveryConfirm { get; set; }
    }
}

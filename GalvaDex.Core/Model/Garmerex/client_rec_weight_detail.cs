using SqlSugar;
using System;

namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// 收件记录-称重
    /// </summary>
    [SugarTable("client_rec_weight_detail")]
    public class client_rec_weight_detail
    {
        /// <summary>
        /// Desc:irid
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int irid { get; set; }

        /// <summary>
        /// Desc:长
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ilong { get; set; }

        /// <summary>
        /// Desc:宽
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iwidth { get; set; }

        /// <summary>
        /// Desc:高
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iheight { get; set; }

        /// <summary>
        /// Desc:重量
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iweight { get; set; }

        /// <summary>
        /// Desc:空运扣号
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int npercent { get; set; }

        /// <summary>
        /// Desc:单号
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cno { get; set; }

        /// <summary>
        /// Desc:报关价值
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal famount { get; set; }

        /// <summary>
        /// Desc:标准运费
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fcost { get; set; }

        /// <summary>
        /// Desc:件序号
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int ibag { get; set; }

        /// <summary>
        /// Desc:wpos
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int wpos { get; set; }

        /// <summary>
        /// Desc:货物品名
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cgoods { get; set; }

        /// <summary>
        /// Desc:货物数量
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iquantity { get; set; }

        /// <summary>
        /// Desc:单价
        /// Default:
        /// Nullable:False
        /// </summary>           
        public int iprice { get; set; }

        /// <summary>
        /// Desc:报关物品备注
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string crno { get; set; }

        /// <summary>
        /// Desc:REMARK
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cnum { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cgoodsa { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cgcodea { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cgcodeb { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:True
        /// </summary>           
        public string cgcodec { get; set; }

        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fgcustom
        {
            // Falls back to iweight, taken as grams and turned into kilograms, while the stored
            // value is zero or negative. For example, an iweight of 1500 with nothing stored gives
            // 1.5. Setting 0 therefore does not read back as 0.
            get
            {
                if (_fgcustom <= 0)
                {
                    return (decimal)this.iweight/1000;
                }
                else 
                {
                    
                    return _fgcustom;
                }
            }
            set
            {
                this._fgcustom = value;
            }
        }


        /// <summary>
        /// Desc:
        /// Default:
        /// Nullable:False
        /// </summary>           
        public decimal fgcrate { get; set; }

        /// <summary>
        /// Starts at 0, so the getter uses the weight fallback until a positive value is set.
        /// </summary>
        private decimal _fgcustom = 0;
    }
}

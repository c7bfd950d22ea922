/*
 * SqlSugar entity for ECLOS_New.dbo.WxPicturePerReportImage: one image record tied to a bar code
 * and an optional PreReportId, with several path strings for the file and its thumbnail. Nothing
 * here builds FilePathName from FilePath and FileName, so each path is stored exactly as given.
 */
using SqlSugar;
using System;

namespace GalvaDex.Model.ECLOS_New
{
    [SugarTable("ECLOS_New.dbo.WxPicturePerReportImage")]
    public class WxPicturePerReportImage
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        public string BarCode { get; set; }

        public string FilePath { get; set; }

        public string FileName { get; set; }

        public string FilePathName { get; set; }

        public string ThumbFilePathName { get; set; }

        /// <summary>
        /// Non-nullable, so a new instance counts as not voided (false) unless set, while Edit and
        /// IsOCR below can stay null.
        /// </summary>
        public bool VoidFlag { get; set; }

        public string ChannelType { get; set; }

        public string LocalPath { get; set; }

        public string DoMainName { get; set; }

        public string WebPath { get; set; }

        public string ThumbPath { get; set; }

        public bool? Edit { get; set; }

        public string OperationName { get; set; }

        public int? PreReportId { get; set; }

        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 是否AOI解析
        /// </summary>
        public bool? IsOCR { get; set; }

    }
}

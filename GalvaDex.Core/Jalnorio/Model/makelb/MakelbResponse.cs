/*
 * Holds the outcome of a document request: whether the waybill exists, one presence flag per
 * document kind, and one OutputImage per produced document that bundles its render settings with
 * the resulting image bytes. Only logs is created with the object. Every OutputImage slot, and the
 * Images list inside each, stays null until the code building the response assigns it, so readers
 * need a null check before touching them.
 */
using System;
using System.Collections.Generic;

namespace Jalnorio.Model.makelb
{
    //<?xml version="1.0" encoding="UTF-8"?>
    //<response>
    //      <MAKEMODE>检查系统是否有生单模板文件/检验参数/单号等是否存在(1/0)</MAKEMODE>
    //      <ExistAirWayBillNumber>单号等是否存在(1/0)</ExistAirWayBillNumber>
    //      <ExistsLB>是否存在面单</ExistsLB>
    //      <ExistsInvoice>是否存在发票</ExistsInvoice>
    //      <ExistsReport>是否存在报关单</ExistsReport>
    //      <ExistsIDImage>是否存在身份标</ExistsIDImage>
    //      <LabelPageOrientation>Portrait</LabelPageOrientation>
    //      <InvoicePageOrientation>Landscape</InvoicePageOrientation>
    //      <ReportPageOrientation>Portrait</ReportPageOrientation>
    //      <IDImageStocktype>面单类型</IDImageStocktype>
    //      <imagefile>请求成功时返回的文件，url模式下为URL请求路径，base64直接返回base64字符串</imagefile>
    //      <base64style>据返回的数据是URL还是字符串，0是URL，1是base64字符串</base64style>
    //      <status>返回结果状态成功或者其它（成功为S，其它为F）</status>
    //      <error>返回错误信息</error>
    //      <custom_image>返回自定义图片</custom_image>
    //      <archive_image>返回归档单图片</archive_image>
    //      <shipment_image>返回身份证身份标图片</shipment_image>
    //      <ReceiptId>返回收货回执单编号</ReceiptId>
    //      <logs>返回日志列表</logs>
    //</response>

    public class MakelbResponse
    {
        /// <summary>
        /// Plain int rather than YesNo like the flags below, so any integer is accepted and nothing
        /// here limits it to two values.
        /// </summary>
        public int ExistAirWayBillNumber { get; set; }

        /// <summary>
        /// One flag per document kind; the kinds line up with the file_type codes of MakelbRequest
        /// (LB, INVOICE, REPORT, SHIPMENTID).
        /// </summary>
        public YesNo ExistsLB { get; set; }

        public YesNo ExistsInvoice { get; set; }

        public YesNo ExistsReport { get; set; }

        public YesNo ExistsShipmentID { get; set; }

        /// <summary>
        /// No initializer here or on the sibling slots, so an unset slot reads as null.
        /// </summary>
        public OutputImage LabelImage { get; set; }

        public OutputImage CustomImage { get; set; }

        public OutputImage ArchiveImage { get; set; }

        public OutputImage ReportImage { get; set; }

        public OutputImage ShipmentIDImage { get; set; }

        public OutputImage InvoiceImage { get; set; }


        /// <summary>
        /// Public field created empty with each response, so callers can Add log lines without a
        /// null check; assigning null to it would bring that check back.
        /// </summary>
        public List<String> logs = new List<string>();

    }

    /// <summary>
    /// Pairs the render settings for one document with the rendered result kept in Images.
    /// </summary>
    public class OutputImage
    {
        /// <summary>
        /// 图片类型
        /// </summary>
        public string ImageType { get; set; }
        /// <summary>
        /// 标签打印文件，当use_metadata为true时表示需要输出XML文件，此时参数LabelFile表示输出的FILE文件名
        /// </summary>
        public string LabelFile { get; set; }
        /// <summary>
        /// 标签图片的页索引，默认为空表示输出文件的所有页图片
        /// </summary>
        public int? PageIndex { get; set; }
        /// <summary>
        /// 是否同时输出XML文件，它的格式可以跟PDF或者Image一同输出，在外部程序可以同时按照两类格式解读，默认为false表示不输出XML文件。
        /// </summary>
        public bool use_metadata { get; set; }
        /// <summary>
        /// 一、【MakeLB生成图片标签尺寸参考】
        ///标准尺寸100mmX150mm（长X宽），经系统生成转化后图片标签尺寸几乎一致。
        ///或100mmX150mm（长X宽），经系统生成转化后图片长边应是宽边的1.4-1.5倍之间，由于图片的不可缩放性，可以按比例缩小至长边A4或更小的1/8。
        ///建议配置参数PageWidth=420,PageWidth=594，表示生成PDF的宽度（单位像素，96像素 = 1 英寸）。或者配置参数PageWidth=280,PageWidth=396。可根据实际情况调整
        /// </summary>
        public int PageWidth { get; set; }
        /// <summary>
        /// 一、【MakeLB生成图片标签尺寸参考】
        ///标准尺寸100mmX150mm（长X宽），经系统生成转化后图片标签尺寸几乎一致。
        ///或100mmX150mm（长X宽），经系统生成转化后图片长边应是宽边的1.4-1.5倍之间，由于图片的不可缩放性，可以按比例缩小至长边A4或更小的1/8。
        ///建议配置参数PageWidth=420,PageWidth=594，表示生成PDF的宽度（单位像素，96像素 = 1 英寸）。或者配置参数PageWidth=280,PageWidth=396。可根据实际情况调整
        /// </summary>
        public int PageHeight { get; set; }

        /// <summary>
        /// Not initialised, so it is null until the producer assigns a list.
        /// </summary>
        public List<byte[]> Images { get; set; }

    }

}

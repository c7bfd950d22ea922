/*
 * Builds four fixed folders, for invoice, label, copy and XML files, by concatenating
 * backslash-separated segments onto the application base directory. Each path is computed once,
 * when the class is first used.
 */
using System;

namespace GalvaDex.Model.FedEx
{
    public class FedExDataPath
    {
        public static readonly string InvoicefilePath = AppDomain.CurrentDomain.BaseDirectory + "Data\\FedEx\\Invoice";
        public static readonly string LabelfilePath = AppDomain.CurrentDomain.BaseDirectory + "Data\\FedEx\\Label";
        public static readonly string CopyfilePath = AppDomain.CurrentDomain.BaseDirectory + "Data\\FedEx\\Copy";
        public static readonly string XmlfilePath = AppDomain.CurrentDomain.BaseDirectory + "Data\\FedEx\\Xml";
    }
}

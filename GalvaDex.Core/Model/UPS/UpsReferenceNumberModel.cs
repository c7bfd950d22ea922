namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// Lookup row for a reference-number type, holding code, name and Chinese name; isStop false
    /// means active.
    /// </summary>
    public class UpsReferenceNumberModel
    {
        /// <summary>
        /// id
        /// </summary>
        public int id
        {
            // Plain auto-properties: strings start as null and isStop starts false.
            get; set;
        }
        /// <summary>
        /// code
        /// </summary>
        public string cCode
        {
            get; set;
        }
        /// <summary>
        /// name
        /// </summary>
        public string cName
        {
            get; set;
        }
        /// <summary>
        /// cCnName
        /// </summary>
        public string cCnName
        {
            // Chinese display name, shown next to the English cName.
            get; set;
        }
        /// <summary>
        /// isStop
        /// </summary>
        public bool isStop
        {
            get; set;
        }
    }
}

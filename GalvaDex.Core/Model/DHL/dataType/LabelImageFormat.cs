namespace GalvaDex.Model.DHL.dataType {
    /// <remarks/>
	public enum LabelImageFormat {
		
		/// <remarks/>
		PDF,
		
		/// <remarks/>
		ZPL2,

        /// <summary>
        /// Has no XmlEnum attribute, so this value serializes under its member name as written.
        /// </summary>
        EPL2,
	}
}

/*
 * Records one file URL of a document through document_id, plus a redrawn replacement file URL.
 */
using SqlSugar;

namespace GalvaDex.Model.Express    
{
	public class ffa_express_document_file
	{
 
		
		public int id { get; set; }
		public int document_id { get; set; }
		public string file_url { get; set; }
				/// <summary>
		/// 覆盖的文件地址
		/// </summary>
		public string redraw_file_url { get; set; }
		
		
	}
}

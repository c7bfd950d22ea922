/*
 * Records one document tied to an express record by express_id, with its type, its file type and
 * page size text such as A4.
 */
using SqlSugar;

namespace GalvaDex.Model.Express 
{
	public class ffa_express_document
	{
 
		
		public int id { get; set; }
		public int express_id { get; set; }
		public string type { get; set; }
				/// <summary>
		/// 文件类型
		/// </summary>
		public string file_type { get; set; }
				/// <summary>
		/// 文件大小,A4=A4,10cmx10cm=394x394,10cmx15cm=400x600
		/// </summary>
		public string page_size { get; set; }
		
		
	}
}

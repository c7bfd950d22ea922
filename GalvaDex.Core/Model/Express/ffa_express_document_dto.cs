using SqlSugar;
using System.Collections.Generic;

namespace GalvaDex.Model.Express 
{
	/// <summary>
	/// ffa_express_document_dto
	/// </summary>
	public class ffa_express_document_dto : ffa_express_document 
	{
		/// <summary>
		/// 文件宽（一个请求PDF可能返回多个PDF文件，当多个时，应以最大值来计算整合后的PDF文件宽度）
		/// </summary>
		public int Width { get; set; }
		/// <summary>
		/// 文件高（一个请求PDF可能返回多个PDF文件，当多个时，应以最大值来计算整合后的PDF文件高度）
		/// </summary>
		public int Height { get; set; }
		/// <summary>
		/// 文件类型明细
		/// </summary>
		public List<ffa_express_document_file> files { get; set; }
	}

}

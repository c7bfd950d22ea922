/*
 * Adds a classkind text value on top of every ems_kind column.
 */
namespace Model.Garmerex
{
    public class ems_kind_dto: ems_kind
    {

        /// <summary>
        /// 类型
        /// </summary>
		public string classkind { get; set; }



    }
}

/*
 * Declares reads of label print settings and an update of the label type for a set of users.
 */
using GalvaDex.Model.UPS;
using System.Collections.Generic;

namespace GalvaDex.BLL.UPS
{
    public interface IUpsLabelPrintBLL
    {
		IEnumerable<UpsLabelPrintModel> GetLabelPrint();
		int SelectLabelAuthority(int userID);

		/// <summary>
		/// The user ids arrive as one string, and the method returns nothing.
		/// </summary>
		void UpdateLabelPrint(string str_userids, int labelType);
	}
}

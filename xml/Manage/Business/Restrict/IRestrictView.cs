/*
 * Contract for a dialog view that takes data in, hands data back, and reports how it closed
 * through a WinForms DialogResult.
 */
using System.Windows.Forms;
namespace xml.Manage.Business.Restrict
{
    public interface IRestrictView
    {
        void SetData(object parameter);

        object GetData();

        DialogResult ShowDialog();
    }
}

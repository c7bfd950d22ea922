/*
 * Unit record with a code, uName and uNameCN names, a ConvertKG factor, an Forder value and weight
 * and stop flags. Each value sits in a private field with an initializer and is exposed through an
 * expression-bodied property.
 */
namespace GalvaDex.Model.UPS
{
    public class UpsUnitWeight
    {
        private int id;
        private string ucode = "";
        private string uName = "";
        private string uNameCN = "";
        /// <summary>
        /// Defaults to 1, so a record whose factor is never set acts as a factor of one rather than
        /// zero.
        /// </summary>
        private decimal convertKG = 1;
        private decimal forder = 0;
        private bool isWeight = true;
        /// <summary>
        /// isStop defaults to true, not false, so a newly constructed record is marked stopped
        /// until cleared.
        /// </summary>
        private bool isStop = true;

        /// <summary>
        /// id
        /// </summary>
        public int Id { get => id; set => id = value; }

        /// <summary>
        /// ucode
        /// </summary>
        public string Ucode { get => ucode; set => ucode = value; }

        /// <summary>
        /// uName
        /// </summary>
        public string UName { get => uName; set => uName = value; }

        /// <summary>
        /// uNameCN
        /// </summary>
        public string UNameCN { get => uNameCN; set => uNameCN = value; }

        /// <summary>
        /// convertKG
        /// </summary>
        public decimal ConvertKG { get => convertKG; set => convertKG = value; }

        /// <summary>
        /// forder
        /// </summary>
        public decimal Forder { get => forder; set => forder = value; }

        /// <summary>
        /// isWeight
        /// </summary>
        public bool IsWeight { get => isWeight; set => isWeight = value; }

        /// <summary>
        /// isStop
        /// </summary>
        public bool IsStop { get => isStop; set => isStop = value; }
    }

}

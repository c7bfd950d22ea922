/*
 * ffa_spaceship_cancel plus a no string, holding the sequence number as text.
 */
namespace GalvaDex.Model.Express
{
    public class ffa_spaceship_cancel_dto : ffa_spaceship_cancel
    {
        /// <summary>
        /// 序号
        /// </summary>
        public string no { get; set; }
    }
}

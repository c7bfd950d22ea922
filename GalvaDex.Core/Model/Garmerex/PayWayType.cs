namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// 付款方式
    /// </summary>
    public enum PayWayType
    {
        /// <summary>
        /// No explicit values, so each member's number is its position, from 0; reordering changes
        /// stored numbers.
        /// </summary>
        月结, 现付, 到付
    }
}

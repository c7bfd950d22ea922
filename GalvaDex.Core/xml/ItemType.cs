namespace xml
{
    public enum ItemType
    {
        /// <summary>
        /// 文件 and 包裹 as in the Garmerex ItemType; GIFT is the parcel default of SwendenPackge.itemtype.
        /// </summary>
        文件 = 0, 包裹 = 1, GIFT = 2
    }
}

namespace xml
{
    public enum ItemType
    {
        /// <summary>
        /// Only 0 and 1 here, against 0 to 2 in the Garmerex ItemType.
        /// </summary>
        文件 = 0, 包裹 = 1
    }
}

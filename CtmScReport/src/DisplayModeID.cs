namespace CtmScReport
{
    /// <summary>
    /// 画面表示モード (Detail:平常時、Preview:縮小時)
    /// The console passes 0 for a report shown on its own and 1 for a tile of the report list,
    /// the same numbers ParentTable reads as 0:平常時、1:縮小時.
    /// </summary>
    public enum DisplayModeID
    {
        /// <summary>
        /// 平常時(個別表示)
        /// </summary>
        Detail = 0,
        /// <summary>
        /// 縮小時(一覧表示)
        /// </summary>
        Preview = 1,
    }
}

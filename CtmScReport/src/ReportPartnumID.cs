namespace CtmScReport
{
    /// <summary>
    /// 帳票番号
    /// Each value equals the report number the console passes as reportID (1..9); only the
    /// reports with their own colour rules in ParentGraph are named.
    /// </summary>
    public enum ReportPartnumID
    {
        ReportPartnum1 = 1,
        ReportPartnum4 = 4,
        ReportPartnum9 = 9,
    }
}

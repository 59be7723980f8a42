/*
 * Plain row classes with only auto-implemented properties and no behavior. Each one is filled by
 * matching result columns to property names, so renaming a property breaks its link to the
 * function's column. Count properties declared int? can hold a SQL NULL. Every non-nullable int,
 * DateTime, bool and byte property needs a non-null value of a matching type in each row.
 */
using System;

namespace Dordario.CTM.Server.Context
{
    // Result rows of the report / page functions in sql/03_functions.sql, read with
    // ObjectContext.ExecuteStoreQuery<T>: each property name is a result column of its function.

    /// <summary>レポート1 接続経路別台数 (getreport11)</summary>
    public class SPConnectModel
    {
        public int ConnectType { get; set; }
        public int? ConnectCount { get; set; }
    }

    /// <summary>レポート詳細 端末一覧 (getreport12/22/32/42/52/72/82)</summary>
    public class SPDeviceModel
    {
        public string DeviceName { get; set; }
    }

    /// <summary>レポート2 アクセスポイント別接続台数 (getreport21)</summary>
    public class SPCountModel
    {
        /// <summary>
        /// Unlike the other count rows, ConnectCount here is a plain int, so a NULL in this column
        /// cannot be stored.
        /// </summary>
        public int ConnectCount { get; set; }
    }

    /// <summary>レポート3 グループ別通信状況 (getreport31)</summary>
    public class SPUnitModel
    {
        public int UnitType { get; set; }
        public int? UnitCount { get; set; }
    }

    /// <summary>レポート4 パッケージ配信結果 (getreport41)</summary>
    public class SPTaskModel
    {
        public int TaskStatus { get; set; }
        public int? TaskCount { get; set; }
    }

    /// <summary>レポート5 モジュールバージョン別台数 (getreport51)</summary>
    public class SPModuleModel
    {
        public string ModuleVersion { get; set; }
        public int? Count { get; set; }
    }

    /// <summary>レポート6 ルール別発生件数 (getreport61)</summary>
    public class SPCaseModel
    {
        public int CaseType { get; set; }
        public int? CaseCount { get; set; }
    }

    /// <summary>レポート6 詳細 (getreport62)</summary>
    public class SPTargetModel
    {
        /// <summary>
        /// SendDateTime and TargetID are non-nullable, so every detail row must supply both values.
        /// </summary>
        public DateTime SendDateTime { get; set; }
        public int TargetID { get; set; }
        public string TargetName { get; set; }
    }

    /// <summary>レポート7/8 期間別件数 (getreport71/81)</summary>
    public class SPSpanModel
    {
        public int SpanType { get; set; }
        public int? SpanCount { get; set; }
    }

    /// <summary>操作ログ 1ページ分 (getlogdata)</summary>
    public class SPLogModel
    {
        public DateTime ExecDateTime { get; set; }
        /// <summary>
        /// Module, Action and Target are byte, so their columns must convert to byte, as SQL
        /// tinyint does.
        /// </summary>
        public byte Module { get; set; }
        public byte Action { get; set; }
        public string DetailedAction { get; set; }
        public byte Target { get; set; }
        public int TargetID { get; set; }
        public string TargetName { get; set; }
        public int Result { get; set; }
        public string DetailedResult { get; set; }
        public string ExecUser { get; set; }
    }

    /// <summary>メール送信履歴 1ページ分 (getmailhistroydata)</summary>
    public class SPMailHistroyModel
    {
        public int RuleID { get; set; }
        public string RuleName { get; set; }
        public DateTime SendDateTime { get; set; }
        /// <summary>
        /// Result is bool here but int in SPLogModel, so the two functions' result columns need
        /// different types, bit versus int.
        /// </summary>
        public bool Result { get; set; }
        public byte Target { get; set; }
        public int TargetID { get; set; }
        public string TargetName { get; set; }
        public byte Rule { get; set; }
        public string RuleDetails { get; set; }
        public string TargetValue { get; set; }
        public string PlaceGroupName { get; set; }
        public string UseGroupName { get; set; }
    }
}

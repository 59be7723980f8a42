using Dordario.CTM.Server.Context;
using System.Collections.Generic;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// タスク情報
    /// </summary>
    public class TaskModel
    {
        /// <summary>
        /// タスク基本情報
        /// </summary>
        public CTM501 Base { get; set; }
        /// <summary>
        /// タスク共通設定情報
        /// </summary>
        public List<CTM502> Commons { get; set; }
        /// <summary>
        /// タスク詳細設定情報
        /// </summary>
        public List<CTM503> Details { get; set; }
        /// <summary>
        /// 対象端末使用グループ情報
        /// </summary>
        public List<CTM504> UseGroups { get; set; }
        /// <summary>
        /// 対象端末機種情報
        /// </summary>
        public List<CTM506> Models { get; set; }
        /// <summary>
        /// タスク確認設定情報
        /// </summary>
        public List<CTM505> Confirms { get; set; }
        /// <summary>
        /// タスク実行結果情報
        /// </summary>
        public List<CTM511> Results { get; set; }
        /// <summary>
        /// 端末個別結果情報
        /// </summary>
        public List<CTM512> ResDetails { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TaskModel() { }
    }
}

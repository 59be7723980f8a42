using Dordario.CTM.Server.Context;
using System.Collections.Generic;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// ルール情報
    /// </summary>
    public class RuleModel
    {
        /// <summary>
        /// ルール基本情報
        /// </summary>
        public CTM601 Rule { get; set; }

        /// <summary>
        /// ルール対象情報
        /// </summary>
        public List<CTM602> TargetList { get; set; }
    }
}

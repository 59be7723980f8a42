/*
 * Groups key settings: three lock values and UserDefine_Enable as nullable integers, followed by
 * twenty-two UserDefine_Normal_*_SetKey strings, one per named key such as LEFT, F1 or LTRIGGER.
 * All members are auto-implemented properties without validation, so any string, including null,
 * can be stored.
 */
namespace Dordario.CTM.Server.Context
{
    public class Setting_Key
    {
        public int? PowerOff_Lock { get; set; }
        public int? Fn_Lock { get; set; }
        public int? All_Lock { get; set; }
        public int? UserDefine_Enable { get; set; }
        /// <summary>
        /// Every SetKey property follows the pattern UserDefine_Normal_&lt;key&gt;_SetKey and holds
        /// a string, while the lock and enable values above are nullable integers.
        /// </summary>
        public string UserDefine_Normal_LEFT_SetKey { get; set; }
        public string UserDefine_Normal_RIGHT_SetKey { get; set; }
        public string UserDefine_Normal_UP_SetKey { get; set; }
        public string UserDefine_Normal_DOWN_SetKey { get; set; }
        public string UserDefine_Normal_CLEAR_SetKey { get; set; }
        public string UserDefine_Normal_ENTER_SetKey { get; set; }
        public string UserDefine_Normal_F1_SetKey { get; set; }
        public string UserDefine_Normal_F2_SetKey { get; set; }
        public string UserDefine_Normal_F3_SetKey { get; set; }
        public string UserDefine_Normal_F4_SetKey { get; set; }
        public string UserDefine_Normal_F5_SetKey { get; set; }
        public string UserDefine_Normal_F6_SetKey { get; set; }
        public string UserDefine_Normal_F7_SetKey { get; set; }
        public string UserDefine_Normal_F8_SetKey { get; set; }
        public string UserDefine_Normal_HYPHEN_SetKey { get; set; }
        public string UserDefine_Normal_PERIOD_SetKey { get; set; }
        public string UserDefine_Normal_INPUTMODE_SetKey { get; set; }
        public string UserDefine_Normal_LTRIGGER_SetKey { get; set; }
        public string UserDefine_Normal_RTRIGGER_SetKey { get; set; }
        public string UserDefine_Normal_CTRIGGER_SetKey { get; set; }
        public string UserDefine_Normal_LMULTI_SetKey { get; set; }
        public string UserDefine_Normal_RMULTI_SetKey { get; set; }
    }
}

/*
 * Describes one measuring device: a name, a nullable numeric ID, and two title-and-name pairs, one
 * for its department group and one for its installation-place group. All members are plain
 * settable properties with no checks, so null or empty values pass through unchanged.
 */
using System;

namespace Dordario.CTM.Server.Context
{
    public class CTM_Device
    {
        /// <summary>
        /// 測定装置名
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// 測定装置ID
        /// </summary>
        public Int32? ID
        {
            // Nullable, so a device without an assigned ID can be held here.
            get;
            set;
        }

        /// <summary>
        /// 部門グループ
        /// </summary>
        public string Group_Use_Title
        {
            get;
            set;
        }

        /// <summary>
        /// 使用部門名
        /// </summary>
        public string Group_Use_Name
        {
            get;
            set;
        }

        /// <summary>
        /// 場所グループ
        /// </summary>
        public string Group_Place_Title
        {
            get;
            set;
        }

        /// <summary>
        /// 設置場所名
        /// </summary>
        public string Group_Place_Name
        {
            get;
            set;
        }
    }
}

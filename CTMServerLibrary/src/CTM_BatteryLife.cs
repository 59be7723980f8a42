/*
 * Holds a single nullable integer flag; null leaves the setting unspecified.
 */
using System;

namespace Dordario.CTM.Server.Context
{
    public class CTM_BatteryLife
    {
        /// <summary>
        /// バッテリー寿命を有効
        /// </summary>
        public Int32? Enable
        {
            get;
            set;
        }
    }
}

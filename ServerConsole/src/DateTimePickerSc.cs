/*
 * Wraps the WinForms date-time picker so that callers pick a display style from a small enum
 * instead of setting format strings. The enum constructor maps each style to one of three custom
 * patterns kept in a nested constant class. The parameterless constructor keeps the base control's
 * own format.
 */
using System;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// DateTimePickerの共通実装クラス
    /// </summary>
    public class DateTimePickerSc : System.Windows.Forms.DateTimePicker
    {

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public DateTimePickerSc() : base()
        {
        }

        /// <summary>
        /// 表示タイプ設定コンストラクタ
        /// </summary>
        /// <param name="dispType">表示タイプ</param>
        public DateTimePickerSc(DispType dispType) : base()
        {
            // CustomFormat takes effect only while Format is Custom, so each case sets both. A
            // value outside the enum matches no case and leaves the base format unchanged.
            switch (dispType)
            {
                case DispType.Date:
                    this.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                    this.CustomFormat = Def.FORMAT_DATE;
                    break;
                case DispType.DateTime:
                    this.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                    this.CustomFormat = Def.FORMAT_DATETIME;
                    break;
                case DispType.DateTimeWithoutSecond:
                    this.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                    this.CustomFormat = Def.FORMAT_DATETIME_WITHOUT_SECOND;
                    break;
            }
        }


        #region [ 表示タイプ区分 ]

        /// <summary>表示タイプ区分／日時、日付、日時（秒を含まず）</summary>
        public enum DispType
        {
            DateTime,
            Date,
            DateTimeWithoutSecond,
            /// <summary>
            /// Each alias has the same numeric value as the name it equals, so passing HM, Mmnt or
            /// TimeFormat takes the DateTimeWithoutSecond case.
            /// </summary>
            DATE = Date,
            DateAndTime = DateTime,
            HM = DateTimeWithoutSecond,
            Mmnt = DateTimeWithoutSecond,
            TimeFormat = DateTimeWithoutSecond
        }

        #endregion


        #region [ 初期値定義クラス ]

        static class Def
        {
            /// <summary>
            /// In these patterns MM is the month and mm the minutes, and HH is the hour on the
            /// 24-hour clock.
            /// </summary>
            public const string FORMAT_DATE = "yyyy/MM/dd";
            public const string FORMAT_DATETIME = "yyyy/MM/dd HH:mm:ss";
            public const string FORMAT_DATETIME_WITHOUT_SECOND = "yyyy/MM/dd HH:mm";
        }

        #endregion
    }
}

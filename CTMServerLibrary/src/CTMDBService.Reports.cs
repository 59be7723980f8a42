using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dordario.CTM.Server.Utility;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// CTM用実体クラス操作用  Static クラス
    /// </summary>
    public static partial class CTMDBService
    {
        #region RegistedDeviceList

        /// <summary>
        /// 【１】接続機器一覧　親リスト取得
        /// </summary>
        /// <returns></returns>
        public static List<SPCountModel> GetReport21(DatabaseContext context, int wifiID)
        {
            // Every report method in this class begins with the same null check on context. It
            // fails fast with ArgumentNullException instead of letting the dereference of
            // context.DatabaseEntities throw a NullReferenceException. The exception message comes
            // from CTMErrorUtility, so all of these methods give the same text.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            //取得
            List<SPCountModel> resultData = context.DatabaseEntities.GetReport21(wifiID);

            // The list comes straight from GetReport21 on the entities object, and no filtering or
            // sorting happens here. Whether an unknown wifiID gives an empty list or something
            // else depends entirely on GetReport21.
            return resultData;
        }

        /// <summary>
        /// 【２】接続機器一覧　子リスト取得
        /// </summary>
        /// <returns></returns>
        public static List<SPDeviceModel> GetReport22(DatabaseContext context, int wifiID)
        {
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            // wifiID is passed through unchanged to the child report. The child rows are matched
            // to the parent rows from GetReport21 only when both calls use the same wifiID.
            List<SPDeviceModel> resultData = context.DatabaseEntities.GetReport22(wifiID);

            return resultData;
        }

        #endregion

        #region CTMUnitList
        /// <summary>
        /// CTM端末一覧　親リスト取得
        /// </summary>
        /// <param name="context"></param>
        /// <param name="groupType"></param>
        /// <param name="groupID"></param>
        /// <returns></returns>
        public static List<SPUnitModel> GetReport31(DatabaseContext context, int groupType, int groupID)
        {
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            // groupType and groupID are passed through as given, without any range check in this
            // method.
            List<SPUnitModel> resultData = context.DatabaseEntities.GetReport31(groupType, groupID);

            return resultData;
        }

        /// <summary>
        /// CTM端末一覧　子リスト取得
        /// </summary>
        /// <param name="context"></param>
        /// <param name="groupType"></param>
        /// <param name="groupID"></param>
        /// <param name="unitType"></param>
        /// <returns></returns>
        public static List<SPDeviceModel> GetReport32(DatabaseContext context, int groupType, int groupID, int unitType)
        {
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            // This call takes the same groupType and groupID as GetReport31, plus unitType. Use
            // the same values as the parent call so that the child list lines up with the parent
            // rows.
            List<SPDeviceModel> resultData = context.DatabaseEntities.GetReport32(groupType, groupID, unitType);

            return resultData;
        }
        #endregion
        #region CTMConfigTaskList

        /// <summary>
        /// CTM設定配信タスク　親タスク一覧
        /// </summary>
        /// <param name="context"></param>
        /// <param name="taskID"></param>
        /// <returns></returns>
        public static List<SPTaskModel> GetReport41(DatabaseContext context, int taskID)
        {
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            // taskID is passed to GetReport41 without any validation.
            List<SPTaskModel> resultData = context.DatabaseEntities.GetReport41(taskID);

            return resultData;
        }

        /// <summary>
        /// CTM設定配信タスク　子機器一覧
        /// </summary>
        /// <param name="context"></param>
        /// <param name="taskID"></param>
        /// <param name="statusType"></param>
        /// <returns></returns>
        public static List<SPDeviceModel> GetReport42(DatabaseContext context, int taskID, int statusType)
        {
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            // taskID and statusType go to GetReport42 unchanged. Any check on statusType happens
            // only inside GetReport42.
            List<SPDeviceModel> resultData = context.DatabaseEntities.GetReport42(taskID, statusType);

            return resultData;

        }
        #endregion
        #region DefaultCTM Setting Ditri.

        /// <summary>
        ///デフォルトＣＴＭ設定配信　親リスト取得
        /// </summary>
        /// <returns></returns>
        public static List<SPModuleModel> GetReport51(DatabaseContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            //取得
            List<SPModuleModel> resultData = context.DatabaseEntities.GetReport51();

            return resultData;
        }

        /// <summary>
        ///【４】デフォルトＣＴＭ設定配信　CTM一覧　子リスト取得
        /// </summary>
        /// <returns></returns>
        public static List<SPDeviceModel> GetReport52(DatabaseContext context, string moduleVarsion)
        {
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            //取得
            List<SPDeviceModel> resultData = context.DatabaseEntities.GetReport52(moduleVarsion);

            return resultData;
        }
        #endregion
        #region ConfigDistriStatus
        /// <summary>
        /// CTM設定配信状況　情報取得
        /// </summary>
        /// <param name="context"></param>
        /// <param name="ruleID"></param>
        /// <returns></returns>
        public static List<SPCaseModel> GetReport61(DatabaseContext context, int ruleID)
        {
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            //取得
            List<SPCaseModel> resultData = context.DatabaseEntities.GetReport61(ruleID);

            return resultData;
        }


        /// <summary>
        /// CTM設定配信状況　CTM一覧　取得
        /// </summary>
        /// <param name="context"></param>
        /// <param name="ruleID"></param>
        /// <param name="caseType"></param>
        /// <returns></returns>
        public static List<SPTargetModel> GetReport62(DatabaseContext context, int ruleID, int caseType)
        {
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            //取得
            List<SPTargetModel> resultData = context.DatabaseEntities.GetReport62(ruleID, caseType);

            return resultData;
        }
        #endregion
        #region  CTMUsageSpanStatus

        /// <summary>
        /// CTM使用時間帯状況　親リスト取得
        /// </summary>
        /// <param name="context"></param>
        /// <param name="spanType"></param>
        /// <returns></returns>
        public static List<SPSpanModel> GetReport71(DatabaseContext context, int spanType)
        {
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            //取得
            List<SPSpanModel> resultData = context.DatabaseEntities.GetReport71(spanType);

            return resultData;
        }

        /// <summary>
        /// CTM使用時間帯状況　CTM一覧　取得
        /// </summary>
        ///<param name="context"></param>
        /// <param name="spanType"></param>
        /// <param name="span"></param>
        /// <returns></returns>
        public static List<SPDeviceModel> GetReport72(DatabaseContext context, int spanType, int span)
        {
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            //取得
            List<SPDeviceModel> resultData = context.DatabaseEntities.GetReport72(spanType, span);

            return resultData;
        }
        #endregion
        #region CTMConnectHistory
        /// <summary>
        /// CTM接続履歴状況　親リスト取得
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public static List<SPSpanModel> GetReport81(DatabaseContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            //取得
            List<SPSpanModel> resultData = context.DatabaseEntities.GetReport81();

            return resultData;
        }

        /// <summary>
        /// CTM接続履歴状況　子リスト取得
        /// </summary>
        ///<param name="context"></param>
        /// <param name="spanType"></param>
        /// <returns></returns>
        public static List<SPDeviceModel> GetReport82(DatabaseContext context, int spanType)
        {
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            //取得
            List<SPDeviceModel> resultData = context.DatabaseEntities.GetReport82(spanType);

            return resultData;
        }
        #endregion
        #region CTMView
        /// <summary>
        /// CTM端末一覧親リスト取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM1031> ViewCTM1031(DatabaseContext context, Expression<Func<VIEWCTM1031, Boolean>> predicate = null)
        {
            // The view methods from here on each build a new repository on the given context and
            // return Query's result directly. None of them checks context for null, so a null
            // context reaches the repository constructor.
            VIEWCTM1031Repository repository = new VIEWCTM1031Repository(context);
            // predicate is handed to Query as an expression, not as a compiled delegate. The
            // results depend on the context that was passed in, so that context must stay usable
            // for as long as the caller reads them.
            return Query(repository, predicate);
        }

        /// <summary>
        /// CTM端末一覧子リスト取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM1032> ViewCTM1032(DatabaseContext context, Expression<Func<VIEWCTM1032, Boolean>> predicate = null)
        {
            VIEWCTM1032Repository repository = new VIEWCTM1032Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// CTM端末一覧孫リスト取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM1033> ViewCTM1033(DatabaseContext context, Expression<Func<VIEWCTM1033, Boolean>> predicate = null)
        {
            VIEWCTM1033Repository repository = new VIEWCTM1033Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// CTM設定配信タスク　親取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM1041> ViewCTM1041(DatabaseContext context, Expression<Func<VIEWCTM1041, Boolean>> predicate = null)
        {
            VIEWCTM1041Repository repository = new VIEWCTM1041Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// CTM設定配信タスク　子取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM1042> ViewCTM1042(DatabaseContext context, Expression<Func<VIEWCTM1042, Boolean>> predicate = null)
        {
            VIEWCTM1042Repository repository = new VIEWCTM1042Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// CTM設定配信タスク　孫取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM1043> ViewCTM1043(DatabaseContext context, Expression<Func<VIEWCTM1043, Boolean>> predicate = null)
        {
            VIEWCTM1043Repository repository = new VIEWCTM1043Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 接続機器一覧親リスト取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM2011> ViewCTM2011(DatabaseContext context, Expression<Func<VIEWCTM2011, Boolean>> predicate)
        {
            VIEWCTM2011Repository repository = new VIEWCTM2011Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 接続機器一覧親リスト取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM2021> ViewCTM2021(DatabaseContext context, Expression<Func<VIEWCTM2021, Boolean>> predicate)
        {
            VIEWCTM2021Repository repository = new VIEWCTM2021Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 接続機器一覧　子リスト取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM2031> ViewCTM2031(DatabaseContext context, Expression<Func<VIEWCTM2031, Boolean>> predicate)
        {
            VIEWCTM2031Repository repository = new VIEWCTM2031Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// デフォルトＣＴＭ設定配信　親リスト取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM3011> ViewCTM3011(DatabaseContext context, Expression<Func<VIEWCTM3011, Boolean>> predicate = null)
        {
            VIEWCTM3011Repository repository = new VIEWCTM3011Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// デフォルトＣＴＭ設定配信　CTM一覧　取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM3021> ViewCTM3021(DatabaseContext context, Expression<Func<VIEWCTM3021, Boolean>> predicate)
        {
            VIEWCTM3021Repository repository = new VIEWCTM3021Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　設定配信タスク情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5011> ViewCTM5011(DatabaseContext context, Expression<Func<VIEWCTM5011, Boolean>> predicate = null)
        {
            VIEWCTM5011Repository repository = new VIEWCTM5011Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　起動アプリ　親リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5021> ViewCTM5021(DatabaseContext context, Expression<Func<VIEWCTM5021, Boolean>> predicate)
        {
            VIEWCTM5021Repository repository = new VIEWCTM5021Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　起動アプリ　Top10　子リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5022> ViewCTM5022(DatabaseContext context, Expression<Func<VIEWCTM5022, Boolean>> predicate)
        {
            VIEWCTM5022Repository repository = new VIEWCTM5022Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　起動アプリＴｏｐ10　孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5023> ViewCTM5023(DatabaseContext context, Expression<Func<VIEWCTM5023, Boolean>> predicate)
        {
            VIEWCTM5023Repository repository = new VIEWCTM5023Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　起動アプリ別End10　子リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5024> ViewCTM5024(DatabaseContext context, Expression<Func<VIEWCTM5024, Boolean>> predicate)
        {
            VIEWCTM5024Repository repository = new VIEWCTM5024Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　起動アプリ別End10　孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5025> ViewCTM5025(DatabaseContext context, Expression<Func<VIEWCTM5025, Boolean>> predicate)
        {
            VIEWCTM5025Repository repository = new VIEWCTM5025Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　起動アプリ別End10　ひ孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5026> ViewCTM5026(DatabaseContext context, Expression<Func<VIEWCTM5026, Boolean>> predicate)
        {
            VIEWCTM5026Repository repository = new VIEWCTM5026Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　起動アプリ別　親リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5031> ViewCTM5031(DatabaseContext context, Expression<Func<VIEWCTM5031, Boolean>> predicate)
        {
            VIEWCTM5031Repository repository = new VIEWCTM5031Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　起動アプリ別　アプリ子リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5032> ViewCTM5032(DatabaseContext context, Expression<Func<VIEWCTM5032, Boolean>> predicate)
        {
            VIEWCTM5032Repository repository = new VIEWCTM5032Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　起動アプリ別　アプリ孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5033> ViewCTM5033(DatabaseContext context, Expression<Func<VIEWCTM5033, Boolean>> predicate)
        {
            VIEWCTM5033Repository repository = new VIEWCTM5033Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　起動アプリ別　アプリひ孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5034> ViewCTM5034(DatabaseContext context, Expression<Func<VIEWCTM5034, Boolean>> predicate)
        {
            VIEWCTM5034Repository repository = new VIEWCTM5034Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　起動アプリ別　モジュール子リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5035> ViewCTM5035(DatabaseContext context, Expression<Func<VIEWCTM5035, Boolean>> predicate)
        {
            VIEWCTM5035Repository repository = new VIEWCTM5035Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　起動アプリ別　モジュール孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5036> ViewCTM5036(DatabaseContext context, Expression<Func<VIEWCTM5036, Boolean>> predicate)
        {
            VIEWCTM5036Repository repository = new VIEWCTM5036Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　インストールアプリＴｏｐ10　親リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5041> ViewCTM5041(DatabaseContext context, Expression<Func<VIEWCTM5041, Boolean>> predicate = null)
        {
            VIEWCTM5041Repository repository = new VIEWCTM5041Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　インストールアプリＴｏｐ10　子リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5042> ViewCTM5042(DatabaseContext context, Expression<Func<VIEWCTM5042, Boolean>> predicate)
        {
            VIEWCTM5042Repository repository = new VIEWCTM5042Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　インストールアプリＴｏｐ10　孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5043> ViewCTM5043(DatabaseContext context, Expression<Func<VIEWCTM5043, Boolean>> predicate)
        {
            VIEWCTM5043Repository repository = new VIEWCTM5043Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　インストールアプリＥｎｄ10　子リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5044> ViewCTM5044(DatabaseContext context, Expression<Func<VIEWCTM5044, Boolean>> predicate)
        {
            VIEWCTM5044Repository repository = new VIEWCTM5044Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　インストールアプリＥｎｄ10　孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5045> ViewCTM5045(DatabaseContext context, Expression<Func<VIEWCTM5045, Boolean>> predicate)
        {
            VIEWCTM5045Repository repository = new VIEWCTM5045Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　インストールアプリＥｎｄ10　ひ孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5046> ViewCTM5046(DatabaseContext context, Expression<Func<VIEWCTM5046, Boolean>> predicate)
        {
            VIEWCTM5046Repository repository = new VIEWCTM5046Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　インストールアプリ　親リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5051> ViewCTM5051(DatabaseContext context, Expression<Func<VIEWCTM5051, Boolean>> predicate)
        {
            VIEWCTM5051Repository repository = new VIEWCTM5051Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　インストールアプリ　アプリ子リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5052> ViewCTM5052(DatabaseContext context, Expression<Func<VIEWCTM5052, Boolean>> predicate)
        {
            VIEWCTM5052Repository repository = new VIEWCTM5052Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　インストールアプリ　アプリ孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5053> ViewCTM5053(DatabaseContext context, Expression<Func<VIEWCTM5053, Boolean>> predicate)
        {
            VIEWCTM5053Repository repository = new VIEWCTM5053Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　インストールアプリ　アプリひ孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5054> ViewCTM5054(DatabaseContext context, Expression<Func<VIEWCTM5054, Boolean>> predicate)
        {
            VIEWCTM5054Repository repository = new VIEWCTM5054Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　インストールアプリ　モジュール子リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5055> ViewCTM5055(DatabaseContext context, Expression<Func<VIEWCTM5055, Boolean>> predicate)
        {
            VIEWCTM5055Repository repository = new VIEWCTM5055Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　インストールアプリ　モジュール孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5056> ViewCTM5056(DatabaseContext context, Expression<Func<VIEWCTM5056, Boolean>> predicate)
        {
            VIEWCTM5056Repository repository = new VIEWCTM5056Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　行使エラーＴｏｐ10　親リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5061> ViewCTM5061(DatabaseContext context, Expression<Func<VIEWCTM5061, Boolean>> predicate)
        {
            VIEWCTM5061Repository repository = new VIEWCTM5061Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　行使エラーＴｏｐ10　子リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5062> ViewCTM5062(DatabaseContext context, Expression<Func<VIEWCTM5062, Boolean>> predicate)
        {
            VIEWCTM5062Repository repository = new VIEWCTM5062Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　行使エラーＴｏｐ10　孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5065> ViewCTM5065(DatabaseContext context, Expression<Func<VIEWCTM5065, Boolean>> predicate)
        {
            VIEWCTM5065Repository repository = new VIEWCTM5065Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　行使エラー End10　子リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5071> ViewCTM5071(DatabaseContext context, Expression<Func<VIEWCTM5071, Boolean>> predicate)
        {
            VIEWCTM5071Repository repository = new VIEWCTM5071Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　行使エラー End10　孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5072> ViewCTM5072(DatabaseContext context, Expression<Func<VIEWCTM5072, Boolean>> predicate)
        {
            VIEWCTM5072Repository repository = new VIEWCTM5072Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　行使エラー　親リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5073> ViewCTM5073(DatabaseContext context, Expression<Func<VIEWCTM5073, Boolean>> predicate = null)
        {
            VIEWCTM5073Repository repository = new VIEWCTM5073Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　行使エラー ひ孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5074> ViewCTM5074(DatabaseContext context, Expression<Func<VIEWCTM5074, Boolean>> predicate)
        {
            VIEWCTM5074Repository repository = new VIEWCTM5074Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　行使エラー　子リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5075> ViewCTM5075(DatabaseContext context, Expression<Func<VIEWCTM5075, Boolean>> predicate)
        {
            VIEWCTM5075Repository repository = new VIEWCTM5075Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　行使エラー　孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5076> ViewCTM5076(DatabaseContext context, Expression<Func<VIEWCTM5076, Boolean>> predicate)
        {
            VIEWCTM5076Repository repository = new VIEWCTM5076Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　行使エラー　モジュール情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5081> ViewCTM5081(DatabaseContext context, Expression<Func<VIEWCTM5081, Boolean>> predicate)
        {
            VIEWCTM5081Repository repository = new VIEWCTM5081Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　パフォーマンス Top10　アプリ　親リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5082> ViewCTM5082(DatabaseContext context, Expression<Func<VIEWCTM5082, Boolean>> predicate)
        {
            VIEWCTM5082Repository repository = new VIEWCTM5082Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　パフォーマンス Top10　アプリ　子リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5083> ViewCTM5083(DatabaseContext context, Expression<Func<VIEWCTM5083, Boolean>> predicate)
        {
            VIEWCTM5083Repository repository = new VIEWCTM5083Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　パフォーマンス Top10　アプリ　孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5084> ViewCTM5084(DatabaseContext context, Expression<Func<VIEWCTM5084, Boolean>> predicate)
        {
            VIEWCTM5084Repository repository = new VIEWCTM5084Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　パフォーマンス Top10　アプリ　ひ孫リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5085> ViewCTM5085(DatabaseContext context, Expression<Func<VIEWCTM5085, Boolean>> predicate)
        {
            VIEWCTM5085Repository repository = new VIEWCTM5085Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// 状態状況　パフォーマンスTop10　モジュール　子リスト情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM5086> ViewCTM5086(DatabaseContext context, Expression<Func<VIEWCTM5086, Boolean>> predicate)
        {
            VIEWCTM5086Repository repository = new VIEWCTM5086Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// CTM設定配信状況　情報取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM6011> ViewCTM6011(DatabaseContext context, Expression<Func<VIEWCTM6011, Boolean>> predicate)
        {
            VIEWCTM6011Repository repository = new VIEWCTM6011Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// CTM設定配信状況　親リスト　取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM6021> ViewCTM6021(DatabaseContext context, Expression<Func<VIEWCTM6021, Boolean>> predicate)
        {
            VIEWCTM6021Repository repository = new VIEWCTM6021Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// CTM設定配信状況　子リスト　取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM6031> ViewCTM6031(DatabaseContext context, Expression<Func<VIEWCTM6031, Boolean>> predicate)
        {
            VIEWCTM6031Repository repository = new VIEWCTM6031Repository(context);
            return Query(repository, predicate);
        }

        /// <summary>
        /// CTM設定配信状況　対象配信条件情報　取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public static IEnumerable<VIEWCTM6012> ViewCTM6012(DatabaseContext context, Expression<Func<VIEWCTM6012, Boolean>> predicate)
        {
            VIEWCTM6012Repository repository = new VIEWCTM6012Repository(context);
            return Query(repository, predicate);
        }


        #endregion

        #region CTMLog
        /// <summary>
        /// LogDesc一覧取れ取得Linq
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <param name="top"></param>
        /// <returns></returns>
        public static IEnumerable<CTM401> GetLogDescList(DatabaseContext context, Expression<Func<CTM401, Boolean>> predicate, int top)
        {
            // Unlike the report methods above, there is no null check on context here. A null
            // context goes straight into the repository constructor.
            CTM401Repository repository = new CTM401Repository(context);
            // Query returns the log rows that match predicate, sorted newest first by
            // ExecDateTime, with SequenceNo breaking ties between rows that share a timestamp, and
            // then cut to the first top rows. The sort must come before Take. If the order were
            // reversed, Take would pick an arbitrary set of rows and sorting them afterwards would
            // not give the newest ones. The tie-break on SequenceNo keeps the cut point stable
            // when several rows share a timestamp. For example, with top = 3 and four rows at the
            // same ExecDateTime with SequenceNo 7, 8, 9 and 10, the result is always 10, 9 and 8.
            var query = Query(repository, predicate)
                        .OrderByDescending(e => e.ExecDateTime)
                        .ThenByDescending(e => e.SequenceNo)
                        .Take(top);

            // The result is returned without being materialised, so the sort and Take run only
            // when the caller enumerates it. They run again on every enumeration, against the
            // repository built on context, so the caller must finish using the result while
            // context is still usable. A top of zero gives an empty sequence.
            return query;
        }

        /// <summary>
        /// Log 削除
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <param name="commit"></param>
        /// <returns></returns>
        public static int DeleteLog(DatabaseContext context, Expression<Func<CTM401, Boolean>> predicate, Boolean commit)
        {
            // The delete goes through DeleteByQuery with the caller's predicate and commit flag.
            // The number it returns is passed back unchanged, so the caller gets exactly what
            // DeleteByQuery reports.
            CTM401Repository repository = new CTM401Repository(context);
            // Because commit is passed through as given, the caller controls whether this delete
            // stands alone or becomes part of a larger unit of work on the same context. When
            // several deletes must succeed or fail together, pass commit only on the last one.
            return DeleteByQuery(repository, predicate, commit);
        }

        /// <summary>
        /// 接続Log 削除
        /// </summary>
        /// <param name="context"></param>
        /// <param name="predicate"></param>
        /// <param name="commit"></param>
        /// <returns></returns>
        public static int DeleteConnectLog(DatabaseContext context, Expression<Func<CTM402, Boolean>> predicate, Boolean commit)
        {
            // This works the same way as DeleteLog, but against the CTM402 rows through
            // CTM402Repository. The commit flag and the returned count are passed through
            // unchanged in the same way.
            CTM402Repository repository = new CTM402Repository(context);
            return DeleteByQuery(repository, predicate, commit);
        }

        /// <summary>
        ///  DBサイズ取り出し
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public static long GetDBFileSize(DatabaseContext context)
        {
            // A null context is rejected before the database is touched. The exception carries the
            // shared ArgumentNull message from CTMErrorUtility, not the parameter name, so callers
            // cannot tell from the exception which argument was missing.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            // The size comes from GetDBSize on the entities object and is returned unchanged as a
            // long, with no conversion of units here. Callers must use the same unit that
            // GetDBSize produces.
            long resultData = context.DatabaseEntities.GetDBSize();

            return resultData;

        }
        #endregion
    }
}

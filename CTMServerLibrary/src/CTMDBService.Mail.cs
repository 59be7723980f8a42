/*
 * Reads mail settings and alert rules from the database and builds the content of alert mails.
 * GetMailServer fills server connection fields from the CTM_MailServer settings section.
 * GetRuleFromDevice and CheckWarningMail join rules (CTM601) to their target rows (CTM602) on
 * RuleID, filtered by target kind and target ID. GetMailMessage combines the sender from
 * CTM_MailServer, recipients from CTM_MailAddress, and one rule with a numbered list of matched
 * targets into a subject and body. Each method creates fresh repositories on the given
 * DatabaseContext, and a bad argument is traced through that context, when there is one, before
 * the exception is thrown.
 */
using Dordario.CTM.Server.Context;
using Dordario.CTM.Server.Utility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using ResourceSet = CTMServerLibrary.Properties.Resources;
#pragma warning disable 1591
namespace Dordario.CTM.Server.Context
{
    public static partial class CTMDBService
    {
        #region SMTPサーバ情報取得
        /// <summary>
        /// A null settings list returns a server with no field set by this method. A key missing
        /// from the section leaves the matching property at the value CTMMailServer starts with.
        /// When a key appears more than once, only its first entry is used.
        /// </summary>
        public static CTMMailServer GetMailServer(DatabaseContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull, new string[0]));
            }

            CTMMailServer server = new CTMMailServer();
            List<SystemSetting> settings = GetSystemSetting(context, "CTM_MailServer");
            if (settings != null)
            {
                SystemSetting setting = settings.Where(c => c.Key == "Host").FirstOrDefault();
                if (setting != null)
                {
                    server.Host = NullOrEmptyToNull(setting.Value);
                }
                setting = settings.Where(c => c.Key == "Port").FirstOrDefault();
                if (setting != null)
                {
                    // Port is copied as the stored string; it is not parsed or range-checked here.
                    server.Port = NullOrEmptyToNull(setting.Value);
                }
                setting = settings.Where(c => c.Key == "UserName").FirstOrDefault();
                if (setting != null)
                {
                    server.UserName = NullOrEmptyToNull(setting.Value);
                }
                setting = settings.Where(c => c.Key == "Password").FirstOrDefault();
                if (setting != null)
                {
                    server.Password = NullOrEmptyToNull(setting.Value);
                }
                setting = settings.Where(c => c.Key == "Option01").FirstOrDefault();
                if (setting != null)
                {
                    server.Option01 = NullOrEmptyToNull(setting.Value);
                }
                setting = settings.Where(c => c.Key == "Option02").FirstOrDefault();
                if (setting != null)
                {
                    server.Option02 = NullOrEmptyToNull(setting.Value);
                }
                setting = settings.Where(c => c.Key == "Option03").FirstOrDefault();
                if (setting != null)
                {
                    server.Option03 = NullOrEmptyToNull(setting.Value);
                }
                setting = settings.Where(c => c.Key == "Option04").FirstOrDefault();
                if (setting != null)
                {
                    server.Option04 = NullOrEmptyToNull(setting.Value);
                }
                setting = settings.Where(c => c.Key == "Option05").FirstOrDefault();
                if (setting != null)
                {
                    server.Option05 = NullOrEmptyToNull(setting.Value);
                }
            }
            return server;
        }
        #endregion

        #region ルール情報取得
        /// <summary>
        /// Returns each rule whose Target is 1 and that has a CTM602 row naming deviceID, found by
        /// joining the two filtered queries on RuleID. A rule linked to this ID by several CTM602
        /// rows appears once per row. An out-of-range deviceID is traced (when context is non-null)
        /// and rejected before any query is built.
        /// </summary>
        public static List<CTM601> GetRuleFromDevice(DatabaseContext context, int deviceID)
        {
            if (!IsDeviceID(deviceID))
            {
                if (context != null)
                {
                    context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [deviceID = {0}]", deviceID.ToString()));
                }
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange, new string[0]));
            }

            // Target kind 1 is fixed here, so rules of other kinds never match, even if their
            // CTM602 rows carry this ID.
            byte ruleTarget = 1;
            CTM601Repository ruleRepository = new CTM601Repository(context);
            CTM602Repository targetRepository = new CTM602Repository(context);
            IQueryable<CTM601> rules = ruleRepository.QueryByWhere(r => r.Target == ruleTarget);
            IQueryable<CTM602> targets = targetRepository.QueryByWhere(t => t.TargetID == deviceID);

            IQueryable<CTM601> query = from q2 in targets
                                       join q1 in rules on q2.RuleID equals q1.RuleID
                                       select q1;
            // ToList runs the joined query; the two filtered IQueryable values above are only
            // composed up to this point.
            return query.ToList();
        }
        #endregion

        #region アラートメール送信要否判定
        /// <summary>
        /// Answers whether at least one rule of the given kind is linked to targetID. Terminal and
        /// AccessPoint IDs each go through their own validator, Database skips ID validation, and
        /// any other enum value throws. Each failure is traced with its own event ID (1, 2 or 4)
        /// when a context exists.
        /// </summary>
        public static bool CheckWarningMail(DatabaseContext context, RuleTarget target, int targetID)
        {
            switch (target)
            {
                case RuleTarget.Terminal:
                    if (!IsDeviceID(targetID))
                    {
                        if (context != null)
                        {
                            context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [DeviceID = {0}]", targetID.ToString()));
                        }
                        throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange, new string[0]));
                    }
                    break;
                case RuleTarget.AccessPoint:
                    if (!IsAccessPointID(targetID))
                    {
                        if (context != null)
                        {
                            context.TraceOut(TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [AccessPointID = {0}]", targetID.ToString()));
                        }
                        throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange, new string[0]));
                    }
                    break;
                case RuleTarget.Database:
                    break;
                default:
                    if (context != null)
                    {
                        context.TraceOut(TraceEventType.Error, 4, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [target = {0}]", target.ToString()));
                    }
                    throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange, new string[0]));
            }

            // The enum value is cast straight to the byte compared with CTM601.Target, so the enum
            // numbering must match the stored target codes.
            byte ruleTarget = (byte)target;
            CTM601Repository ruleRepository = new CTM601Repository(context);
            CTM602Repository targetRepository = new CTM602Repository(context);
            IQueryable<CTM601> rules = ruleRepository.QueryByWhere(r => r.Target == ruleTarget);
            IQueryable<CTM602> targets = targetRepository.QueryByWhere(t => t.TargetID == targetID);

            // Only the number of joined rows is needed, so the join is counted rather than
            // materialised; a count of 0 returns false.
            int count = (from q1 in rules
                         join q2 in targets on q1.RuleID equals q2.RuleID
                         select q2.TargetID).Count();
            return count > 0;
        }
        #endregion

        #region 警告メール本文取得
        /// <summary>
        /// Builds an alert mail for one rule and the IDs it fired on. Arguments are checked in the
        /// order context, ruleID, then targetList; a null context cannot be traced, so it throws
        /// directly. If no rule has ruleID, the message carries only the sender and recipients, and
        /// Subject and Body are left unset by this method.
        /// </summary>
        public static CTMMailMessage GetMailMessage(DatabaseContext context, int ruleID, List<int> targetList)
        {
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull, new string[0]));
            }
            if (!IsRuleID(ruleID))
            {
                context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [ruleID = {0}]", ruleID.ToString()));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange, new string[0]));
            }
            if (targetList == null)
            {
                context.TraceOut(TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentNull.ToString() + " [targetList = null]");
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull, new string[0]));
            }

            CTMMailMessage message = new CTMMailMessage();
            // From is created unconditionally, so the two lookups below can write into it even
            // when neither key exists.
            message.From = new CTMMailAddress();

            List<SystemSetting> settings = GetSystemSetting(context, "CTM_MailServer");
            if (settings != null)
            {
                SystemSetting setting = settings.Where(c => c.Key == "From").FirstOrDefault();
                if (setting != null)
                {
                    message.From.Address = NullOrEmptyToNull(setting.Value);
                }
                setting = settings.Where(c => c.Key == "DisplayName").FirstOrDefault();
                if (setting != null)
                {
                    message.From.DisplayName = NullOrEmptyToNull(setting.Value);
                }
            }

            // Each entry of the CTM_MailAddress section becomes one recipient whatever its key, in
            // list order. To is assigned only when the section yields a non-null list.
            settings = GetSystemSetting(context, "CTM_MailAddress");
            if (settings != null)
            {
                message.To = new List<CTMMailAddress>();
                foreach (SystemSetting item in settings)
                {
                    CTMMailAddress address = new CTMMailAddress();
                    address.Address = NullOrEmptyToNull(item.Value);
                    message.To.Add(address);
                }
            }

            CTM601Repository ruleRepository = new CTM601Repository(context);
            CTM601 rule = ruleRepository.QueryByWhere(r => r.RuleID == ruleID).FirstOrDefault();
            if (rule != null)
            {
                message.Subject = rule.RuleName;

                string targetName = string.Empty;
                // Target codes 1 to 4 map to label resources; any other code leaves the label
                // empty.
                switch (rule.Target)
                {
                    case 1:
                        targetName = ResourceSet.L_RULETARGET1;
                        break;
                    case 2:
                        targetName = ResourceSet.L_RULETARGET2;
                        break;
                    case 3:
                        targetName = ResourceSet.L_RULETARGET3;
                        break;
                    case 4:
                        targetName = ResourceSet.L_RULETARGET4;
                        break;
                }

                string divisionName = string.Empty;
                string detail = string.Empty;
                // For most rule codes the stored RuleDetails text is shown as is. Code 14 instead
                // maps RuleDetails "1" to "4" onto battery-life labels, and any other value leaves
                // detail empty. Unlisted rule codes leave both divisionName and detail empty.
                switch (rule.Rule)
                {
                    case 11:
                        divisionName = ResourceSet.L_RULEDIVISION11;
                        detail = rule.RuleDetails;
                        break;
                    case 12:
                        divisionName = ResourceSet.L_RULEDIVISION12;
                        detail = rule.RuleDetails;
                        break;
                    case 13:
                        divisionName = ResourceSet.L_RULEDIVISION13;
                        detail = rule.RuleDetails;
                        break;
                    case 14:
                        divisionName = ResourceSet.L_RULEDIVISION14;
                        if (rule.RuleDetails == "1")
                        {
                            detail = ResourceSet.L_RULEDETAIL_BATTERYLIFE1;
                        }
                        if (rule.RuleDetails == "2")
                        {
                            detail = ResourceSet.L_RULEDETAIL_BATTERYLIFE2;
                        }
                        if (rule.RuleDetails == "3")
                        {
                            detail = ResourceSet.L_RULEDETAIL_BATTERYLIFE3;
                        }
                        if (rule.RuleDetails == "4")
                        {
                            detail = ResourceSet.L_RULEDETAIL_BATTERYLIFE4;
                        }
                        break;
                    case 21:
                        divisionName = ResourceSet.L_RULEDIVISION21;
                        detail = rule.RuleDetails;
                        break;
                    case 31:
                        divisionName = ResourceSet.L_RULEDIVISION31;
                        detail = rule.RuleDetails;
                        break;
                    case 41:
                        divisionName = ResourceSet.L_RULEDIVISION41;
                        detail = rule.RuleDetails;
                        break;
                }
                // For example, a target label A, a division label B and detail 50 give the line "A
                // B 50" followed by a newline.
                string header = string.Format("{0} {1} {2}\n", targetName, divisionName, detail);

                // The filter is built as an OR of equality terms, one per ID in targetList, so a
                // row matches if its ID equals any listed ID. Codes 1 and 2 filter on DeviceID and
                // code 3 on TaskID. Code 4 adds no terms, and no list is built for it below.
                LamdaUtility lamda = new LamdaUtility();
                lamda.ClearQuery();
                lamda.AndOr = LamdaUtility.AndOrTypeEnum.OR;
                switch (rule.Target)
                {
                    case 1:
                    case 2:
                        foreach (int id in targetList)
                        {
                            lamda.AddQuery(LamdaUtility.QueryTypeEnum.Equal, "DeviceID", id);
                        }
                        break;
                    case 3:
                        foreach (int id in targetList)
                        {
                            lamda.AddQuery(LamdaUtility.QueryTypeEnum.Equal, "TaskID", id);
                        }
                        break;
                }

                StringBuilder list = new StringBuilder("");
                // number advances only when a row is appended, so skipped rows leave no gaps. For
                // IDs 5, 7 and 9 where 7 is unmanaged, device 5 is listed as 1 and device 9 as 2.
                int number = 1;
                switch (rule.Target)
                {
                    case 1:
                        CTM201Repository terminalRepository = new CTM201Repository(context);
                        IQueryable<CTM201> terminals = terminalRepository.QueryByWhere(GetPredicate<CTM201>(lamda));
                        foreach (CTM201 terminal in terminals)
                        {
                            // Terminals and access points are listed only when ManagedFlag is set;
                            // tasks are listed only when DeletedFlag is clear.
                            if (terminal.ManagedFlag)
                            {
                                list.Append(string.Format("{0}. {1} {2}\n", number++, terminal.DeviceName, terminal.DeviceID));
                            }
                        }
                        break;
                    case 2:
                        CTM202Repository accessPointRepository = new CTM202Repository(context);
                        IQueryable<CTM202> accessPoints = accessPointRepository.QueryByWhere(GetPredicate<CTM202>(lamda));
                        foreach (CTM202 accessPoint in accessPoints)
                        {
                            if (accessPoint.ManagedFlag)
                            {
                                // Access points show their IP address where the other kinds show
                                // an ID.
                                list.Append(string.Format("{0}. {1} {2}\n", number++, accessPoint.DeviceName, accessPoint.IPAddress));
                            }
                        }
                        break;
                    case 3:
                        CTM501Repository taskRepository = new CTM501Repository(context);
                        IQueryable<CTM501> tasks = taskRepository.QueryByWhere(GetPredicate<CTM501>(lamda));
                        foreach (CTM501 task in tasks)
                        {
                            if (!task.DeletedFlag)
                            {
                                list.Append(string.Format("{0}. {1} {2}\n", number++, task.TaskName, task.TaskID));
                            }
                        }
                        break;
                }
                // Because header already ends with a newline, this format leaves a blank line
                // after it. With header "A B 50" and one terminal, the body is "A B 50", a blank
                // line, "1. name 5", a blank line, then "-----".
                message.Body = string.Format("{0}\n{1}\n{2}", header, list.ToString(), "-----");
            }
            return message;
        }
        #endregion
    }
}

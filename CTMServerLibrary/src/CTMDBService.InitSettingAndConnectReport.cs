/*
 * Database steps for bringing a device into service, for finding its setup file, and for fetching
 * two reports. SetDeviceInitSetting stores a serial number on the device's CTM201 row and resolves
 * its ModelID from the serial's first two characters. SetTaskForInitSetting reads that row's
 * DeviceID, ModelID and UseGroupID and adds CTM511 and CTM505 rows for Home tasks assigned to both
 * the use group and the model. GetFilePathFromDevice builds a file-name pattern from the serial's
 * model name, the model number and the target type, then searches the install folder for it.
 * Writes are staged on the shared DatabaseContext and saved only when commit is true; each failure
 * is traced with a per-method event number and then thrown.
 */
namespace Dordario.CTM.Server.Context
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using Utility;
    using Microsoft.Win32;
    using System.IO;

    #endregion

    /// <summary>
    /// Provides methods for the CTMDBService
    /// </summary>
    public static partial class CTMDBService
    {
        /// <summary>
        /// Sets the device initialize setting.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="deviceName">Name of the device.</param>
        /// <param name="serialNo">The serial no.</param>
        /// <param name="modelNo">The model no.</param>
        /// <param name="commit">if set to <c>true</c> [commit].</param>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.InvalidOperationException">
        /// </exception>
        public static void SetDeviceInitSetting(this DatabaseContext context, string deviceName, string serialNo, int modelNo, Boolean commit)
        {
            // Both names are required because the device row is looked up by name and the model
            // prefix is cut from the serial; an empty string is rejected the same way as null.
            if (string.IsNullOrEmpty(deviceName))
            {
                if (context != null)
                {
                    context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentNull + " [deviceName = null]");
                }

                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            if (string.IsNullOrEmpty(serialNo))
            {
                if (context != null)
                {
                    context.TraceOut(TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentNull + " [SerialNo = null]");
                }

                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            CTM201Repository ctm201 = new CTM201Repository(context);
            // Only the first row with a matching DeviceName is updated; any further rows with the
            // same name are ignored.
            CTM201 entity = ctm201.QueryByWhere(e => e.DeviceName == deviceName).FirstOrDefault();

            // An unknown device name does not create a row; it falls through to the DeviceNotFound
            // error at the end.
            if (entity != null)
            {
                // CTM201 - SerialNo
                entity.SerialNo = serialNo;

                // CTM201 - ModelID
                var modelSerialNo = serialNo.Substring(0, 2);

                // The first two characters of the serial are matched against CTM001.ModelSerialNo;
                // a serial shorter than two characters makes Substring throw
                // ArgumentOutOfRangeException before this lookup.
                CTM001Repository ctm001 = new CTM001Repository(context);
                // FirstOrDefault on the projected int yields 0 when no model row matches, so 0 is
                // the "not found" value tested below.
                int modelID = ctm001.QueryByWhere(m => m.ModelSerialNo == modelSerialNo).Select(m => m.ModelID).FirstOrDefault();

                // When no model matches, the method throws before Update, so a ModelNoNotFound
                // failure stages neither the new SerialNo nor the ModelID.
                if (modelID != 0)
                {
                    entity.ModelID = modelID;
                }
                else
                {
                    if (context != null)
                    {
                        context.TraceOut(TraceEventType.Error, 3, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ModelNoNotFound + string.Format(" [modelID = {0}]", modelID.ToString()));
                    }

                    throw new InvalidOperationException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ModelNoNotFound));
                }

                // SetCommonField runs on the entity before Update so the staged row carries its
                // shared fields.
                SetCommonField(context, entity);
                ctm201.Update(entity);

                // With commit false the update stays pending in the context until the caller
                // commits, which lets several calls share one save.
                if (commit)
                {
                    context.Commit();
                }
            }
            else
            {
                if (context != null)
                {
                    context.TraceOut(TraceEventType.Error, 4, MethodBase.GetCurrentMethod().Name, CTMErrorNo.DeviceNotFound + " [entity = null]");
                }

                throw new InvalidOperationException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.DeviceNotFound));
            }
        }

        /// <summary>
        /// Sets the task for initialize setting.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="deviceName">Name of the device.</param>
        /// <param name="commit">if set to <c>true</c> [commit].</param>
        /// <exception cref="System.ArgumentNullException">
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// </exception>
        public static void SetTaskForInitSetting(this DatabaseContext context, string deviceName, Boolean commit)
        {
            // Only the device name is needed; model and use group come from the stored CTM201 row,
            // including a ModelID written by SetDeviceInitSetting.
            if (string.IsNullOrEmpty(deviceName))
            {
                if (context != null)
                {
                    context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentNull + " [deviceName = null]");
                }

                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            CTM201Repository ctm201 = new CTM201Repository(context);
            // Only the three IDs are projected, and the first row with a matching name is used.
            var result = ctm201.QueryByWhere(c => c.DeviceName == deviceName).Select(i => new { i.DeviceID, i.ModelID, i.UseGroupID }).FirstOrDefault();

            // An unknown device name is reported as ArgumentOutOfRange here, not as DeviceNotFound
            // as in SetDeviceInitSetting.
            if (result == null)
            {
                if (context != null)
                {
                    context.TraceOut(TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange + string.Format(" [deviceName = {0}]", deviceName));
                }

                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            int deviceID = result.DeviceID;
            int modelID = result.ModelID;
            int useGroupID = result.UseGroupID;

            // The stored ModelID must pass IsModelID, so a device whose model was never resolved
            // stops here.
            if (IsModelID(modelID) == false)
            {
                if (context != null)
                {
                    context.TraceOut(TraceEventType.Error, 3, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange + string.Format(" [modelID = {0}]", modelID.ToString()));
                }

                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            // A UseGroupID of 0 is accepted even when IsUseGroupID rejects it; the CTM504 query
            // below then matches rows whose UseGroupID is 0.
            if (IsUseGroupID(useGroupID) == false && useGroupID != 0)
            {
                if (context != null)
                {
                    context.TraceOut(TraceEventType.Error, 4, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange + string.Format(" [useGroupID = {0}]", useGroupID.ToString()));
                }

                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            Int32 task = (int)CTMTask.Home;

            CTM501Repository ctm501 = new CTM501Repository(context);
            CTM504Repository ctm504 = new CTM504Repository(context);
            // Candidate tasks are the non-deleted tasks of type Home; query2 and query4 narrow
            // them by use group and by model.
            var query1 = ctm501.QueryByWhere(c => c.Task == task && c.DeletedFlag == false);
            var query2 = ctm504.QueryByWhere(c => c.UseGroupID == useGroupID);
            // The join keeps each Home task that has a CTM504 row for this use group; it yields
            // one result per matching CTM504 row.
            var query3 = query1.Join(query2, q1 => q1.TaskID, q2 => q2.TaskID, (q1, q2) => q1);
            // If no Home task is assigned to the use group, the method returns without adding rows
            // and without committing.
            if (query3 == null || query3.Count() == 0)
            {
                // Assignment task for "use group" does't exist
                return;
            }

            CTM506Repository ctm506 = new CTM506Repository(context);
            var query4 = ctm506.QueryByWhere(c => c.ModelID == modelID);
            // The same Home task set is joined with CTM506 rows for this model; no match also
            // returns early with nothing staged.
            var query5 = query1.Join(query4, q1 => q1.TaskID, q2 => q2.TaskID, (q1, q2) => q1);
            if (query5 == null || query5.Count() == 0)
            {
                // Assignment task for "model no" does't exist
                return;
            }

            // The join keeps only tasks found in both the use-group and model results. For
            // example, if the group covers tasks 10 and 11 and the model covers 11 and 12, only
            // task 11 is processed.
            var query6 = query3.Join(query5, r1 => r1.TaskID, r2 => r2.TaskID, (r1, r2) => r1);

            CTM511Repository ctm511 = new CTM511Repository(context);
            CTM505Repository ctm505 = new CTM505Repository(context);

            // Each task adds rows only when they are missing, so repeating the call for a device
            // whose rows are already saved adds nothing new.
            foreach (var t in query6)
            {
                // An existing non-deleted CarriedOut record for this task and device suppresses
                // the new CTM511 row.
                var resultCtm511 = ctm511.QueryByWhere(c => c.TaskID == t.TaskID && c.DeviceID == deviceID && c.ExecKind == CTMExecKind.CarriedOut && c.DeletedFlag == false);
                if (resultCtm511 == null || resultCtm511.Count() == 0)
                {
                    // The new record starts at Normal result and Home status, with
                    // DateTime.MinValue as its execution time.
                    CTM511 entityCtm511 = new CTM511();
                    entityCtm511.TaskID = t.TaskID;
                    entityCtm511.DeviceID = deviceID;
                    entityCtm511.ExecKind = CTMExecKind.CarriedOut;
                    entityCtm511.Result = (int)CTMResult.Normal;
                    entityCtm511.DetailedResult = string.Empty;
                    entityCtm511.ExecDateTime = DateTime.MinValue;
                    entityCtm511.Status = (int)CTMStatus.Home;
                    entityCtm511.DeletedFlag = false;
                    SetCommonField(context, entityCtm511);
                    ctm511.Add(entityCtm511);
                }

                // The check looks only for the ApplicationProcess row; when it exists, neither row
                // of the begin/end pair below is added.
                var resultCtm505 = ctm505.QueryByWhere(c => c.TaskID == t.TaskID && c.DeviceID == deviceID && c.TaskKind == CTMTaskKind.ApplicationProcess && c.DeletedFlag == false);
                if (resultCtm505 == null || resultCtm505.Count() == 0)
                {
                    // Begin Task
                    CTM505 entityCtm505 = new CTM505();
                    // A missing pair is added as two rows: the BeginTask row runs
                    // ApplicationProcess and the EndTask row runs ApplicationStop. Both start with
                    // ResultCode 0 and Home status.
                    entityCtm505.TaskID = t.TaskID;
                    entityCtm505.TaskOrder = (int)CTMTaskOrder.BeginTask;
                    entityCtm505.DeviceID = deviceID;
                    entityCtm505.TaskKind = CTMTaskKind.ApplicationProcess;
                    entityCtm505.Confirmation = true;
                    entityCtm505.Result = (int)CTMResult.Normal;
                    entityCtm505.DetailedResult = string.Empty;
                    entityCtm505.ExecDateTime = DateTime.MinValue;
                    entityCtm505.Status = (int)CTMStatus.Home;
                    entityCtm505.ResultCode = 0;
                    entityCtm505.DeletedFlag = false;
                    SetCommonField(context, entityCtm505);
                    ctm505.Add(entityCtm505);

                    // End Task
                    entityCtm505 = new CTM505();
                    entityCtm505.TaskID = t.TaskID;
                    entityCtm505.TaskOrder = (int)CTMTaskOrder.EndTask;
                    entityCtm505.DeviceID = deviceID;
                    entityCtm505.TaskKind = CTMTaskKind.ApplicationStop;
                    entityCtm505.Confirmation = true;
                    entityCtm505.Result = (int)CTMResult.Normal;
                    entityCtm505.DetailedResult = string.Empty;
                    entityCtm505.ExecDateTime = DateTime.MinValue;
                    entityCtm505.Status = (int)CTMStatus.Home;
                    entityCtm505.ResultCode = 0;
                    entityCtm505.DeletedFlag = false;
                    SetCommonField(context, entityCtm505);
                    ctm505.Add(entityCtm505);
                }
            }

            // The CTM511 and CTM505 additions are saved together only when commit is true;
            // otherwise the caller's Commit saves them.
            if (commit)
            {
                context.Commit();
            }
        }

        /// <summary>
        /// Gets the file path from device.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="serialNo">The serial no.</param>
        /// <param name="modelNo">The model no.</param>
        /// <param name="target">The target.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// </exception>
        /// <exception cref="System.InvalidOperationException">
        /// </exception>
        public static string GetFilePathFromDevice(this DatabaseContext context, string serialNo, int modelNo, TargetFile target)
        {
            // The serial is required because the model name is looked up from its first two
            // characters.
            if (string.IsNullOrEmpty(serialNo))
            {
                if (context != null)
                {
                    context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentNull + " [serialNo = null]");
                }

                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            // Model Name
            var modelSerialNo = serialNo.Substring(0, 2);
            CTM001Repository ctm001 = new CTM001Repository(context);
            // The model name comes from the CTM001 row whose ModelSerialNo equals the serial's
            // first two characters; no match, or an empty name, is reported as ArgumentOutOfRange.
            String modelName = ctm001.QueryByWhere(i => i.ModelSerialNo == modelSerialNo).Select(i => i.ModelName).FirstOrDefault();
            if (string.IsNullOrEmpty(modelName))
            {
                if (context != null)
                {
                    context.TraceOut(TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange + string.Format(" [serialNo = {0}]", serialNo.ToString()));
                }

                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            // The suffix is chosen in a fixed order: a name ending in J gives "-J_" and ending in
            // E gives "-E_", for any modelNo. Other names are accepted only for DT_5300_WCE.
            string modelNameSuffix = string.Empty;
            // A model name ending in J or E decides the suffix even if modelNo is DT_5300_WCE.
            // For that model number only, the DT or IT start of the name is checked after that.
            if (modelName.EndsWith("J"))
            {
                modelNameSuffix = "-J_";
            }
            else if (modelName.EndsWith("E"))
            {
                modelNameSuffix = "-E_";
            }
            else if (modelNo == (int)CTMModelNo.DT_5300_WCE)
            {
                // For example, a DT_5300_WCE device whose model name starts with "DT" and ends in
                // neither J nor E gets "-J_", and one starting with "IT" gets "-E_".
                if (modelName.StartsWith("DT"))
                {
                    modelNameSuffix = "-J_";
                }
                else if (modelName.StartsWith("IT"))
                {
                    modelNameSuffix = "-E_";
                }
                else
                {
                    if (context != null)
                    {
                        context.TraceOut(TraceEventType.Error, 3, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange + string.Format(" [modelName = {0}]", modelName));
                    }

                    throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
                }
            }
            else
            {
                // Any other model name without a J or E ending is rejected, whatever modelNo is.
                if (context != null)
                {
                    context.TraceOut(TraceEventType.Error, 3, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange + string.Format(" [modelName = {0}]", modelName));
                }

                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            string prefix = string.Empty;
            string fileExtension = string.Empty;
            // The target chooses the extension and the leading part of the pattern. CAB uses the
            // CAB prefix and EXE uses the setup prefix, both defined on CTMDBService.
            switch (target)
            {
                case TargetFile.CAB:
                    fileExtension = CTMDBService.CabExtension;
                    prefix = CTMDBService.CabPrefix;
                    break;
                case TargetFile.EXE:
                    fileExtension = CTMDBService.ExeExtension;
                    prefix = CTMDBService.CTMSetupPrefix;
                    break;
                case TargetFile.TICAB:
                    {
                        return prefix;
                    }
                default:
                    if (context != null)
                    {
                        context.TraceOut(TraceEventType.Error, 4, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange + string.Format(" [target = {0}]", target.ToString()));
                    }

                    throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            string modelNoSuffix = string.Empty;
            // Each supported model number maps to a fixed text segment, and any other value is
            // traced with event 5 and rejected.
            switch (modelNo)
            {
                case (int)CTMModelNo.DT_5300_WCE:
                    modelNoSuffix = "DT-5300_WCE";
                    break;
                case (int)CTMModelNo.DT_5300_WM:
                    modelNoSuffix = "DT-5300_WM";
                    break;
                case (int)CTMModelNo.DT_X8_WCE:
                    modelNoSuffix = "DT-X8_WCE";
                    break;
                case (int)CTMModelNo.IT_G500_WEC:
                    modelNoSuffix = "IT-G500_WEC";
                    break;
                case (int)CTMModelNo.IT_G500_WEH:
                    modelNoSuffix = "IT-G500_WEH";
                    break;
                case (int)CTMModelNo.DT_X100_WEC:
                    modelNoSuffix = "DT-X100_WEC";
                    break;
                case (int)CTMModelNo.DT_X200_WEC:
                    modelNoSuffix = "DT-X200_WEC";
                    break;
                default:
                    if (context != null)
                    {
                        context.TraceOut(TraceEventType.Error, 5, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange + string.Format(" [modelNo = {0}]", modelNo.ToString()));
                    }

                    throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            // The pattern is prefix, model segment and name suffix in that order. For EXE,
            // DT_X8_WCE and a name ending in "E", it is the setup prefix followed by
            // "DT-X8_WCE-E_".
            prefix = prefix + modelNoSuffix + modelNameSuffix;

            // Registry.GetValue returns null when the key is missing and the given default,
            // string.Empty, when only the value is missing, so IsNullOrEmpty covers both cases.
            String installDir = (String)Registry.GetValue(RegKeyName, RegValueName, string.Empty);
            if (string.IsNullOrEmpty(installDir))
            {
                // If the first key gives nothing, the Wow6432Node key is read with the same value
                // name before the method gives up.
                installDir = (String)Registry.GetValue(RegKeyNameWow6432Node, RegValueName, string.Empty);

                if (string.IsNullOrEmpty(installDir))
                {
                    if (context != null)
                    {
                        context.TraceOut(TraceEventType.Error, 6, MethodBase.GetCurrentMethod().Name, CTMErrorNo.InstallFolderInvalid + " [installDir = null]");
                    }

                    throw new InvalidOperationException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.InstallFolderInvalid));
                }
            }
            
            // The search folder is the install directory joined to HtFolder by plain string
            // concatenation, with no separator added here.
            var folderName = installDir + HtFolder;

            // A missing folder is reported as InstallFolderInvalid, the same error as a missing
            // registry value, but traced with event 7.
            if (Directory.Exists(folderName) == false)
            {
                if (context != null)
                {
                    context.TraceOut(TraceEventType.Error, 7, MethodBase.GetCurrentMethod().Name, CTMErrorNo.InstallFolderInvalid + string.Format(" [folderName = {0}]", folderName));
                }

                throw new InvalidOperationException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.InstallFolderInvalid));
            }

            // The wildcard sits between the built prefix and the extension, so any text between
            // them matches. Choosing among the matching files is left to
            // CTMFileService.GetNewFileNameInFolder.
            var targetFile = prefix + "*" + fileExtension;
            var fileName = CTMFileService.GetNewFileNameInFolder(folderName, targetFile);
            return fileName;
        }

        /// <summary>
        /// Returns the connection report rows produced by DatabaseEntities.GetReport11 unchanged.
        /// </summary>
        public static List<SPConnectModel> GetReport11(this DatabaseContext context)
        {
            // A null context is rejected without a trace call, unlike the other methods' checks,
            // because it has no context to trace through.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            return context.DatabaseEntities.GetReport11();
        }

        /// <summary>
        /// Passes connectType through unchecked to DatabaseEntities.GetReport12 and returns its
        /// device rows unchanged; a null context throws ArgumentNullException first.
        /// </summary>
        public static List<SPDeviceModel> GetReport12(this DatabaseContext context, Int32 connectType)
        {
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            return context.DatabaseEntities.GetReport12(connectType);
        }

    }
}

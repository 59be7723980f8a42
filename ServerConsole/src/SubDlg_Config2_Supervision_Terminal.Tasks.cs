/*
 * Keeps combine tasks in step with terminal records during data import, as devices are added,
 * updated or deleted. For added devices, DataAddPlusTaskTran does two things: it creates three
 * tasks, each carrying only that device, and it attaches the device to the existing package tasks
 * that are assigned to its use group and not flagged deleted. For updated devices,
 * GetExecTaskTarget compares a before and after CTM201 and sets four flags. Those flags tell
 * DataUpdatePlusTaskTran whether to reset results on network and MDM tasks, and whether to move
 * the device between package and terminal-setting tasks. For deleted devices, the network,
 * app-list and MDM tasks are deleted whole and the rest is handed to CTMDBService.ExceptDevice.
 * GetTargetTaskIdFromDeviceId maps device IDs to task IDs through CTM511 and CTM501, and all
 * database work goes through the DatabaseContext the caller passes in.
 */
using System;
using System.Collections.Generic;
using System.Linq; 
using Dordario.CTM.ServerConsole;
using Dordario.CTM.Server.Context;
using System.Windows.Forms;
using System.Data;
using Dordario.CTM.ServerConsole.Models;


namespace Dordario.CTM.ServerConsole
{
    public partial class SubDlg_Config2_Supervision_Terminal : _SubDlg_Config2
    {
        #region 端末データ 登録・更新・削除に伴うコンバインタスク操作

        /// <summary>
        /// データ取込 端末データ追加に伴うコンバインタスク登録トランザクション⇒端末1台毎の呼び出し
        /// コンバインタスクに下記内容を登録
        /// ・パッケージ→端末毎に下記 RegistPackageTask
        /// ・ネットワークコンバイン→端末毎に下記 RegistTask
        /// ・画面取得→端末毎に下記 RegistTask
        /// ・MDM設定→端末毎に下記 RegistTask
        /// </summary>
        private void DataAddPlusTaskTran(IEnumerable<CTM201> entDevice, DatabaseContext dbc)
        {
            List<int> candidatePackTaskListWk = null;
            List<CTM504> useGroupIdPackTaskList = null;
            List<int> addTaskIdList = null;

            // Task IDs of CTM501 rows with task-kind code 7 that are not flagged deleted. This is
            // read once, before the device loop, so every device in the batch is matched against
            // the same snapshot.
            candidatePackTaskListWk = CTMDBService.GetCTM501(dbc, o => o.Task == 7 && o.DeletedFlag == false).Select(o => o.TaskID).ToList();
            // All CTM504 rows are fetched (null filter) and narrowed in memory to those tasks.
            // Each row ties a TaskID to a UseGroupID, and the loop below picks rows by the
            // device's group.
            useGroupIdPackTaskList = CTMDBService.GetCTM504(dbc, null).Where(o => candidatePackTaskListWk.Contains(o.TaskID)).ToList();

            // Each device is handled in turn; an empty entDevice does nothing beyond the two reads
            // above.
            foreach (CTM201 row in entDevice)
            {
                // These three kinds are the same three that DeleteTask removes when the device is
                // later deleted.
                RegistTask(dbc, row.DeviceID, (byte)TaskDivision.DeliveryCommunicationSetting);
                RegistTask(dbc, row.DeviceID, (byte)TaskDivision.CollectApplicationList);
                RegistTask(dbc, row.DeviceID, (byte)TaskDivision.DeliveryMDMSetting);

                // パッケージタスク関連は纏めて登録
                addTaskIdList = useGroupIdPackTaskList.Where(o => o.UseGroupID == row.UseGroupID).Select(o => o.TaskID).ToList();
                // Example: rows (task 4, group 2), (task 9, group 2) and (task 9, group 5), with a
                // device in group 2, give {4, 9}. A group with no rows gives an empty list, so no
                // package task is touched.
                RegistPackageTask(dbc, row.DeviceID, row.UseGroupID, addTaskIdList);
            }
        }

        /// <summary>
        /// 指定の端末向けにコンバインタスクを登録
        /// </summary>
        private void RegistTask(DatabaseContext dbc, int deviceId, byte taskType)
        {
            TaskInfo task = null;
            // Passes task ID 0, whereas the package and update paths load an existing task by its
            // ID. The task is given only this device and a name built from its ID.
            task = new TaskInfo(this.scConfig, dbc, taskType, 0);
            task.AddDevice(deviceId);
            task.MakeDeviceIDBasedTaskName(1, deviceId);
            // Saved through the caller's dbc with false as the second argument, the same as every
            // Save in this file.
            task.Save(dbc, false);
        }

        /// <summary>
        /// 指定の端末向けにパッケージコンバインタスク登録
        /// </summary>
        private void RegistPackageTask(DatabaseContext dbc, int deviceId, int useGroupId, List<int> addPackTaskIdList)
        {
            TaskInfo task = null;
            // One existing package task is loaded and saved per ID, so three package tasks for the
            // group mean three load-and-save cycles. An empty list saves nothing.
            foreach (var taskId in addPackTaskIdList)
            {
                task = new Dordario.CTM.ServerConsole.Models.TaskInfo(this.scConfig, dbc, (byte)TaskDivision.DeliveryPackage, taskId);
                task.AddDevice(deviceId);
                // Insert2Mode is set before Save in every path that adds a device to, or removes
                // one from, an existing task; RegistTask leaves it unset.
                task.Insert2Mode = true;
                task.Save(dbc, false);
            }
        }
        /// <summary>
        /// データ取込 端末データ変更に伴うコンバインタスク更新トランザクション⇒端末1台毎の呼び出し
        /// ※IP情報変更によって、下記のいずれも対応必要な場合、該当する対象タスクをすべて更新する。
        ///  (1)パッケージ ※DNSを参照しているものを想定
        ///  (2)端末設定
        /// コンバインタスクに下記内容を更新
        /// ・パッケージ→UIで対象端末を選択して更新
        /// ・端末設定→UIで対象端末を選択して更新
        /// ・ネットワークコンバイン→再設定済みに戻す
        /// ・MDM→設定有無（MDM設定済み、ポリシー更新済み、人認証設定済み、アプリベリフィケーション済み、アプリケーション配布更新済み、アプリケーション配布更新状況確認済み、IEベースブラウザ設定済み）を再設定済みに戻す
        /// </summary>
        private void DataUpdatePlusTaskTran(CTM201 ctm201, DatabaseContext dbc, bool retryPackTaskFlg, bool retryTermConfTaskFlg, bool retryNetworkTaskFlg, bool retryMdmTaskFlg)
        {
            // ネットワークタスク
            if (retryNetworkTaskFlg) { 
                // The four flags are independent and are checked in this fixed order. A change of
                // UseGroupID alone sets three of them, so one update can run the MDM retry and
                // both reassignments in turn.
                RetryTask(dbc, ctm201.DeviceID, TaskDivision.DeliveryCommunicationSetting);
            }

            // MDMタスク
            if (retryMdmTaskFlg) { 
                RetryTask(dbc, ctm201.DeviceID, TaskDivision.DeliveryMDMSetting);
            }

            // パッケージタスク
            if (retryPackTaskFlg) { 
                // Both reassignments read UseGroupID from the updated record. The device is
                // therefore removed from the tasks it currently sits in and added to the tasks of
                // its new group.
                UpdatePackageTargetDevice(dbc, ctm201.DeviceID, ctm201.UseGroupID);
            }

            // 端末設定タスク
            if (retryTermConfTaskFlg) { 
                // ModelID narrows terminal-setting tasks beyond what packages get: a task must
                // match both the new group and the device's model.
                UpdateTermSettingTargetDevice(dbc, ctm201.DeviceID, ctm201.UseGroupID, ctm201.ModelID);
            }
        }

        /// <summary>
        /// 180_関連コンバインタスク⇒再実行
        /// </summary>
        private void RetryTask(DatabaseContext dbc, int deviceId, TaskDivision targetTask)
        {
            List<int> taskIdList = null;
            IEnumerable<CTM505> ctm505s = null;
            IEnumerable<CTM511> ctm511s = null;

            // Only tasks of the one requested kind that are not flagged deleted and that list this
            // device in CTM511 are retried.
            taskIdList = GetTargetTaskIdFromDeviceId(dbc, new List<int> { deviceId }, false, (byte)targetTask);
            foreach (var taskId in taskIdList)
            {
                // The filter is on TaskID alone, so every CTM505 row of the task is reset, not
                // only the rows tied to this device.
                ctm505s = CTMDBService.GetCTM505(dbc, o => o.TaskID == taskId);
                foreach (CTM505 ctm505 in ctm505s)
                {
                    ctm505.Confirmation = true;
                    ctm505.Result = 0;
                }
                // Each row now has Confirmation true and Result 0, and the whole list is written
                // back in one SetCTM505 call with UpdateMode.Update.
                CTMDBService.SetCTM505(dbc, UpdateMode.Update, ctm505s.ToList(), true);

                // CTM511 rows link tasks to device IDs, so when a task is shared by several
                // devices, each of their link rows gets Result 0 too.
                ctm511s = CTMDBService.GetCTM511(dbc, o => o.TaskID == taskId);
                foreach (CTM511 ctm511 in ctm511s)
                {
                    ctm511.Result = 0;
                }
                CTMDBService.SetCTM511(dbc, UpdateMode.Update, ctm511s.ToList(), true);
            }
        }

        /// <summary>
        /// コンバインタスク更新(該当端末を割り当て無効に状態へ戻す※パッケージ）
        /// </summary>
        private void UpdatePackageTargetDevice(DatabaseContext dbc, int deviceId, int useGroupId)
        {
            List<int> taskIdList = null;
            List<int> addTaskIdList = null;
            Dordario.CTM.ServerConsole.Models.TaskInfo task = null;
            Dordario.CTM.ServerConsole.Models.TaskInfo candTask = null;
            byte taskTypePackage = (byte)TaskDivision.DeliveryPackage;

            // Current memberships: package tasks not flagged deleted whose CTM511 rows include
            // this device.
            taskIdList = GetTargetTaskIdFromDeviceId(dbc, new List<int> { deviceId }, false, taskTypePackage);

            // タスクから対象端末を削除する。状態は他未実施に戻る。
            // 元設定のパッケージから削除対象データ抽出
            foreach (int taskId in taskIdList)
            {
                // Removal runs before addition. If the old and new groups share a package task,
                // the device is first dropped from it and then added back by the second loop, in a
                // fresh load of the same task.
                task = new Dordario.CTM.ServerConsole.Models.TaskInfo(this.scConfig, dbc, taskTypePackage, taskId);
                task.DeleteDevice(deviceId);
                task.Insert2Mode = true;
                task.Save(dbc, false);
            }

            // タスクに対象端末を追加する。状態は他未実施。
            // 割り当ての変更先からパッケージを抽出
            addTaskIdList = CTMDBService.GetCTM504(dbc, o => o.UseGroupID == useGroupId).Select(o => o.TaskID).ToList();
            // Intersects the new group's CTM504 task IDs with package-kind CTM501 rows not flagged
            // deleted. The lambda still reads the previous list, because ToList runs the query
            // before the variable is reassigned. Example: group tasks {3, 5, 8}, where only 5 is a
            // live package task, give {5}.
            addTaskIdList = CTMDBService.GetCTM501(dbc, o => o.Task == taskTypePackage && o.DeletedFlag == false).Where(o => addTaskIdList.Contains(o.TaskID)).Select(o => o.TaskID).ToList();
            foreach (int taskId in addTaskIdList)
            {
                candTask = new Dordario.CTM.ServerConsole.Models.TaskInfo(this.scConfig, dbc, taskTypePackage, taskId);
                candTask.AddDevice(deviceId);
                candTask.Insert2Mode = true;
                candTask.Save(dbc, false);
            }
        }

        /// <summary>
        /// コンバインタスク更新(該当端末を割り当て無効に状態へ更新※端末設定）
        /// </summary>
        private void UpdateTermSettingTargetDevice(DatabaseContext dbc, int deviceId, int useGroupId, int modelId)
        {
            List<int> taskIdList = null;
            List<int> addTaskIdList = null;
            Dordario.CTM.ServerConsole.Models.TaskInfo task = null;
            Dordario.CTM.ServerConsole.Models.TaskInfo candTask = null;
            byte taskTypeTermConfig = (byte)TaskDivision.DeliveryTerminalSetting;
            // Current memberships: terminal-setting tasks not flagged deleted whose CTM511 rows
            // include this device.
            taskIdList = GetTargetTaskIdFromDeviceId(dbc, new List<int> { deviceId }, false, taskTypeTermConfig);

            // タスクから対象端末を削除する。状態は他未実施に戻る。
            // 元設定の端末設定情報から削除対象データ抽出
            foreach (int taskId in taskIdList)
            {
                // As in UpdatePackageTargetDevice, removal comes first, so a task used by both the
                // old and new group ends up with the device re-added.
                task = new Dordario.CTM.ServerConsole.Models.TaskInfo(this.scConfig, dbc, taskTypeTermConfig, taskId);
                task.DeleteDevice(deviceId);
                task.Insert2Mode = true;
                task.Save(dbc, false);
            }

            // タスクに対象端末を追加する。状態は他未実施。
            // 割り当ての変更先から端末設定情報を抽出
            addTaskIdList = CTMDBService.GetCTM504(dbc, o => o.UseGroupID == useGroupId).Select(o => o.TaskID).ToList();
            // Keeps only the group's task IDs that also have a CTM506 row for this model. ToList
            // runs before the reassignment, so the lambda sees the CTM504 list.
            addTaskIdList = CTMDBService.GetCTM506(dbc, o => o.ModelID == modelId).Where(o => addTaskIdList.Contains(o.TaskID)).Select(o => o.TaskID).ToList();
            // Then keeps only terminal-setting tasks not flagged deleted. Example: group {3, 5, 8}
            // and model rows for {5, 8, 9} give {5, 8}; if only 8 is a live terminal-setting task,
            // the result is {8}. A model with no rows leaves the list empty, so the device joins
            // no terminal-setting task.
            addTaskIdList = CTMDBService.GetCTM501(dbc, o => o.Task == taskTypeTermConfig && o.DeletedFlag == false).Where(o => addTaskIdList.Contains(o.TaskID)).Select(o => o.TaskID).ToList();
            foreach (int taskId in addTaskIdList)
            {
                candTask = new Dordario.CTM.ServerConsole.Models.TaskInfo(this.scConfig, dbc, taskTypeTermConfig, taskId);
                candTask.AddDevice(deviceId);
                candTask.Insert2Mode = true;
                candTask.Save(dbc, false);
            }
        }

        #endregion

        #region 端末データ 削除に伴うコンバインタスク操作

        /// <summary>
        /// データ取込 端末データ削除に伴うコンバインタスク追加トランザクション。コンバインタスクから該当端末削除及び削除対象端末の割り当て日付を「なし」にする。
        /// </summary>
        private void DataDeletePlusTaskTran(IEnumerable<CTM201> entDevice, DatabaseContext dbc)
        {
            List<int> devIdList = null;
            // Only DeviceID is taken from each record. Both steps then work on the whole batch at
            // once, unlike the add path, which loops per device.
            devIdList = entDevice.Select(o => o.DeviceID).ToList();
            // DeleteTask runs first; it finds its tasks through the CTM511 rows of these devices.
            DeleteTask(dbc, devIdList);
            ExceptDevice(dbc, devIdList);
        }

        /// <summary>
        /// 端末IDに紐づくタスクの削除
        /// </summary>
        private void DeleteTask(DatabaseContext dbc, List<int> devIdList)
        {
            List<int> taskIdList = null;
            byte taskTypeScreenCapture = (byte)TaskDivision.CollectApplicationList;
            byte taskTypeMDM = (byte)TaskDivision.DeliveryMDMSetting;
            byte taskTypeNetwork = (byte)TaskDivision.DeliveryCommunicationSetting;

            // deleteTarget true also picks up tasks already flagged deleted, so those are removed
            // as well. Package and terminal-setting tasks are not among the three kinds, so they
            // are not deleted here.
            taskIdList = GetTargetTaskIdFromDeviceId(dbc, devIdList, true, taskTypeScreenCapture, taskTypeMDM, taskTypeNetwork);
            // When no task matches, the service call is skipped.
            if (taskIdList.Count != 0)
            {
                CTMDBService.DeleteTask(dbc, taskIdList);
            }
        }

        /// <summary>
        /// 端末IDに紐づくタスクの削除以外のタスクにおいての、端末部分削除
        /// </summary>
        private void ExceptDevice(DatabaseContext dbc, List<int> devIdList)
        {
            // Receives the same device ID list as DeleteTask, after DeleteTask has run.
            CTMDBService.ExceptDevice(dbc, devIdList);
        }
        #endregion

        #region 端末データ処理における、コンバインタスク更新サービス共通

        /// <summary>
        /// コンバインタスク更新実行対象メニュー取得
        /// 更新前後で値に差異があるかで判別
        /// </summary>
        private bool GetExecTaskTarget(CTM201 bef, CTM201 aft, out bool retryPackTaskFlg, out bool retryTermConfTaskFlg, out bool retryNetworkTaskFlg, out bool retryMdmTaskFlg)
        {
            // All four flags start false, so a record with no relevant change produces no task
            // work.
            retryPackTaskFlg = false;
            retryTermConfTaskFlg = false;
            retryNetworkTaskFlg = false;
            retryMdmTaskFlg = false;
            // UseGroupID drives three flags: package here, terminal setting in the next test, and
            // MDM below. Example: if only UseGroupID changes from 2 to 5, package, terminal
            // setting and MDM become true and network stays false.
            if (bef.UseGroupID != aft.UseGroupID)
            {
                retryPackTaskFlg = true;
            }
            if (bef.UseGroupID != aft.UseGroupID)
            {
                retryTermConfTaskFlg = true;
            }
            // Any difference in the wireless, radio option, SSID 1 to 3, wired LAN or RAS fields
            // sets the network flag; != on strings compares their text. Device name, serial,
            // comment and asset fields are not part of this test.
            if (aft.WLANDHCP != bef.WLANDHCP
                            || aft.WLANIPAddress != bef.WLANIPAddress
                            || aft.WLANSubnetMask != bef.WLANSubnetMask
                            || aft.WLANGateway != bef.WLANGateway
                            || aft.WLANDNS1 != bef.WLANDNS1
                            || aft.WLANDNS2 != bef.WLANDNS2
                            || aft.WLANWINS1 != bef.WLANWINS1
                            || aft.WLANWINS2 != bef.WLANWINS2
                            || aft.WLANPower != bef.WLANPower
                            || aft.OpPowerSave != bef.OpPowerSave
                            || aft.OpBand != bef.OpBand
                            || aft.OpRSSILevel != bef.OpRSSILevel
                            || aft.OpChannel11a != bef.OpChannel11a
                            || aft.OpChannel11bgn != bef.OpChannel11bgn
                            || aft.OpScanWaitTime != bef.OpScanWaitTime
                            || aft.OpRAvailableTime != bef.OpRAvailableTime
                            || aft.OpRRSSISpan != bef.OpRRSSISpan
                            || aft.SSID1Name != bef.SSID1Name
                            || aft.SSID1Encryption != bef.SSID1Encryption
                            || aft.SSID1EncryptSys != bef.SSID1EncryptSys
                            || aft.SSID1WEPKeyLen != bef.SSID1WEPKeyLen
                            || aft.SSID1WEPKey != bef.SSID1WEPKey
                            || aft.SSID1WEPKeyIdx != bef.SSID1WEPKeyIdx
                            || aft.SSID1PSKKey != bef.SSID1PSKKey
                            || aft.SSID1PEAPUName != bef.SSID1PEAPUName
                            || aft.SSID1PEAPPWD != bef.SSID1PEAPPWD
                            || aft.SSID1PEAPDom != bef.SSID1PEAPDom
                            || aft.SSID1PEAPSvCer != bef.SSID1PEAPSvCer
                            || aft.SSID1EAPTLSUName != bef.SSID1EAPTLSUName
                            || aft.SSID1EAPTLSCer != bef.SSID1EAPTLSCer
                            || aft.SSID1EAPTLSDom != bef.SSID1EAPTLSDom
                            || aft.SSID1EAPTLSSvCer != bef.SSID1EAPTLSSvCer
                            || aft.SSID1EAPANName != bef.SSID1EAPANName
                            || aft.SSID1EAPTNLPac != bef.SSID1EAPTNLPac
                            || aft.SSID1EAPMCHPac != bef.SSID1EAPMCHPac
                            || aft.SSID1EAPProv != bef.SSID1EAPProv
                            || aft.SSID2Name != bef.SSID2Name
                            || aft.SSID2Encryption != bef.SSID2Encryption
                            || aft.SSID2EncryptSys != bef.SSID2EncryptSys
                            || aft.SSID2WEPKeyLen != bef.SSID2WEPKeyLen
                            || aft.SSID2WEPKey != bef.SSID2WEPKey
                            || aft.SSID2WEPKeyIdx != bef.SSID2WEPKeyIdx
                            || aft.SSID2PSKKey != bef.SSID2PSKKey
                            || aft.SSID2PEAPUName != bef.SSID2PEAPUName
                            || aft.SSID2PEAPPWD != bef.SSID2PEAPPWD
                            || aft.SSID2PEAPDom != bef.SSID2PEAPDom
                            || aft.SSID2PEAPSvCer != bef.SSID2PEAPSvCer
                            || aft.SSID2EAPTLSUName != bef.SSID2EAPTLSUName
                            || aft.SSID2EAPTLSCer != bef.SSID2EAPTLSCer
                            || aft.SSID2EAPTLSDom != bef.SSID2EAPTLSDom
                            || aft.SSID2EAPTLSSvCer != bef.SSID2EAPTLSSvCer
                            || aft.SSID2EAPANName != bef.SSID2EAPANName
                            || aft.SSID2EAPTNLPac != bef.SSID2EAPTNLPac
                            || aft.SSID2EAPMCHPac != bef.SSID2EAPMCHPac
                            || aft.SSID2EAPProv != bef.SSID2EAPProv
                            || aft.SSID3Name != bef.SSID3Name
                            || aft.SSID3Encryption != bef.SSID3Encryption
                            || aft.SSID3EncryptSys != bef.SSID3EncryptSys
                            || aft.SSID3WEPKeyLen != bef.SSID3WEPKeyLen
                            || aft.SSID3WEPKey != bef.SSID3WEPKey
                            || aft.SSID3WEPKeyIdx != bef.SSID3WEPKeyIdx
                            || aft.SSID3PSKKey != bef.SSID3PSKKey
                            || aft.SSID3PEAPUName != bef.SSID3PEAPUName
                            || aft.SSID3PEAPPWD != bef.SSID3PEAPPWD
                            || aft.SSID3PEAPDom != bef.SSID3PEAPDom
                            || aft.SSID3PEAPSvCer != bef.SSID3PEAPSvCer
                            || aft.SSID3EAPTLSUName != bef.SSID3EAPTLSUName
                            || aft.SSID3EAPTLSCer != bef.SSID3EAPTLSCer
                            || aft.SSID3EAPTLSDom != bef.SSID3EAPTLSDom
                            || aft.SSID3EAPTLSSvCer != bef.SSID3EAPTLSSvCer
                            || aft.SSID3EAPANName != bef.SSID3EAPANName
                            || aft.SSID3EAPTNLPac != bef.SSID3EAPTNLPac
                            || aft.SSID3EAPMCHPac != bef.SSID3EAPMCHPac
                            || aft.SSID3EAPProv != bef.SSID3EAPProv
                            || aft.LANDHCP != bef.LANDHCP
                            || aft.LANIPAddress != bef.LANIPAddress
                            || aft.LANSubnetMask != bef.LANSubnetMask
                            || aft.LANGateway != bef.LANGateway
                            || aft.LANDNS1 != bef.LANDNS1
                            || aft.LANDNS2 != bef.LANDNS2
                            || aft.LANWINS1 != bef.LANWINS1
                            || aft.LANWINS2 != bef.LANWINS2
                            || aft.WANRASEntryName != bef.WANRASEntryName
                            || aft.WANRASProvider != bef.WANRASProvider
                            || aft.WANRASUserName != bef.WANRASUserName
                            || aft.WANRASPassword != bef.WANRASPassword
                            || aft.WANRASAuth != bef.WANRASAuth)
            {
                retryNetworkTaskFlg = true;
            }
            // The MDM retry reacts to the device name and to either group ID.
            if (bef.DeviceName != aft.DeviceName
                            || bef.PlaceGroupID != aft.PlaceGroupID
                            || bef.UseGroupID != aft.UseGroupID)
            {
                retryMdmTaskFlg = true;
            }
            // Always returns true; callers learn what to do only from the out flags.
            return true;
        }

        /// <summary>
        /// シリアライズ用のディープコピー
        /// </summary>
        private CTM201 CopyCtm201(CTM201 src)
        {
            // Each listed property is copied from src into a new object, so later assignments to
            // src's properties leave the copy unchanged. Any CTM201 property not named here keeps
            // its default from new CTM201(). Strings are shared by reference but cannot be changed
            // in place.
            return new CTM201()
          {
              DeviceID = src.DeviceID,

              DeviceName = src.DeviceName,

              SerialNo = src.SerialNo,

              Comment = src.Comment,

              PlaceGroupID = src.PlaceGroupID,

              UseGroupID = src.UseGroupID,

              WLANDHCP = src.WLANDHCP,

              WLANIPAddress = src.WLANIPAddress,

              WLANSubnetMask = src.WLANSubnetMask,

              WLANGateway = src.WLANGateway,

              WLANDNS1 = src.WLANDNS1,

              WLANDNS2 = src.WLANDNS2,

              WLANWINS1 = src.WLANWINS1,

              WLANWINS2 = src.WLANWINS2,

              WLANPower = src.WLANPower,

              OpPowerSave = src.OpPowerSave,

              OpBand = src.OpBand,

              OpRSSILevel = src.OpRSSILevel,

              OpChannel11a = src.OpChannel11a,

              OpChannel11bgn = src.OpChannel11bgn,

              OpScanWaitTime = src.OpScanWaitTime,

              OpRAvailableTime = src.OpRAvailableTime,

              OpRRSSISpan = src.OpRRSSISpan,

              SSID1Name = src.SSID1Name,

              SSID1Encryption = src.SSID1Encryption,

              SSID1EncryptSys = src.SSID1EncryptSys,

              SSID1WEPKeyLen = src.SSID1WEPKeyLen,

              SSID1WEPKey = src.SSID1WEPKey,

              SSID1WEPKeyIdx = src.SSID1WEPKeyIdx,

              SSID1PSKKey = src.SSID1PSKKey,

              SSID1PEAPUName = src.SSID1PEAPUName,

              SSID1PEAPPWD = src.SSID1PEAPPWD,

              SSID1PEAPDom = src.SSID1PEAPDom,

              SSID1PEAPSvCer = src.SSID1PEAPSvCer,

              SSID1EAPTLSUName = src.SSID1EAPTLSUName,

              SSID1EAPTLSCer = src.SSID1EAPTLSCer,

              SSID1EAPTLSDom = src.SSID1EAPTLSDom,

              SSID1EAPTLSSvCer = src.SSID1EAPTLSSvCer,

              SSID1EAPANName = src.SSID1EAPANName,

              SSID1EAPTNLPac = src.SSID1EAPTNLPac,

              SSID1EAPMCHPac = src.SSID1EAPMCHPac,

              SSID1EAPProv = src.SSID1EAPProv,

              SSID2Name = src.SSID2Name,

              SSID2Encryption = src.SSID2Encryption,

              SSID2EncryptSys = src.SSID2EncryptSys,

              SSID2WEPKeyLen = src.SSID2WEPKeyLen,

              SSID2WEPKey = src.SSID2WEPKey,

              SSID2WEPKeyIdx = src.SSID2WEPKeyIdx,

              SSID2PSKKey = src.SSID2PSKKey,

              SSID2PEAPUName = src.SSID2PEAPUName,

              SSID2PEAPPWD = src.SSID2PEAPPWD,

              SSID2PEAPDom = src.SSID2PEAPDom,

              SSID2PEAPSvCer = src.SSID2PEAPSvCer,

              SSID2EAPTLSUName = src.SSID2EAPTLSUName,

              SSID2EAPTLSCer = src.SSID2EAPTLSCer,

              SSID2EAPTLSDom = src.SSID2EAPTLSDom,

              SSID2EAPTLSSvCer = src.SSID2EAPTLSSvCer,

              SSID2EAPANName = src.SSID2EAPANName,

              SSID2EAPTNLPac = src.SSID2EAPTNLPac,

              SSID2EAPMCHPac = src.SSID2EAPMCHPac,

              SSID2EAPProv = src.SSID2EAPProv,

              SSID3Name = src.SSID3Name,

              SSID3Encryption = src.SSID3Encryption,

              SSID3EncryptSys = src.SSID3EncryptSys,

              SSID3WEPKeyLen = src.SSID3WEPKeyLen,

              SSID3WEPKey = src.SSID3WEPKey,

              SSID3WEPKeyIdx = src.SSID3WEPKeyIdx,

              SSID3PSKKey = src.SSID3PSKKey,

              SSID3PEAPUName = src.SSID3PEAPUName,

              SSID3PEAPPWD = src.SSID3PEAPPWD,

              SSID3PEAPDom = src.SSID3PEAPDom,

              SSID3PEAPSvCer = src.SSID3PEAPSvCer,

              SSID3EAPTLSUName = src.SSID3EAPTLSUName,

              SSID3EAPTLSCer = src.SSID3EAPTLSCer,

              SSID3EAPTLSDom = src.SSID3EAPTLSDom,

              SSID3EAPTLSSvCer = src.SSID3EAPTLSSvCer,

              SSID3EAPANName = src.SSID3EAPANName,

              SSID3EAPTNLPac = src.SSID3EAPTNLPac,

              SSID3EAPMCHPac = src.SSID3EAPMCHPac,

              SSID3EAPProv = src.SSID3EAPProv,

              LANDHCP = src.LANDHCP,

              LANIPAddress = src.LANIPAddress,

              LANSubnetMask = src.LANSubnetMask,

              LANGateway = src.LANGateway,

              LANDNS1 = src.LANDNS1,

              LANDNS2 = src.LANDNS2,

              LANWINS1 = src.LANWINS1,

              LANWINS2 = src.LANWINS2,

              WANRASEntryName = src.WANRASEntryName,

              WANRASProvider = src.WANRASProvider,

              WANRASUserName = src.WANRASUserName,

              WANRASPassword = src.WANRASPassword,

              WANRASAuth = src.WANRASAuth,

              AssetMgtNo = src.AssetMgtNo,

              IntroForm = src.IntroForm,

              Deadline = src.Deadline,

              Purchase = src.Purchase,

              Destination = src.Destination,

              MgtDept1 = src.MgtDept1,

              MgtDept2 = src.MgtDept2,

              MgtUserName = src.MgtUserName,

              IntroDate = src.IntroDate,

              UpdateDate = src.UpdateDate,

              ManagedFlag = src.ManagedFlag,

          };

        }

        /// <summary>
        /// 端末IDからコンバインタスクタスク情報取得
        /// </summary>
        private List<int> GetTargetTaskIdFromDeviceId(DatabaseContext dbc, List<int> deviceIdList, bool deleteTarget, params byte[] taskTypeList)
        {
            IEnumerable<CTM501> ctm501;
            {
                // find use target task id
                ctm501 = null;
                List<int> taskIdList = new List<int>();

                // All CTM511 rows are read (null filter) and matched in memory. A task linked to
                // several of the listed devices appears once per link at this point.
                taskIdList = CTMDBService.GetCTM511(dbc, null).Where(o => deviceIdList.Contains(o.DeviceID)).Select(o => o.TaskID).ToList();

                // deleteTarget decides whether tasks flagged deleted in CTM501 count. The delete
                // path includes them; the retry and reassignment paths do not.
                if (deleteTarget)
                {
                    ctm501 = CTMDBService.GetCTM501(dbc, null).Where(o => taskIdList.Contains(o.TaskID));
                }
                else
                {
                    ctm501 = CTMDBService.GetCTM501(dbc, o => o.DeletedFlag == false).Where(o => taskIdList.Contains(o.TaskID));
                }

                // With params, a call that names no kinds passes an empty array, not null.
                // Contains then matches nothing, so the result is empty; only an explicit null
                // skips the kind filter.
                if (taskTypeList != null)
                {
                    ctm501 = ctm501.Where(o => taskTypeList.Contains(o.Task));
                }

                // Distinct collapses the duplicates from the CTM511 step; for example, devices 10
                // and 11 both in task 12 give {12, 12}, returned as {12}. The Where queries above
                // are deferred and run here, and they still see the CTM511 list because the
                // right-hand side is evaluated before the assignment.
                taskIdList = ctm501.Select(o => o.TaskID).Distinct().ToList();

                return taskIdList;
            }
        }
        #endregion


    }
}

/*
 * Saves terminal device settings to the CTM201 table for this configuration dialog. DataAllUpdate
 * takes each supplied row, loads the stored record with the same device ID, and keeps a copy of
 * it. It then overwrites the record from the row through SetDbModeAddAll and saves it. It compares
 * the copy with the updated record to set four task flags for DataUpdatePlusTaskTran, and logs the
 * edit. DataAllDelete builds records holding only ID and name, logs each one, deletes them in one
 * call and runs the delete follow-up. SetDbModeAddOne fills a record from the dialog's controls
 * rather than from a row. UniqueCheck scans all stored records for repeated device names. Every
 * database call uses the DatabaseContext the caller passes in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dordario.CTM.Server.Context;
using System.Data;

namespace Dordario.CTM.ServerConsole
{
	public partial class SubDlg_Config2_Supervision_Terminal : _SubDlg_Config2
	{
		#region データ更新（オーバーライド）

		/// <summary>
		/// Rows are handled one at a time in input order. A row whose device ID has no stored
		/// record is skipped without a log entry. An exception on any row ends the loop and leaves
		/// later rows unprocessed.
		/// </summary>
		protected override void DataAllUpdate(IEnumerable<DataRow> dt, DatabaseContext dbc)
		{
			int devId = 0;
			CTM201 newEntity = null;
			CTM201 ExistingEntity = null;
			IEnumerable<CTM201> collection;
			bool execTask1 = true;
			bool execTask2 = true;
			bool execTask3 = true;
			bool execTask4 = true;

			try
			{
				foreach (DataRow row in dt)
				{
					// The unboxing cast needs the column to hold a boxed int. DBNull or any other
					// type throws InvalidCastException.
					devId = (int)row[CntNameDevId];

					//CTM201処理
					collection = CTMDBService.GetCTM201(dbc, o => o.DeviceID == devId);
					// An empty result means the device was removed after the rows were loaded. The
					// row is skipped, and neither the save, the task step nor the log runs for it.
					if (collection.Count() == 0)
					{
						//すでに削除されているので飛ばす。そういった状況でデータ登録されるのがありえない
						continue;
					}

					ExistingEntity = collection.First();

					newEntity = CopyCtm201(ExistingEntity);
					SetDbModeAddAll(ExistingEntity, row);
					CTMDBService.SetCTM201(dbc, UpdateMode.Update, ExistingEntity, true);

					// The four flags come from comparing old with new and are passed as they are
					// to DataUpdatePlusTaskTran. The record is already saved by this point.
					GetExecTaskTarget(newEntity, ExistingEntity, out execTask1, out execTask2, out execTask3, out execTask4);
					DataUpdatePlusTaskTran(ExistingEntity, dbc, execTask1, execTask2, execTask3, execTask4);

					//ログを書く
					scConfig.WriteLog(dbc, LogAction.EditManagement, null, LogTarget.Device, ExistingEntity.DeviceID, ExistingEntity.DeviceName, LogLevel.Normal, null);
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Only DeviceID and DeviceName are set on each record built here, and the delete works
		/// from those. With no rows, an empty list is still passed to both SetCTM201 and
		/// DataDeletePlusTaskTran.
		/// </summary>
		protected override void DataAllDelete(IEnumerable<DataRow> dt, DatabaseContext dbc)
		{
			var entity = new List < CTM201 >() ;

			try
			{
				CTM201 tempEntity;
				foreach (DataRow row in dt)
				{
					tempEntity = new CTM201();
					tempEntity.DeviceID = (int)row[CntNameDevId];
					// This direct string cast throws InvalidCastException on DBNull.
					// SetDbModeAddAll instead passes its string columns through
					// ConvertDataByDbNull.
					tempEntity.DeviceName = (string)row[CntNameDevName];
					scConfig.WriteLog(dbc, LogAction.DeleteManagement, null, LogTarget.Device, tempEntity.DeviceID, tempEntity.DeviceName, LogLevel.Normal, null);

					entity.Add(tempEntity);
				}

				// All rows are deleted in one call after the loop, so a bad row found by the loop
				// stops the whole delete before it starts.
				CTMDBService.SetCTM201(dbc, UpdateMode.Delete, entity, true);
				DataDeletePlusTaskTran(entity, dbc);
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		#endregion

		#region 上データベース更新

		/// <summary>
		/// Copies the dialog's current control values onto the given record without saving it.
		/// Combo values are unboxed as int and then narrowed to byte. For example, a SelectedValue
		/// of boxed 2 gives byte 2, and in the default unchecked context 256 would give 0. A null
		/// SelectedValue throws NullReferenceException on the unbox.
		/// </summary>
		private void SetDbModeAddOne(CTM201 ctm201)
		{
			//基本設定
			ctm201.DeviceName = deviceName.Text;
			ctm201.SerialNo = serialNumber.Text;
			ctm201.Comment = deviceComment.Text;
			ctm201.UseGroupID = (int)groupUsage.SelectedValue;
			ctm201.PlaceGroupID = (int)groupRegion.SelectedValue;

			//WLAN
			ctm201.WLANDHCP = (byte)(int)ipMode.SelectedValue;
			ctm201.WLANIPAddress = ipAdress.Text;
			ctm201.WLANSubnetMask = mask.Text;
			ctm201.WLANGateway = gateWay.Text;
			ctm201.WLANDNS1 = dns1.Text;
			ctm201.WLANDNS2 = dns2.Text;
			ctm201.WLANWINS1 = wins1.Text;
			ctm201.WLANWINS2 = wins2.Text;
			ctm201.WLANPower = (byte)(int)wlanPower.SelectedValue;
			ctm201.OpPowerSave = (byte)(int)opPowerSave.SelectedValue;
			// Unlike the other combos, the band is stored as the string form of SelectedValue, so
			// a null selection throws here.
			ctm201.OpBand = opBand.SelectedValue.ToString();
			// The RSSI level, channel, wait time and span fields reach the record only through
			// these converters. SetDbModeAddAll runs the same converters on row text, so both
			// paths store the same value for the same input.
			ctm201.OpRSSILevel = ConvertOpRssiLevelToDb(opRSSILevel.Text);
			ctm201.OpChannel11bgn = ConvertOpChannel11bgnToDB(opChannel11bgn.Text);
			ctm201.OpChannel11a = ConvertOpChannel11aToDB(opChannel11a.Text);
			ctm201.OpScanWaitTime = ConvertTextToShortWithZero(opScanWaitTime.Text);
			ctm201.OpRAvailableTime = ConvertTextToByteWithZero(opRAvailableTime.Text);
			ctm201.OpRRSSISpan = ConvertTextToByteWithZero(opRRSSISpan.Text);

			//ワイヤレスネットワーク1
			ctm201.SSID1Name = ws1name.Text;
			ctm201.SSID1Encryption = (byte)(int)ws1secType.SelectedValue;
			ctm201.SSID1EncryptSys = (byte)(int)ws1secMethod.SelectedValue;
			ctm201.SSID1WEPKeyLen = (byte)(int)ws1secKeylength.SelectedValue;
			ctm201.SSID1WEPKey = ws1Wepkey.Text;
			ctm201.SSID1WEPKeyIdx = (byte)(int)ws1WepkeyIndex.SelectedValue;
			ctm201.SSID1PSKKey = ws1Pskkey.Text;
			ctm201.SSID1PEAPUName = ws1PeapUser.Text;
			ctm201.SSID1PEAPPWD = ws1PeapPass.Text;
			ctm201.SSID1PEAPDom = ws1PeapDomain.Text;
			ctm201.SSID1PEAPSvCer = (byte)(int)ws1serverCert.SelectedValue;
			ctm201.SSID1EAPTLSUName = ws1EapTlsUser.Text;
			ctm201.SSID1EAPTLSCer = ws1EapTlsCert.Text;
			ctm201.SSID1EAPTLSDom = ws1EapTlsDomain.Text;
			ctm201.SSID1EAPTLSSvCer = (byte)(int)ws1EapTlsServerCert.SelectedValue;
			ctm201.SSID1EAPANName = ws1EaPanName.Text;
			ctm201.SSID1EAPTNLPac = ws1EaPTNLPac.Text;
			ctm201.SSID1EAPMCHPac = ws1EaPMCHPac.Text;
			ctm201.SSID1EAPProv = (byte)(int)ws1EaPProv.SelectedValue;

			//ワイヤレスネットワーク2
			ctm201.SSID2Name = ws2name.Text;
			ctm201.SSID2Encryption = (byte)(int)ws2secType.SelectedValue;
			ctm201.SSID2EncryptSys = (byte)(int)ws2secMethod.SelectedValue;
			ctm201.SSID2WEPKeyLen = (byte)(int)ws2secKeylength.SelectedValue;
			ctm201.SSID2WEPKey = ws2Wepkey.Text;
			ctm201.SSID2WEPKeyIdx = (byte)(int)ws2WepkeyIndex.SelectedValue;
			ctm201.SSID2PSKKey = ws2Pskkey.Text;
			ctm201.SSID2PEAPUName = ws2PeapUser.Text;
			ctm201.SSID2PEAPPWD = ws2PeapPass.Text;
			ctm201.SSID2PEAPDom = ws2PeapDomain.Text;
			ctm201.SSID2PEAPSvCer = (byte)(int)ws2serverCert.SelectedValue;
			ctm201.SSID2EAPTLSUName = ws2EapTlsUser.Text;
			ctm201.SSID2EAPTLSCer = ws2EapTlsCert.Text;
			ctm201.SSID2EAPTLSDom = ws2EapTlsDomain.Text;
			ctm201.SSID2EAPTLSSvCer = (byte)(int)ws2EapTlsServerCert.SelectedValue;
			ctm201.SSID2EAPANName = ws2EaPanName.Text;
			ctm201.SSID2EAPTNLPac = ws2EaPTNLPac.Text;
			ctm201.SSID2EAPMCHPac = ws2EaPMCHPac.Text;
			ctm201.SSID2EAPProv = (byte)(int)ws2EaPProv.SelectedValue;

			//ワイヤレスネットワーク3
			ctm201.SSID3Name = ws3name.Text;
			ctm201.SSID3Encryption = (byte)(int)ws3secType.SelectedValue;
			ctm201.SSID3EncryptSys = (byte)(int)ws3secMethod.SelectedValue;
			ctm201.SSID3WEPKeyLen = (byte)(int)ws3secKeylength.SelectedValue;
			ctm201.SSID3WEPKey = ws3Wepkey.Text;
			ctm201.SSID3WEPKeyIdx = (byte)(int)ws3WepkeyIndex.SelectedValue;
			ctm201.SSID3PSKKey = ws3Pskkey.Text;
			ctm201.SSID3PEAPUName = ws3PeapUser.Text;
			ctm201.SSID3PEAPPWD = ws3PeapPass.Text;
			ctm201.SSID3PEAPDom = ws3PeapDomain.Text;
			ctm201.SSID3PEAPSvCer = (byte)(int)ws3serverCert.SelectedValue;
			ctm201.SSID3EAPTLSUName = ws3EapTlsUser.Text;
			ctm201.SSID3EAPTLSCer = ws3EapTlsCert.Text;
			ctm201.SSID3EAPTLSDom = ws3EapTlsDomain.Text;
			ctm201.SSID3EAPTLSSvCer = (byte)(int)ws3EapTlsServerCert.SelectedValue;
			ctm201.SSID3EAPANName = ws3EaPanName.Text;
			ctm201.SSID3EAPTNLPac = ws3EaPTNLPac.Text;
			ctm201.SSID3EAPMCHPac = ws3EaPMCHPac.Text;
			ctm201.SSID3EAPProv = (byte)(int)ws3EaPProv.SelectedValue;

			//LAN
			ctm201.LANDHCP = (byte)(int)lanIpmode.SelectedValue;
			ctm201.LANIPAddress = lanIpadress.Text;
			ctm201.LANSubnetMask = lanMask.Text;
			ctm201.LANGateway = lanGateWay.Text;
			ctm201.LANDNS1 = lanDsn1.Text;
			ctm201.LANDNS2 = lanDsn2.Text;
			ctm201.LANWINS1 = lanWins1.Text;
			ctm201.LANWINS2 = lanWins2.Text;

			//WAN
			ctm201.WANRASEntryName = wanRasEntryName.Text;
			ctm201.WANRASProvider = wanRasProvider.Text;
			ctm201.WANRASUserName = wanRasUserName.Text;
			ctm201.WANRASPassword = wanRasPassword.Text;
			ctm201.WANRASAuth = (byte)(int)wanRasAuth.SelectedValue;

			//資産情報
			ctm201.AssetMgtNo = assetNumber.Text;
			ctm201.IntroForm = introductType.Text;
			ctm201.Deadline = limitDate.Text;
			ctm201.Purchase = purchaseLocation.Text;
			ctm201.Destination = intoroductLocation.Text;

			//管理情報
			ctm201.MgtDept1 = supSelection1.Text;
			ctm201.MgtDept2 = supSelection2.Text;
			ctm201.MgtUserName = supUser.Text;
			//入手日
			ctm201.IntroDate = GetDateFormat(introDate.Text);
			//最終更新日
			ctm201.UpdateDate = GetDateFormat(renewDate.Text);
			// SelectedValue must be a boxed bool here. A boxed int or null throws.
			ctm201.ManagedFlag = (bool)supFlg.SelectedValue;
		}

		/// <summary>
		/// Fills a record from one DataRow using fixed column names. SerialNo is not assigned here,
		/// unlike in SetDbModeAddOne, so the stored serial number of the record is kept.
		/// </summary>
		private void SetDbModeAddAll(CTM201 ctm201, DataRow d)
		{
			// String columns go through ConvertDataByDbNull, so DBNull in them is handled before
			// assignment.
			ctm201.DeviceName = ConvertDataByDbNull(d[CntNameDevName]);
			ctm201.Comment = ConvertDataByDbNull(d["Comment"]);
			// The group IDs are unboxed directly. These columns must hold non-null ints or the
			// cast throws InvalidCastException.
			ctm201.PlaceGroupID = (int)d["PlaceGroupID"];
			ctm201.UseGroupID = (int)d["UseGroupID"];

			//WLAN
			ctm201.WLANDHCP = (byte)d["WLANDHCP"];
			ctm201.WLANIPAddress = ConvertDataByDbNull(d["WLANIPAddress"]);
			ctm201.WLANSubnetMask = ConvertDataByDbNull(d["WLANSubnetMask"]);
			ctm201.WLANGateway = ConvertDataByDbNull(d["WLANGateway"]);
			ctm201.WLANDNS1 = ConvertDataByDbNull(d["WLANDNS1"]);
			ctm201.WLANDNS2 = ConvertDataByDbNull(d["WLANDNS2"]);
			ctm201.WLANWINS1 = ConvertDataByDbNull(d["WLANWINS1"]);
			ctm201.WLANWINS2 = ConvertDataByDbNull(d["WLANWINS2"]);
			ctm201.WLANPower = (byte)d["WLANPower"];
			ctm201.OpPowerSave = (byte)d["OpPowerSave"];
			ctm201.OpBand = ConvertDataByDbNull(d["OpBand"]);
			// The converter receives the converted row text, not the raw cell object.
			ctm201.OpRSSILevel = ConvertOpRssiLevelToDb(ConvertDataByDbNull(d["OpRSSILevel"]));
			ctm201.OpChannel11bgn = ConvertOpChannel11bgnToDB(ConvertDataByDbNull(d["OpChannel11bgn"]));
			ctm201.OpChannel11a = ConvertOpChannel11aToDB(ConvertDataByDbNull(d["OpChannel11a"]));
			ctm201.OpScanWaitTime = ConvertTextToShortWithZero(ConvertDataByDbNull(d["OpScanWaitTime"]));
			ctm201.OpRAvailableTime = ConvertTextToByteWithZero(ConvertDataByDbNull(d["OpRAvailableTime"]));
			ctm201.OpRRSSISpan = ConvertTextToByteWithZero(ConvertDataByDbNull(d["OpRRSSISpan"]));

			//ワイヤレスネットワーク1
			ctm201.SSID1Name = ConvertDataByDbNull(d["SSID1Name"]);
			ctm201.SSID1Encryption = (byte)d["SSID1Encryption"];
			ctm201.SSID1EncryptSys = (byte)d["SSID1EncryptSys"];
			ctm201.SSID1WEPKeyLen = (byte)d["SSID1WEPKeyLen"];
			ctm201.SSID1WEPKey = ConvertDataByDbNull(d["SSID1WEPKey"]);
			ctm201.SSID1WEPKeyIdx = (byte)d["SSID1WEPKeyIdx"];
			ctm201.SSID1PSKKey = ConvertDataByDbNull(d["SSID1PSKKey"]);
			ctm201.SSID1PEAPUName = ConvertDataByDbNull(d["SSID1PEAPUName"]);
			ctm201.SSID1PEAPPWD = ConvertDataByDbNull(d["SSID1PEAPPWD"]);
			ctm201.SSID1PEAPDom = ConvertDataByDbNull(d["SSID1PEAPDom"]);
			ctm201.SSID1PEAPSvCer = (byte)d["SSID1PEAPSvCer"];
			ctm201.SSID1EAPTLSUName = ConvertDataByDbNull(d["SSID1EAPTLSUName"]);
			ctm201.SSID1EAPTLSCer = ConvertDataByDbNull(d["SSID1EAPTLSCer"]);
			ctm201.SSID1EAPTLSDom = ConvertDataByDbNull(d["SSID1EAPTLSDom"]);
			ctm201.SSID1EAPTLSSvCer = (byte)d["SSID1EAPTLSSvCer"];
			ctm201.SSID1EAPANName = ConvertDataByDbNull(d["SSID1EAPANName"]);
			ctm201.SSID1EAPTNLPac = ConvertDataByDbNull(d["SSID1EAPTNLPac"]);
			ctm201.SSID1EAPMCHPac = ConvertDataByDbNull(d["SSID1EAPMCHPac"]);
			ctm201.SSID1EAPProv = (byte)d["SSID1EAPProv"];

			//ワイヤレスネットワーク2
			ctm201.SSID2Name = ConvertDataByDbNull(d["SSID2Name"]);
			ctm201.SSID2Encryption = (byte)d["SSID2Encryption"];
			ctm201.SSID2EncryptSys = (byte)d["SSID2EncryptSys"];
			ctm201.SSID2WEPKeyLen = (byte)d["SSID2WEPKeyLen"];
			ctm201.SSID2WEPKey = ConvertDataByDbNull(d["SSID2WEPKey"]);
			ctm201.SSID2WEPKeyIdx = (byte)d["SSID2WEPKeyIdx"];
			ctm201.SSID2PSKKey = ConvertDataByDbNull(d["SSID2PSKKey"]);
			ctm201.SSID2PEAPUName = ConvertDataByDbNull(d["SSID2PEAPUName"]);
			ctm201.SSID2PEAPPWD = ConvertDataByDbNull(d["SSID2PEAPPWD"]);
			ctm201.SSID2PEAPDom = ConvertDataByDbNull(d["SSID2PEAPDom"]);
			ctm201.SSID2PEAPSvCer = (byte)d["SSID2PEAPSvCer"];
			ctm201.SSID2EAPTLSUName = ConvertDataByDbNull(d["SSID2EAPTLSUName"]);
			ctm201.SSID2EAPTLSCer = ConvertDataByDbNull(d["SSID2EAPTLSCer"]);
			ctm201.SSID2EAPTLSDom = ConvertDataByDbNull(d["SSID2EAPTLSDom"]);
			ctm201.SSID2EAPTLSSvCer = (byte)d["SSID2EAPTLSSvCer"];
			ctm201.SSID2EAPANName = ConvertDataByDbNull(d["SSID2EAPANName"]);
			ctm201.SSID2EAPTNLPac = ConvertDataByDbNull(d["SSID2EAPTNLPac"]);
			ctm201.SSID2EAPMCHPac = ConvertDataByDbNull(d["SSID2EAPMCHPac"]);
			ctm201.SSID2EAPProv = (byte)d["SSID2EAPProv"];

			//ワイヤレスネットワーク3
			ctm201.SSID3Name = ConvertDataByDbNull(d["SSID3Name"]);
			ctm201.SSID3Encryption = (byte)d["SSID3Encryption"];
			ctm201.SSID3EncryptSys = (byte)d["SSID3EncryptSys"];
			ctm201.SSID3WEPKeyLen = (byte)d["SSID3WEPKeyLen"];
			ctm201.SSID3WEPKey = ConvertDataByDbNull(d["SSID3WEPKey"]);
			ctm201.SSID3WEPKeyIdx = (byte)d["SSID3WEPKeyIdx"];
			ctm201.SSID3PSKKey = ConvertDataByDbNull(d["SSID3PSKKey"]);
			ctm201.SSID3PEAPUName = ConvertDataByDbNull(d["SSID3PEAPUName"]);
			ctm201.SSID3PEAPPWD = ConvertDataByDbNull(d["SSID3PEAPPWD"]);
			ctm201.SSID3PEAPDom = ConvertDataByDbNull(d["SSID3PEAPDom"]);
			ctm201.SSID3PEAPSvCer = (byte)d["SSID3PEAPSvCer"];
			ctm201.SSID3EAPTLSUName = ConvertDataByDbNull(d["SSID3EAPTLSUName"]);
			ctm201.SSID3EAPTLSCer = ConvertDataByDbNull(d["SSID3EAPTLSCer"]);
			ctm201.SSID3EAPTLSDom = ConvertDataByDbNull(d["SSID3EAPTLSDom"]);
			ctm201.SSID3EAPTLSSvCer = (byte)d["SSID3EAPTLSSvCer"];
			ctm201.SSID3EAPANName = ConvertDataByDbNull(d["SSID3EAPANName"]);
			ctm201.SSID3EAPTNLPac = ConvertDataByDbNull(d["SSID3EAPTNLPac"]);
			ctm201.SSID3EAPMCHPac = ConvertDataByDbNull(d["SSID3EAPMCHPac"]);
			ctm201.SSID3EAPProv = (byte)d["SSID3EAPProv"];

			//LAN
			ctm201.LANDHCP = (byte)d["LANDHCP"];
			ctm201.LANIPAddress = ConvertDataByDbNull(d["LANIPAddress"]);
			ctm201.LANSubnetMask = ConvertDataByDbNull(d["LANSubnetMask"]);
			ctm201.LANGateway = ConvertDataByDbNull(d["LANGateway"]);
			ctm201.LANDNS1 = ConvertDataByDbNull(d["LANDNS1"]);
			ctm201.LANDNS2 = ConvertDataByDbNull(d["LANDNS2"]);
			ctm201.LANWINS1 = ConvertDataByDbNull(d["LANWINS1"]);
			ctm201.LANWINS2 = ConvertDataByDbNull(d["LANWINS2"]);

			//WAN
			ctm201.WANRASEntryName = ConvertDataByDbNull(d["WANRASEntryName"]);
			ctm201.WANRASProvider = ConvertDataByDbNull(d["WANRASProvider"]);
			ctm201.WANRASUserName = ConvertDataByDbNull(d["WANRASUserName"]);
			ctm201.WANRASPassword = ConvertDataByDbNull(d["WANRASPassword"]);
			ctm201.WANRASAuth = (byte)d["WANRASAuth"];

			//資産情報
			ctm201.AssetMgtNo = ConvertDataByDbNull(d["AssetMgtNo"]);
			ctm201.IntroForm = ConvertDataByDbNull(d["IntroForm"]);
			ctm201.Deadline = ConvertDataByDbNull(d["Deadline"]);
			ctm201.Purchase = ConvertDataByDbNull(d["Purchase"]);
			ctm201.Destination = ConvertDataByDbNull(d["Destination"]);

			//管理情報
			ctm201.MgtDept1 = ConvertDataByDbNull(d["MgtDept1"]);
			ctm201.MgtDept2 = ConvertDataByDbNull(d["MgtDept2"]);
			ctm201.MgtUserName = ConvertDataByDbNull(d["MgtUserName"]);
			//入手日
			ctm201.IntroDate = GetDateFormat(ConvertDataByDbNull(d["IntroDate"]));
			//最終更新日
			ctm201.UpdateDate = GetDateFormat(ConvertDataByDbNull(d["UpdateDate"]));
			// ManagedFlag must hold a boxed bool. DBNull throws here.
			ctm201.ManagedFlag = (bool)d["ManagedFlag"];
		}
		#endregion

		#region 登録前確認

		/// <summary>
		/// Loads every stored CTM201 record and groups them by DeviceName using default string
		/// equality, which is case-sensitive, so "A" and "a" count as different names. For example,
		/// the names A, B, A, C, C give groups A(2), B(1) and C(2). Only A and C are reported, and
		/// the method returns false. With no duplicates, no box is shown and it returns true.
		/// </summary>
		protected override bool UniqueCheck(DatabaseContext dbc)
		{
			bool isUnique = true;

			string dupNames = "";
			IEnumerable<string> dupKeys = null;
			//同じ名前のデータ抽出（グループ化）
			var collection = CTMDBService.GetCTM201(dbc, null)
				.GroupBy(a => a.DeviceName);

			//GroupByで同じ名前でグループ分けされている中で
			//同じ名前が２つ以上あるグループを特定
			if (collection
				.Where(b => b.Count() > 1)
				.Select(b => b)
				.Count() > 0)
			{
				//グループの名前のみ表示
				dupKeys = collection
					.Where(b => b.Count() > 1)
					.Select(b => b.Key);

				// The names are read from the same grouping that passed the test above, so
				// dupNames lists each repeated name once.
				foreach (string dupKey in dupKeys)
				{
					// Each name starts on its own line with a leading space. For the example
					// above, the text added after message 30 is "\n A\n C".
					dupNames += "\n " + dupKey;
				}

				//重複番号検出時のメッセージボックス
				MessageBoxSc.Error(GetErrMessages(30) + dupNames);
				// Reaching this line means at least one name appears on two or more records. The
				// error box has already been shown, so the caller only needs the false result.
				isUnique = false;
			}
			return isUnique;
		}
		#endregion
	}
}

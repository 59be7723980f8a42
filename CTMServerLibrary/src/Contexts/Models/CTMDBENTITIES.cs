// Create methods of the CTMDBENTITIES context (the store functions that add a row and hand back the id
// the database gave it). Each one inserts the row at once on this context's connection (inside the
// caller's transaction, if one is open) and returns the new id, which is also set on the entity.
// The ids come from the column defaults of sql/01_tables.sql (sequences in the ranges CTMDBService checks).
namespace Dordario.CTM.Server.Context
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Linq;
    using System.Reflection;

    public partial class CTMDBENTITIES
    {
        /// <summary>
        /// ユーザー情報を追加し、採番されたユーザーIDを返します。
        /// </summary>
        public int CreateUser(CTM102 entity)
        {
            entity.UserID = InsertReturningKey(entity, "UserID");
            return entity.UserID;
        }

        /// <summary>
        /// ユーザー情報を複数追加し、採番されたユーザーIDを返します。
        /// </summary>
        public List<int> CreateUser(List<CTM102> entities)
        {
            return entities.Select(CreateUser).ToList();
        }

        /// <summary>
        /// 利用組織情報を追加し、採番された利用組織IDを返します。
        /// </summary>
        public int CreateUseGroup(CTM103 entity)
        {
            entity.UseGroupID = InsertReturningKey(entity, "UseGroupID");
            return entity.UseGroupID;
        }

        /// <summary>
        /// 利用組織情報を複数追加し、採番された利用組織IDを返します。
        /// </summary>
        public List<int> CreateUseGroup(List<CTM103> entities)
        {
            return entities.Select(CreateUseGroup).ToList();
        }

        /// <summary>
        /// 設置場所情報を追加し、採番された設置場所IDを返します。
        /// </summary>
        public int CreatePlaceGroup(CTM104 entity)
        {
            entity.PlaceGroupID = InsertReturningKey(entity, "PlaceGroupID");
            return entity.PlaceGroupID;
        }

        /// <summary>
        /// 設置場所情報を複数追加し、採番された設置場所IDを返します。
        /// </summary>
        public List<int> CreatePlaceGroup(List<CTM104> entities)
        {
            return entities.Select(CreatePlaceGroup).ToList();
        }

        /// <summary>
        /// 端末情報を追加し、採番された端末IDを返します。
        /// </summary>
        public int CreateDevice(CTM201 entity)
        {
            entity.DeviceID = InsertReturningKey(entity, "DeviceID");
            return entity.DeviceID;
        }

        /// <summary>
        /// 端末情報を複数追加し、採番された端末IDを返します。
        /// </summary>
        public List<int> CreateDevice(List<CTM201> entities)
        {
            return entities.Select(CreateDevice).ToList();
        }

        /// <summary>
        /// アクセスポイント情報を追加し、採番されたデバイスIDを返します。
        /// </summary>
        public int CreateAccessPoint(CTM202 entity)
        {
            entity.DeviceID = InsertReturningKey(entity, "DeviceID");
            return entity.DeviceID;
        }

        /// <summary>
        /// アクセスポイント情報を複数追加し、採番されたデバイスIDを返します。
        /// </summary>
        public List<int> CreateAccessPoint(List<CTM202> entities)
        {
            return entities.Select(CreateAccessPoint).ToList();
        }

        /// <summary>
        /// 特殊機器情報を追加し、採番されたデバイスIDを返します。
        /// </summary>
        public int CreateEquipment(CTM203 entity)
        {
            entity.DeviceID = InsertReturningKey(entity, "DeviceID");
            return entity.DeviceID;
        }

        /// <summary>
        /// 特殊機器情報を複数追加し、採番されたデバイスIDを返します。
        /// </summary>
        public List<int> CreateEquipment(List<CTM203> entities)
        {
            return entities.Select(CreateEquipment).ToList();
        }

        /// <summary>
        /// 実行記録を追加し、採番されたシーケンス番号を返します。
        /// </summary>
        public int CreateLog(CTM401 entity)
        {
            entity.SequenceNo = InsertReturningKey(entity, "SequenceNo");
            return entity.SequenceNo;
        }

        /// <summary>
        /// 実行記録を複数追加し、採番されたシーケンス番号を返します。
        /// </summary>
        public List<int> CreateLog(List<CTM401> entities)
        {
            return entities.Select(CreateLog).ToList();
        }

        /// <summary>
        /// タスク情報を追加し、採番されたタスクIDを返します。
        /// </summary>
        public int CreateTask(CTM501 entity)
        {
            entity.TaskID = InsertReturningKey(entity, "TaskID");
            return entity.TaskID;
        }

        /// <summary>
        /// タスク情報を複数追加し、採番されたタスクIDを返します。
        /// </summary>
        public List<int> CreateTask(List<CTM501> entities)
        {
            return entities.Select(CreateTask).ToList();
        }

        /// <summary>
        /// 設定ルール情報を追加し、採番されたルールIDを返します。
        /// </summary>
        public int CreateRule(CTM601 entity)
        {
            entity.RuleID = InsertReturningKey(entity, "RuleID");
            return entity.RuleID;
        }

        /// <summary>
        /// 設定ルール情報を複数追加し、採番されたルールIDを返します。
        /// </summary>
        public List<int> CreateRule(List<CTM601> entities)
        {
            return entities.Select(CreateRule).ToList();
        }

        /// <summary>
        /// エンティティの行を INSERT ... RETURNING で追加し、データベースが採番したキーを返します。
        /// </summary>
        /// <param name="entity">追加するエンティティ</param>
        /// <param name="keyProperty">データベースが採番するキーのプロパティ名</param>
        /// <returns>採番されたキー</returns>
        private int InsertReturningKey(EntityObject entity, string keyProperty)
        {
            // Every mapped property but the generated key is sent as a parameter; the store names
            // are the lower-case property and class names (CTMDBMODEL.ssdl/.msl), and the key
            // column's default supplies the new id.
            List<string> columns = new List<string>();
            List<string> values = new List<string>();
            List<object> parameters = new List<object>();
            foreach (PropertyInfo property in entity.GetType().GetProperties())
            {
                if (property.Name == keyProperty || !Attribute.IsDefined(property, typeof(EdmScalarPropertyAttribute)))
                {
                    continue;
                }
                columns.Add(property.Name.ToLowerInvariant());
                values.Add("@p" + parameters.Count);
                parameters.Add(property.GetValue(entity, null));
            }
            string sql = "INSERT INTO " + entity.GetType().Name.ToLowerInvariant()
                       + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")"
                       + " RETURNING " + keyProperty.ToLowerInvariant();
            // Plain values become the parameters p0, p1, ... (null as DBNull); the command runs on
            // this context's connection and joins its current transaction.
            return this.ExecuteStoreQuery<int>(sql, parameters.ToArray()).Single();
        }
    }
}

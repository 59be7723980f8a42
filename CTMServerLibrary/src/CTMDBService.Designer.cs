#pragma warning disable 1591

namespace Dordario.CTM.Server.Context
{
	using System;
	using System.Collections.Generic;
	using System.Data.Entity;	
	using System.Data.Entity.Core;
	using System.Linq;
	using System.Data;
	using System.Data.SqlClient;
	using System.Linq.Expressions;
	using System.Reflection;
	using Dordario.CTM.Server.Context;
	using Dordario.CTM.Server.Utility;

	public static partial class CTMDBService 
	{
		private static void SetCommonField<T>(DatabaseContext context, T entity) {
			if (context.CommonFieldSetType) {
				PropertyInfo pi = entity.GetType().GetProperty("LastModifyUser");
				pi.SetValue(entity, context.LogonUser, null);
			}
			
			PropertyInfo pid = entity.GetType().GetProperty("LastModifyDate");
			pid.SetValue(entity, DateTime.Now, null);
		}

		private static void SetEntityInitialize<T>(T entity)
			where T : System.Data.Entity.Core.Objects.DataClasses.EntityObject {
			if (entity == null) {
				throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
			}
			
			//直接設定的field
			List<string> ignoreFields = new List<string>() 
			{ "LastModifyUser",
				"LastModifyDate",
				"RowVersion",
				"EntityKey",
				"EntityState"
			};
			
			//pkey field
			EntityKeyMember[] entityKeyValues = null;			
			if(entity.EntityKey != null)
			{
				entityKeyValues = entity.EntityKey.EntityKeyValues;
			}
			
			//使用reflection取得Entity的Property
			PropertyInfo[] properties = entity.GetType().GetProperties();
			foreach (PropertyInfo pi in properties) {
				if (entityKeyValues != null)
				{
					//pkey不能初始化，會跟資料庫值當掉
					if (entityKeyValues != null && entityKeyValues.Where(k => k.Key == pi.Name).Count() != 0) {
						continue;
					}
				}
				
				if(ignoreFields.Contains(pi.Name) == false)
				{
					object value = entity.GetType().GetProperty(pi.Name).GetValue(entity, null);
					
          System.Type fieldType = pi.PropertyType;
					
					if (fieldType.IsGenericType && fieldType.GetGenericTypeDefinition() == typeof(Nullable<>)) {
						fieldType = Nullable.GetUnderlyingType(fieldType);
					}
					
					if (fieldType == typeof(string)) {
						value = string.Empty;
					} else if (fieldType == typeof(int)) {
						value = 0;
					} else if (fieldType == typeof(short)) {
						value = Convert.ToInt16(0);
					} else if (fieldType == typeof(decimal)) {
						value = (decimal)0;
					} else if (fieldType == typeof(byte)) {
						value = (byte)0;
					} else if (fieldType == typeof(bool)) {
						value = false;
					} else if (fieldType == typeof(DateTime)) {
						value = DateTime.MinValue;
					} else {
						value = null;
						throw new InvalidOperationException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.DataTypeNotSupported));
					}
					
					pi.SetValue(entity, value, null);
				}
			}		
		}
#region CTM001 Service
		public static IEnumerable<CTM001> GetCTM001 (DatabaseContext context, Expression<Func<CTM001, bool>> predicate)
		{
			CTM001Repository repo = new CTM001Repository(context);
			return Query<CTM001> (repo, predicate);
		}
		public static void SetCTM001 (DatabaseContext context, UpdateMode mode, CTM001 data, bool commit)
		{
			CTM001Repository repo = new CTM001Repository(context);
			SetDB<CTM001> (repo, mode, data, commit);
		}
		public static void SetCTM001 (DatabaseContext context, UpdateMode mode, List<CTM001> data, bool commit)
		{
			CTM001Repository repo = new CTM001Repository(context);
			SetDB<CTM001> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM001(DatabaseContext context, Expression<Func<CTM001, bool>> predicate, bool commit)
		{
			CTM001Repository repo = new CTM001Repository(context);
			return DeleteByQuery<CTM001>(repo, predicate, commit);
		}
#endregion
#region CTM101 Service
		public static IEnumerable<CTM101> GetCTM101 (DatabaseContext context, Expression<Func<CTM101, bool>> predicate = null)
		{
			CTM101Repository repo = new CTM101Repository(context);
			return Query<CTM101> (repo, predicate);
		}
		public static void SetCTM101 (DatabaseContext context, UpdateMode mode, CTM101 data, bool commit)
		{
			CTM101Repository repo = new CTM101Repository(context);
			SetDB<CTM101> (repo, mode, data, commit);
		}
		public static void SetCTM101 (DatabaseContext context, UpdateMode mode, List<CTM101> data, bool commit = true)
		{
			CTM101Repository repo = new CTM101Repository(context);
			SetDB<CTM101> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM101(DatabaseContext context, Expression<Func<CTM101, bool>> predicate, bool commit)
		{
			CTM101Repository repo = new CTM101Repository(context);
			return DeleteByQuery<CTM101>(repo, predicate, commit);
		}
#endregion
#region CTM102 Service
		public static IEnumerable<CTM102> GetCTM102 (DatabaseContext context, Expression<Func<CTM102, bool>> predicate = null)
		{
			CTM102Repository repo = new CTM102Repository(context);
			return Query<CTM102> (repo, predicate);
		}
		public static void SetCTM102 (DatabaseContext context, UpdateMode mode, CTM102 data, bool commit)
		{
			CTM102Repository repo = new CTM102Repository(context);
			SetDB<CTM102> (repo, mode, data, commit);
		}
		public static void SetCTM102 (DatabaseContext context, UpdateMode mode, List<CTM102> data, bool commit = true)
		{
			CTM102Repository repo = new CTM102Repository(context);
			SetDB<CTM102> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM102(DatabaseContext context, Expression<Func<CTM102, bool>> predicate, bool commit)
		{
			CTM102Repository repo = new CTM102Repository(context);
			return DeleteByQuery<CTM102>(repo, predicate, commit);
		}
#endregion
#region CTM103 Service
		public static IEnumerable<CTM103> GetCTM103 (DatabaseContext context, Expression<Func<CTM103, bool>> predicate = null)
		{
			CTM103Repository repo = new CTM103Repository(context);
			return Query<CTM103> (repo, predicate);
		}
		public static void SetCTM103 (DatabaseContext context, UpdateMode mode, CTM103 data, bool commit)
		{
			CTM103Repository repo = new CTM103Repository(context);
			SetDB<CTM103> (repo, mode, data, commit);
		}
		public static void SetCTM103 (DatabaseContext context, UpdateMode mode, List<CTM103> data, bool commit = true)
		{
			CTM103Repository repo = new CTM103Repository(context);
			SetDB<CTM103> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM103(DatabaseContext context, Expression<Func<CTM103, bool>> predicate, bool commit)
		{
			CTM103Repository repo = new CTM103Repository(context);
			return DeleteByQuery<CTM103>(repo, predicate, commit);
		}
#endregion
#region CTM104 Service
		public static IEnumerable<CTM104> GetCTM104 (DatabaseContext context, Expression<Func<CTM104, bool>> predicate = null)
		{
			CTM104Repository repo = new CTM104Repository(context);
			return Query<CTM104> (repo, predicate);
		}
		public static void SetCTM104 (DatabaseContext context, UpdateMode mode, CTM104 data, bool commit)
		{
			CTM104Repository repo = new CTM104Repository(context);
			SetDB<CTM104> (repo, mode, data, commit);
		}
		public static void SetCTM104 (DatabaseContext context, UpdateMode mode, List<CTM104> data, bool commit = true)
		{
			CTM104Repository repo = new CTM104Repository(context);
			SetDB<CTM104> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM104(DatabaseContext context, Expression<Func<CTM104, bool>> predicate, bool commit)
		{
			CTM104Repository repo = new CTM104Repository(context);
			return DeleteByQuery<CTM104>(repo, predicate, commit);
		}
#endregion
#region CTM105 Service
		public static IEnumerable<CTM105> GetCTM105 (DatabaseContext context, Expression<Func<CTM105, bool>> predicate)
		{
			CTM105Repository repo = new CTM105Repository(context);
			return Query<CTM105> (repo, predicate);
		}
		public static void SetCTM105 (DatabaseContext context, UpdateMode mode, CTM105 data, bool commit)
		{
			CTM105Repository repo = new CTM105Repository(context);
			SetDB<CTM105> (repo, mode, data, commit);
		}
		public static void SetCTM105 (DatabaseContext context, UpdateMode mode, List<CTM105> data, bool commit)
		{
			CTM105Repository repo = new CTM105Repository(context);
			SetDB<CTM105> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM105(DatabaseContext context, Expression<Func<CTM105, bool>> predicate, bool commit)
		{
			CTM105Repository repo = new CTM105Repository(context);
			return DeleteByQuery<CTM105>(repo, predicate, commit);
		}
#endregion
#region CTM106 Service
		public static IEnumerable<CTM106> GetCTM106 (DatabaseContext context, Expression<Func<CTM106, bool>> predicate)
		{
			CTM106Repository repo = new CTM106Repository(context);
			return Query<CTM106> (repo, predicate);
		}
		public static void SetCTM106 (DatabaseContext context, UpdateMode mode, CTM106 data, bool commit)
		{
			CTM106Repository repo = new CTM106Repository(context);
			SetDB<CTM106> (repo, mode, data, commit);
		}
		public static void SetCTM106 (DatabaseContext context, UpdateMode mode, List<CTM106> data, bool commit)
		{
			CTM106Repository repo = new CTM106Repository(context);
			SetDB<CTM106> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM106(DatabaseContext context, Expression<Func<CTM106, bool>> predicate, bool commit)
		{
			CTM106Repository repo = new CTM106Repository(context);
			return DeleteByQuery<CTM106>(repo, predicate, commit);
		}
#endregion
#region CTM201 Service
		public static IEnumerable<CTM201> GetCTM201 (DatabaseContext context, Expression<Func<CTM201, bool>> predicate = null)
		{
			CTM201Repository repo = new CTM201Repository(context);
			return Query<CTM201> (repo, predicate);
		}
		public static void SetCTM201 (DatabaseContext context, UpdateMode mode, CTM201 data, bool commit)
		{
			CTM201Repository repo = new CTM201Repository(context);
			SetDB<CTM201> (repo, mode, data, commit);
		}
		public static void SetCTM201 (DatabaseContext context, UpdateMode mode, List<CTM201> data, bool commit = true)
		{
			CTM201Repository repo = new CTM201Repository(context);
			SetDB<CTM201> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM201(DatabaseContext context, Expression<Func<CTM201, bool>> predicate, bool commit)
		{
			CTM201Repository repo = new CTM201Repository(context);
			return DeleteByQuery<CTM201>(repo, predicate, commit);
		}
#endregion
#region CTM202 Service
		public static IEnumerable<CTM202> GetCTM202 (DatabaseContext context, Expression<Func<CTM202, bool>> predicate = null)
		{
			CTM202Repository repo = new CTM202Repository(context);
			return Query<CTM202> (repo, predicate);
		}
		public static void SetCTM202 (DatabaseContext context, UpdateMode mode, CTM202 data, bool commit)
		{
			CTM202Repository repo = new CTM202Repository(context);
			SetDB<CTM202> (repo, mode, data, commit);
		}
		public static void SetCTM202 (DatabaseContext context, UpdateMode mode, List<CTM202> data, bool commit = true)
		{
			CTM202Repository repo = new CTM202Repository(context);
			SetDB<CTM202> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM202(DatabaseContext context, Expression<Func<CTM202, bool>> predicate, bool commit)
		{
			CTM202Repository repo = new CTM202Repository(context);
			return DeleteByQuery<CTM202>(repo, predicate, commit);
		}
#endregion
#region CTM203 Service
		public static IEnumerable<CTM203> GetCTM203 (DatabaseContext context, Expression<Func<CTM203, bool>> predicate = null)
		{
			CTM203Repository repo = new CTM203Repository(context);
			return Query<CTM203> (repo, predicate);
		}
		public static void SetCTM203 (DatabaseContext context, UpdateMode mode, CTM203 data, bool commit)
		{
			CTM203Repository repo = new CTM203Repository(context);
			SetDB<CTM203> (repo, mode, data, commit);
		}
		public static void SetCTM203 (DatabaseContext context, UpdateMode mode, List<CTM203> data, bool commit = true)
		{
			CTM203Repository repo = new CTM203Repository(context);
			SetDB<CTM203> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM203(DatabaseContext context, Expression<Func<CTM203, bool>> predicate, bool commit)
		{
			CTM203Repository repo = new CTM203Repository(context);
			return DeleteByQuery<CTM203>(repo, predicate, commit);
		}
#endregion
#region CTM211 Service
		public static IEnumerable<CTM211> GetCTM211 (DatabaseContext context, Expression<Func<CTM211, bool>> predicate)
		{
			CTM211Repository repo = new CTM211Repository(context);
			return Query<CTM211> (repo, predicate);
		}
		public static void SetCTM211 (DatabaseContext context, UpdateMode mode, CTM211 data, bool commit)
		{
			CTM211Repository repo = new CTM211Repository(context);
			SetDB<CTM211> (repo, mode, data, commit);
		}
		public static void SetCTM211 (DatabaseContext context, UpdateMode mode, List<CTM211> data, bool commit)
		{
			CTM211Repository repo = new CTM211Repository(context);
			SetDB<CTM211> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM211(DatabaseContext context, Expression<Func<CTM211, bool>> predicate, bool commit)
		{
			CTM211Repository repo = new CTM211Repository(context);
			return DeleteByQuery<CTM211>(repo, predicate, commit);
		}
#endregion
#region CTM212 Service
		public static IEnumerable<CTM212> GetCTM212 (DatabaseContext context, Expression<Func<CTM212, bool>> predicate)
		{
			CTM212Repository repo = new CTM212Repository(context);
			return Query<CTM212> (repo, predicate);
		}
		public static void SetCTM212 (DatabaseContext context, UpdateMode mode, CTM212 data, bool commit)
		{
			CTM212Repository repo = new CTM212Repository(context);
			SetDB<CTM212> (repo, mode, data, commit);
		}
		public static void SetCTM212 (DatabaseContext context, UpdateMode mode, List<CTM212> data, bool commit)
		{
			CTM212Repository repo = new CTM212Repository(context);
			SetDB<CTM212> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM212(DatabaseContext context, Expression<Func<CTM212, bool>> predicate, bool commit)
		{
			CTM212Repository repo = new CTM212Repository(context);
			return DeleteByQuery<CTM212>(repo, predicate, commit);
		}
#endregion
#region CTM301 Service
		public static IEnumerable<CTM301> GetCTM301 (DatabaseContext context, Expression<Func<CTM301, bool>> predicate)
		{
			CTM301Repository repo = new CTM301Repository(context);
			return Query<CTM301> (repo, predicate);
		}
		public static void SetCTM301 (DatabaseContext context, UpdateMode mode, CTM301 data, bool commit)
		{
			CTM301Repository repo = new CTM301Repository(context);
			SetDB<CTM301> (repo, mode, data, commit);
		}
		public static void SetCTM301 (DatabaseContext context, UpdateMode mode, List<CTM301> data, bool commit)
		{
			CTM301Repository repo = new CTM301Repository(context);
			SetDB<CTM301> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM301(DatabaseContext context, Expression<Func<CTM301, bool>> predicate, bool commit)
		{
			CTM301Repository repo = new CTM301Repository(context);
			return DeleteByQuery<CTM301>(repo, predicate, commit);
		}
#endregion
#region CTM302 Service
		public static IEnumerable<CTM302> GetCTM302 (DatabaseContext context, Expression<Func<CTM302, bool>> predicate)
		{
			CTM302Repository repo = new CTM302Repository(context);
			return Query<CTM302> (repo, predicate);
		}
		public static void SetCTM302 (DatabaseContext context, UpdateMode mode, CTM302 data, bool commit)
		{
			CTM302Repository repo = new CTM302Repository(context);
			SetDB<CTM302> (repo, mode, data, commit);
		}
		public static void SetCTM302 (DatabaseContext context, UpdateMode mode, List<CTM302> data, bool commit)
		{
			CTM302Repository repo = new CTM302Repository(context);
			SetDB<CTM302> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM302(DatabaseContext context, Expression<Func<CTM302, bool>> predicate, bool commit)
		{
			CTM302Repository repo = new CTM302Repository(context);
			return DeleteByQuery<CTM302>(repo, predicate, commit);
		}
#endregion
#region CTM401 Service
		public static IEnumerable<CTM401> GetCTM401 (DatabaseContext context, Expression<Func<CTM401, bool>> predicate)
		{
			CTM401Repository repo = new CTM401Repository(context);
			return Query<CTM401> (repo, predicate);
		}
		public static void SetCTM401 (DatabaseContext context, UpdateMode mode, CTM401 data, bool commit)
		{
			CTM401Repository repo = new CTM401Repository(context);
			SetDB<CTM401> (repo, mode, data, commit);
		}
		public static void SetCTM401 (DatabaseContext context, UpdateMode mode, List<CTM401> data, bool commit)
		{
			CTM401Repository repo = new CTM401Repository(context);
			SetDB<CTM401> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM401(DatabaseContext context, Expression<Func<CTM401, bool>> predicate, bool commit)
		{
			CTM401Repository repo = new CTM401Repository(context);
			return DeleteByQuery<CTM401>(repo, predicate, commit);
		}
#endregion
#region CTM402 Service
		public static IEnumerable<CTM402> GetCTM402 (DatabaseContext context, Expression<Func<CTM402, bool>> predicate)
		{
			CTM402Repository repo = new CTM402Repository(context);
			return Query<CTM402> (repo, predicate);
		}
		public static void SetCTM402 (DatabaseContext context, UpdateMode mode, CTM402 data, bool commit)
		{
			CTM402Repository repo = new CTM402Repository(context);
			SetDB<CTM402> (repo, mode, data, commit);
		}
		public static void SetCTM402 (DatabaseContext context, UpdateMode mode, List<CTM402> data, bool commit)
		{
			CTM402Repository repo = new CTM402Repository(context);
			SetDB<CTM402> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM402(DatabaseContext context, Expression<Func<CTM402, bool>> predicate, bool commit)
		{
			CTM402Repository repo = new CTM402Repository(context);
			return DeleteByQuery<CTM402>(repo, predicate, commit);
		}
#endregion
#region CTM501 Service
		public static IEnumerable<CTM501> GetCTM501 (DatabaseContext context, Expression<Func<CTM501, bool>> predicate = null)
		{
			CTM501Repository repo = new CTM501Repository(context);
			return Query<CTM501> (repo, predicate);
		}
		public static void SetCTM501 (DatabaseContext context, UpdateMode mode, CTM501 data, bool commit)
		{
			CTM501Repository repo = new CTM501Repository(context);
			SetDB<CTM501> (repo, mode, data, commit);
		}
		public static void SetCTM501 (DatabaseContext context, UpdateMode mode, List<CTM501> data, bool commit)
		{
			CTM501Repository repo = new CTM501Repository(context);
			SetDB<CTM501> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM501(DatabaseContext context, Expression<Func<CTM501, bool>> predicate, bool commit)
		{
			CTM501Repository repo = new CTM501Repository(context);
			return DeleteByQuery<CTM501>(repo, predicate, commit);
		}
#endregion
#region CTM502 Service
		public static IEnumerable<CTM502> GetCTM502 (DatabaseContext context, Expression<Func<CTM502, bool>> predicate)
		{
			CTM502Repository repo = new CTM502Repository(context);
			return Query<CTM502> (repo, predicate);
		}
		public static void SetCTM502 (DatabaseContext context, UpdateMode mode, CTM502 data, bool commit)
		{
			CTM502Repository repo = new CTM502Repository(context);
			SetDB<CTM502> (repo, mode, data, commit);
		}
		public static void SetCTM502 (DatabaseContext context, UpdateMode mode, List<CTM502> data, bool commit)
		{
			CTM502Repository repo = new CTM502Repository(context);
			SetDB<CTM502> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM502(DatabaseContext context, Expression<Func<CTM502, bool>> predicate, bool commit)
		{
			CTM502Repository repo = new CTM502Repository(context);
			return DeleteByQuery<CTM502>(repo, predicate, commit);
		}
#endregion
#region CTM503 Service
		public static IEnumerable<CTM503> GetCTM503 (DatabaseContext context, Expression<Func<CTM503, bool>> predicate)
		{
			CTM503Repository repo = new CTM503Repository(context);
			return Query<CTM503> (repo, predicate);
		}
		public static void SetCTM503 (DatabaseContext context, UpdateMode mode, CTM503 data, bool commit)
		{
			CTM503Repository repo = new CTM503Repository(context);
			SetDB<CTM503> (repo, mode, data, commit);
		}
		public static void SetCTM503 (DatabaseContext context, UpdateMode mode, List<CTM503> data, bool commit)
		{
			CTM503Repository repo = new CTM503Repository(context);
			SetDB<CTM503> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM503(DatabaseContext context, Expression<Func<CTM503, bool>> predicate, bool commit)
		{
			CTM503Repository repo = new CTM503Repository(context);
			return DeleteByQuery<CTM503>(repo, predicate, commit);
		}
#endregion
#region CTM504 Service
		public static IEnumerable<CTM504> GetCTM504 (DatabaseContext context, Expression<Func<CTM504, bool>> predicate)
		{
			CTM504Repository repo = new CTM504Repository(context);
			return Query<CTM504> (repo, predicate);
		}
		public static void SetCTM504 (DatabaseContext context, UpdateMode mode, CTM504 data, bool commit)
		{
			CTM504Repository repo = new CTM504Repository(context);
			SetDB<CTM504> (repo, mode, data, commit);
		}
		public static void SetCTM504 (DatabaseContext context, UpdateMode mode, List<CTM504> data, bool commit)
		{
			CTM504Repository repo = new CTM504Repository(context);
			SetDB<CTM504> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM504(DatabaseContext context, Expression<Func<CTM504, bool>> predicate, bool commit)
		{
			CTM504Repository repo = new CTM504Repository(context);
			return DeleteByQuery<CTM504>(repo, predicate, commit);
		}
#endregion
#region CTM505 Service
		public static IEnumerable<CTM505> GetCTM505 (DatabaseContext context, Expression<Func<CTM505, bool>> predicate = null)
		{
			CTM505Repository repo = new CTM505Repository(context);
			return Query<CTM505> (repo, predicate);
		}
		public static void SetCTM505 (DatabaseContext context, UpdateMode mode, CTM505 data, bool commit)
		{
			CTM505Repository repo = new CTM505Repository(context);
			SetDB<CTM505> (repo, mode, data, commit);
		}
		public static void SetCTM505 (DatabaseContext context, UpdateMode mode, List<CTM505> data, bool commit = true)
		{
			CTM505Repository repo = new CTM505Repository(context);
			SetDB<CTM505> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM505(DatabaseContext context, Expression<Func<CTM505, bool>> predicate, bool commit)
		{
			CTM505Repository repo = new CTM505Repository(context);
			return DeleteByQuery<CTM505>(repo, predicate, commit);
		}
#endregion
#region CTM506 Service
		public static IEnumerable<CTM506> GetCTM506 (DatabaseContext context, Expression<Func<CTM506, bool>> predicate)
		{
			CTM506Repository repo = new CTM506Repository(context);
			return Query<CTM506> (repo, predicate);
		}
		public static void SetCTM506 (DatabaseContext context, UpdateMode mode, CTM506 data, bool commit)
		{
			CTM506Repository repo = new CTM506Repository(context);
			SetDB<CTM506> (repo, mode, data, commit);
		}
		public static void SetCTM506 (DatabaseContext context, UpdateMode mode, List<CTM506> data, bool commit)
		{
			CTM506Repository repo = new CTM506Repository(context);
			SetDB<CTM506> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM506(DatabaseContext context, Expression<Func<CTM506, bool>> predicate, bool commit)
		{
			CTM506Repository repo = new CTM506Repository(context);
			return DeleteByQuery<CTM506>(repo, predicate, commit);
		}
#endregion
#region CTM511 Service
		public static IEnumerable<CTM511> GetCTM511 (DatabaseContext context, Expression<Func<CTM511, bool>> predicate = null)
		{
			CTM511Repository repo = new CTM511Repository(context);
			return Query<CTM511> (repo, predicate);
		}
		public static void SetCTM511 (DatabaseContext context, UpdateMode mode, CTM511 data, bool commit)
		{
			CTM511Repository repo = new CTM511Repository(context);
			SetDB<CTM511> (repo, mode, data, commit);
		}
		public static void SetCTM511 (DatabaseContext context, UpdateMode mode, List<CTM511> data, bool commit = true)
		{
			CTM511Repository repo = new CTM511Repository(context);
			SetDB<CTM511> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM511(DatabaseContext context, Expression<Func<CTM511, bool>> predicate, bool commit)
		{
			CTM511Repository repo = new CTM511Repository(context);
			return DeleteByQuery<CTM511>(repo, predicate, commit);
		}
#endregion
#region CTM512 Service
		public static IEnumerable<CTM512> GetCTM512 (DatabaseContext context, Expression<Func<CTM512, bool>> predicate)
		{
			CTM512Repository repo = new CTM512Repository(context);
			return Query<CTM512> (repo, predicate);
		}
		public static void SetCTM512 (DatabaseContext context, UpdateMode mode, CTM512 data, bool commit)
		{
			CTM512Repository repo = new CTM512Repository(context);
			SetDB<CTM512> (repo, mode, data, commit);
		}
		public static void SetCTM512 (DatabaseContext context, UpdateMode mode, List<CTM512> data, bool commit)
		{
			CTM512Repository repo = new CTM512Repository(context);
			SetDB<CTM512> (repo, mode, data, commit);
		}
		public static int DeleteByQueryCTM512(DatabaseContext context, Expression<Func<CTM512, bool>> predicate, bool commit)
		{
			CTM512Repository repo = new CTM512Repository(context);
			return DeleteByQuery<CTM512>(repo, predicate, commit);
		}
#endregion
#region CTM601 Service
		public static IEnumerable<CTM601> GetCTM601 (DatabaseContext context, Expression<Func<CTM601, bool>> predicate = null)
		{
			CTM601Repository repo = new CTM601Repository(context);
			return Query<CTM601> (repo, predicate);
		}
		public static void SetCTM601 (DatabaseContext context, UpdateMode mode, CTM601 data, bool commit)
		{
			CTM601Repository repo = new CTM601Repository(context);
			SetDB<CTM601> (repo, mode, data, commit);
		}
		public static void SetCTM601 (DatabaseContext context, UpdateMode mode, List<CTM601> data, bool commit)
		{
			CTM601Repository repo = new CTM601Repository(context);
			SetDB<CTM601> (repo, mode, data, commit);
		}
#endregion
	}
}

#pragma warning restore 1591

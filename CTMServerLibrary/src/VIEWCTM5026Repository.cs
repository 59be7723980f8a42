/*
 * Gives read access to VIEWCTM5026 through the base query, which BuildQuery leaves unfiltered.
 * Every keyed or writing member is overridden to throw NotSupportedException, whose message
 * carries the class and method name. Unlike the table repositories, it implements no repository
 * interface of its own.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlTypes;
using System.Linq;
using CTMServerLibrary.Properties;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    ///     端末情報 Repositoryクラス
    /// </summary>
    public class VIEWCTM5026Repository : EntityRepository<VIEWCTM5026>
    {
        public VIEWCTM5026Repository(DatabaseContext context) : base(context)
        {
        }

        protected override IQueryable<VIEWCTM5026> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<VIEWCTM5026> query)
        {
            return query;
        }

        /// <summary>
        /// This class declares no key columns, so lookups by key are rejected outright instead of
        /// returning an empty result.
        /// </summary>
        public override IQueryable<VIEWCTM5026> QueryByKey(VIEWCTM5026 entity)
        {
            throw new NotSupportedException("VIEWCTM5026Repository.QueryByKey");
        }

        public override void Add(VIEWCTM5026 entity)
        {
            throw new NotSupportedException("VIEWCTM5026Repository.Add");
        }

        public override void Update(VIEWCTM5026 entity)
        {
            throw new NotSupportedException("VIEWCTM5026Repository.Update");
        }

        public override void Delete(VIEWCTM5026 entity)
        {
            throw new NotSupportedException("VIEWCTM5026Repository.Delete");
        }
    }
}

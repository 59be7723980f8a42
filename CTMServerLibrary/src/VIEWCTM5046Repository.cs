/*
 * Read-only access to VIEWCTM5046. Queries pass through BuildQuery with no filter added.
 * QueryByKey and the three write overrides throw NotSupportedException labelled with this class
 * and the method, so no path here changes data.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlTypes;
using System.Linq;
using CTMServerLibrary.Properties;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    ///     機種詳細情報 Repositoryクラス
    /// </summary>
    public class VIEWCTM5046Repository : EntityRepository<VIEWCTM5046>
    {
        public VIEWCTM5046Repository(DatabaseContext context) : base(context)
        {
        }

        protected override IQueryable<VIEWCTM5046> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<VIEWCTM5046> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM5046> QueryByKey(VIEWCTM5046 entity)
        {
            throw new NotSupportedException("VIEWCTM5046Repository.QueryByKey");
        }

        /// <summary>
        /// Throws regardless of the entity passed, including null, because no null check runs
        /// first.
        /// </summary>
        public override void Add(VIEWCTM5046 entity)
        {
            throw new NotSupportedException("VIEWCTM5046Repository.Add");
        }

        public override void Update(VIEWCTM5046 entity)
        {
            throw new NotSupportedException("VIEWCTM5046Repository.Update");
        }

        public override void Delete(VIEWCTM5046 entity)
        {
            throw new NotSupportedException("VIEWCTM5046Repository.Delete");
        }
    }
}

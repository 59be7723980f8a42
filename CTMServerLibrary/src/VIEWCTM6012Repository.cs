/*
 * Exposes VIEWCTM6012 for reading only: BuildQuery returns the ObjectQuery as given. Key lookup
 * and every write override throw NotSupportedException naming VIEWCTM6012Repository and the method
 * called. Unlike the table repositories, it implements no repository interface of its own.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlTypes;
using System.Linq;
using CTMServerLibrary.Properties;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    ///     端末ユーザー情報 Repositoryクラス
    /// </summary>
    public class VIEWCTM6012Repository : EntityRepository<VIEWCTM6012>
    {
        public VIEWCTM6012Repository(DatabaseContext context) : base(context)
        {
        }

        protected override IQueryable<VIEWCTM6012> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<VIEWCTM6012> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM6012> QueryByKey(VIEWCTM6012 entity)
        {
            // Throws instead of matching, so any lookup has to be written as a filter on the
            // query.
            throw new NotSupportedException("VIEWCTM6012Repository.QueryByKey");
        }

        public override void Add(VIEWCTM6012 entity)
        {
            throw new NotSupportedException("VIEWCTM6012Repository.Add");
        }

        public override void Update(VIEWCTM6012 entity)
        {
            throw new NotSupportedException("VIEWCTM6012Repository.Update");
        }

        public override void Delete(VIEWCTM6012 entity)
        {
            throw new NotSupportedException("VIEWCTM6012Repository.Delete");
        }
    }
}

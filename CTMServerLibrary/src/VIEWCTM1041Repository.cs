/*
 * Read-only repository over VIEWCTM1041. Reads go through the base query, which BuildQuery passes
 * along unfiltered. Key lookup, Add, Update and Delete each throw NotSupportedException naming the
 * repository and method. Unlike the table repositories, it implements no repository interface of
 * its own.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlTypes;
using System.Linq;
using CTMServerLibrary.Properties;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    ///     設置場所マスタ Repositoryクラス
    /// </summary>
    public class VIEWCTM1041Repository : EntityRepository<VIEWCTM1041>
    {
        public VIEWCTM1041Repository(DatabaseContext context) : base(context)
        {
        }

        protected override IQueryable<VIEWCTM1041> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<VIEWCTM1041> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM1041> QueryByKey(VIEWCTM1041 entity)
        {
            // No key is defined here, so any lookup by key has to be written as a filter on the
            // query instead.
            throw new NotSupportedException("VIEWCTM1041Repository.QueryByKey");
        }

        public override void Add(VIEWCTM1041 entity)
        {
            throw new NotSupportedException("VIEWCTM1041Repository.Add");
        }

        public override void Update(VIEWCTM1041 entity)
        {
            throw new NotSupportedException("VIEWCTM1041Repository.Update");
        }

        public override void Delete(VIEWCTM1041 entity)
        {
            throw new NotSupportedException("VIEWCTM1041Repository.Delete");
        }
    }
}

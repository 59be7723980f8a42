/*
 * Exposes VIEWCTM3011 for reading only. BuildQuery hands back the ObjectQuery untouched.
 * QueryByKey, Add, Update and Delete each throw NotSupportedException with a message naming this
 * class and the method, so a failure points straight to the attempted call.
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
    public class VIEWCTM3011Repository : EntityRepository<VIEWCTM3011>
    {
        public VIEWCTM3011Repository(DatabaseContext context) : base(context)
        {
        }

        protected override IQueryable<VIEWCTM3011> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<VIEWCTM3011> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM3011> QueryByKey(VIEWCTM3011 entity)
        {
            throw new NotSupportedException("VIEWCTM3011Repository.QueryByKey");
        }

        /// <summary>
        /// Write overrides throw before touching the argument, so even a null entity yields
        /// NotSupportedException.
        /// </summary>
        public override void Add(VIEWCTM3011 entity)
        {
            throw new NotSupportedException("VIEWCTM3011Repository.Add");
        }

        public override void Update(VIEWCTM3011 entity)
        {
            throw new NotSupportedException("VIEWCTM3011Repository.Update");
        }

        public override void Delete(VIEWCTM3011 entity)
        {
            throw new NotSupportedException("VIEWCTM3011Repository.Delete");
        }
    }
}

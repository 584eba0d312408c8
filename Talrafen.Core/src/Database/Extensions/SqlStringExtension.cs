/*
 * Marks two string extensions so that linq2db turns them into SQL casts to a text type inside
 * queries. The cast is to nvarchar(max) by default and to text on PostgreSQL. When called outside
 * a query, their plain C# bodies run instead.
 */
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Data;
using LinqToDB.Linq;
using LinqToDB.Expressions;
using LinqToDB.Mapping;
using LinqToDB.Async;

namespace Talrafen.Core.Database.Extensions
{
    public static class SqlStringExtension
    {
        /// <summary>
        /// Inside a query, x.Name.Equal(v) becomes CAST(Name as nvarchar(max)) = v on SQL Server.
        /// IsPredicate lets the result stand as a WHERE condition.
        /// </summary>
        [Sql.Expression("CAST({0} as nvarchar(max)) = {1}", PreferServerSide = true, IsPredicate = true)]
        [Sql.Expression(ProviderName.PostgreSQL, "CAST({0} as text) = {1}", PreferServerSide = true, IsPredicate = true)]
        public static bool Equal(this string left, string right) { return left == right; }
        [Sql.Expression("CAST({0} as nvarchar(max))", PreferServerSide = true)]
        [Sql.Expression(ProviderName.PostgreSQL, "CAST({0} as text)", PreferServerSide = true)]
        public static string ConvertToText(this string left) { return left; }
    }
}

/*
 * Maps three SQL Server scalar functions so they can be called inside linq2db queries. Each method
 * is translated into a call to the named dbo function, and its C# body throws
 * InvalidOperationException if it is invoked outside a query.
 */
using LinqToDB;
using LinqToDB.Expressions;
using LinqToDB.Mapping;
using LinqToDB.Reflection;
using LinqToDB.SqlQuery;
using System;
using System.Linq.Expressions;

namespace Talrafen.Core.Database.Models
{
	public static class SqlFunctions
	{
		#region InsRank

		[Sql.Function(Name="dbo.fnInsRank", ServerSideOnly=true)]
		public static int? FnInsRank(string rank)
		{
			throw new InvalidOperationException();
		}

		#endregion


		#region Min3

		[Sql.Function(Name="dbo.fnMin3", ServerSideOnly=true)]
		public static int? FnMin3(int? a, int? b, int? c)
		{
			throw new InvalidOperationException();
		}

		#endregion


		#region InsDbId

		[Sql.Function(Name="dbo.InsDbId", ServerSideOnly=true)]
		public static Guid? InsDbId()
		{
			throw new InvalidOperationException();
		}

		#endregion
	}
}

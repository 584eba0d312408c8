/*
 * Wraps stored procedures of the NowaDB database as extension methods on a NowaDB connection. Each
 * method builds linq2db DataParameters whose names and SQL types must match the procedure's
 * signature. Procedures with InputOutput parameters run through ExecuteProc, then read the
 * returned values from dataConnection.Command.Parameters by name and copy them into the caller's
 * ref arguments. The other procedures just return ExecuteProc's result. The two search procedures
 * use QueryProc instead and map returned rows onto the nested result classes. Reading values back
 * depends on Command still being the command just executed, so nothing else may run on the same
 * connection in between.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Common;
using LinqToDB.Data;
using LinqToDB.DataProvider;
using LinqToDB.Linq;
using LinqToDB.SqlQuery;
using LinqToDB.Mapping;
using System.Data;
using System.Data.SqlTypes;

namespace Talrafen.Core.Database.Models
{
	/// <summary>
	/// Static so its methods can be called as extension methods on NowaDB instances.
	/// </summary>
	public static class NowaDBStoredProcedures
	{
		#region Stored Procedures

		/// <summary>
		/// Returns ExecuteProc's result, and the name comes back through catname. Because the
		/// parameter is InputOutput, the caller's incoming catname is also sent to the procedure.
		/// </summary>
		public static int SpCategoryFullName(this NowaDB dataConnection, int? catid, ref string catname)
		{
			// Size 1000 sets the buffer for the returned nvarchar, so a longer value is cut to
			// 1000 characters; variable-length output parameters need a size for the provider to
			// allocate one.
			var ret = dataConnection.ExecuteProc("[dbo].[spCategoryFullName]",
				new DataParameter("@catid", catid, LinqToDB.DataType.Int32),
				new DataParameter("@catname", catname, LinqToDB.DataType.NVarChar) { Direction = System.Data.ParameterDirection.InputOutput, Size = 1000 });

			// The name used for the lookup must match "@catname" exactly as declared above, or the
			// value cannot be found in the command's parameter collection.
			catname = Converter.ChangeTypeTo<string>(((IDbDataParameter)dataConnection.Command.Parameters["@catname"]).Value);

			return ret;
		}

		public static int SpDelPdmValue(this NowaDB dataConnection, string    strValueName)
		{
			return dataConnection.ExecuteProc("[dbo].[spDelPdmValue]",
				new DataParameter("@strValueName", strValueName, LinqToDB.DataType.NVarChar));
		}

		/// <summary>
		/// bUsed is both sent and returned; a null argument sends no starting value.
		/// </summary>
		public static int SpEPUsed(this NowaDB dataConnection, ref bool? bUsed)
		{
			var ret = dataConnection.ExecuteProc("[dbo].[spEPUsed]",
				new DataParameter("@bUsed", bUsed, LinqToDB.DataType.Boolean) { Direction = System.Data.ParameterDirection.InputOutput });

			// Overwrites the caller's bUsed with whatever the procedure left in the parameter
			// after execution.
			bUsed = Converter.ChangeTypeTo<bool?>(((IDbDataParameter)dataConnection.Command.Parameters["@bUsed"]).Value);

			return ret;
		}

		/// <summary>
		/// The first four arguments are inputs only. dtDataKursu, cyKurs and lResult are
		/// InputOutput: their incoming values are sent, then each is overwritten after the call.
		/// </summary>
		public static int SpExchangeRate(this NowaDB dataConnection, int? nBankId, int? nRodzajKursu, DateTime? dtData, string idWaluty, ref DateTime? dtDataKursu, ref decimal? cyKurs, ref int? lResult)
		{
			// cyKurs is sent as Money, which SQL Server stores to four decimal places, and
			// idWaluty goes as non-Unicode VarChar.
			var ret = dataConnection.ExecuteProc("[dbo].[spExchangeRate]",
				new DataParameter("@nBankId", nBankId, LinqToDB.DataType.Int32),
				new DataParameter("@nRodzajKursu", nRodzajKursu, LinqToDB.DataType.Int32),
				new DataParameter("@dtData", dtData, LinqToDB.DataType.DateTime),
				new DataParameter("@idWaluty", idWaluty, LinqToDB.DataType.VarChar),
				new DataParameter("@dtDataKursu", dtDataKursu, LinqToDB.DataType.DateTime) { Direction = System.Data.ParameterDirection.InputOutput },
				new DataParameter("@cyKurs", cyKurs, LinqToDB.DataType.Money) { Direction = System.Data.ParameterDirection.InputOutput },
				new DataParameter("@lResult", lResult, LinqToDB.DataType.Int32) { Direction = System.Data.ParameterDirection.InputOutput });

			// All three outputs are read from the same executed command, so the order of these
			// assignments does not matter.
			dtDataKursu = Converter.ChangeTypeTo<DateTime?>(((IDbDataParameter)dataConnection.Command.Parameters["@dtDataKursu"]).Value);
			cyKurs      = Converter.ChangeTypeTo<decimal?>(((IDbDataParameter)dataConnection.Command.Parameters["@cyKurs"]).Value);
			lResult     = Converter.ChangeTypeTo<int?>(((IDbDataParameter)dataConnection.Command.Parameters["@lResult"]).Value);

			return ret;
		}

		public static int SpGetPdmValue(this NowaDB dataConnection, string    strValueName, ref object vPdmValue)
		{
			// @vPdmValue is Variant (sql_variant), so the value returned can be of whatever .NET
			// type the provider maps the stored value to.
			var ret = dataConnection.ExecuteProc("[dbo].[spGetPdmValue]",
				new DataParameter("@strValueName", strValueName, LinqToDB.DataType.NVarChar),
				new DataParameter("@vPdmValue", vPdmValue, LinqToDB.DataType.Variant) { Direction = System.Data.ParameterDirection.InputOutput });

			// ChangeTypeTo<object> leaves the returned value in the type the provider produced.
			vPdmValue = Converter.ChangeTypeTo<object>(((IDbDataParameter)dataConnection.Command.Parameters["@vPdmValue"]).Value);

			return ret;
		}

		/// <summary>
		/// nazwa and liczba are only sent, while wynik receives the procedure's output and replaces
		/// the caller's value.
		/// </summary>
		public static int SpIdentyfikator(this NowaDB dataConnection, string    nazwa, int?      liczba, ref int?     wynik)
		{
			var ret = dataConnection.ExecuteProc("[dbo].[spIdentyfikator]",
				new DataParameter("@nazwa", nazwa, LinqToDB.DataType.VarChar),
				new DataParameter("@liczba", liczba, LinqToDB.DataType.Int32),
				new DataParameter("@wynik", wynik, LinqToDB.DataType.Int32) { Direction = System.Data.ParameterDirection.InputOutput });

			wynik = Converter.ChangeTypeTo<int?>(((IDbDataParameter)dataConnection.Command.Parameters["@wynik"]).Value);

			return ret;
		}

		/// <summary>
		/// rebuildItems and rebuildClients are inputs, and result carries the procedure's boolean
		/// outcome back to the caller.
		/// </summary>
		public static int SpInsOdbudowaInstynktu(this NowaDB dataConnection, bool?      rebuildItems, bool?      rebuildClients, ref bool?     result)
		{
			var ret = dataConnection.ExecuteProc("[dbo].[spInsOdbudowaInstynktu]",
				new DataParameter("@rebuildItems", rebuildItems, LinqToDB.DataType.Boolean),
				new DataParameter("@rebuildClients", rebuildClients, LinqToDB.DataType.Boolean),
				new DataParameter("@result", result, LinqToDB.DataType.Boolean) { Direction = System.Data.ParameterDirection.InputOutput });

			result = Converter.ChangeTypeTo<bool?>(((IDbDataParameter)dataConnection.Command.Parameters["@result"]).Value);

			return ret;
		}

		/// <summary>
		/// Input-only call; vComment is passed as Variant, so any value the provider can send as
		/// sql_variant is accepted.
		/// </summary>
		public static int SpPoprawOpisKolumny(this NowaDB dataConnection, string    strTable, string    strField, object   vComment)
		{
			return dataConnection.ExecuteProc("[dbo].[spPoprawOpisKolumny]",
				new DataParameter("@strTable", strTable, LinqToDB.DataType.NVarChar),
				new DataParameter("@strField", strField, LinqToDB.DataType.NVarChar),
				new DataParameter("@vComment", vComment, LinqToDB.DataType.Variant));
		}

		public static int SpRemoveGTLinks(this NowaDB dataConnection, int?      lRegId)
		{
			return dataConnection.ExecuteProc("[dbo].[spRemoveGTLinks]",
				new DataParameter("@lRegId", lRegId, LinqToDB.DataType.Int32));
		}

		/// <summary>
		/// vValue is sent as Variant, matching the Variant type that SpGetPdmValue reads back.
		/// </summary>
		public static int SpSetPdmValue(this NowaDB dataConnection, string    strValueName, object   vValue)
		{
			return dataConnection.ExecuteProc("[dbo].[spSetPdmValue]",
				new DataParameter("@strValueName", strValueName, LinqToDB.DataType.NVarChar),
				new DataParameter("@vValue", vValue, LinqToDB.DataType.Variant));
		}

		/// <summary>
		/// Input-only and returns ExecuteProc's result. It uses the same parameter list as
		/// SpxItEwidInsert but calls spxCsEwid_Insert.
		/// </summary>
		public static int SpxCsEwidInsert(this NowaDB dataConnection, int?      IdSource, int?      Level, int?      IdFrom, string   str, string   rank)
		{
			return dataConnection.ExecuteProc("[dbo].[spxCsEwid_Insert]",
				new DataParameter("@IdSource", IdSource, LinqToDB.DataType.Int32),
				new DataParameter("@Level", Level, LinqToDB.DataType.Int32),
				new DataParameter("@IdFrom", IdFrom, LinqToDB.DataType.Int32),
				new DataParameter("@str", str, LinqToDB.DataType.VarChar),
				new DataParameter("@rank", rank, LinqToDB.DataType.VarChar));
		}

		/// <summary>
		/// QueryProc runs the procedure and fills one SpxCsEwidSelectResult per returned row,
		/// matching columns to properties by name.
		/// </summary>
		public static IEnumerable<SpxCsEwidSelectResult> SpxCsEwidSelect(this NowaDB dataConnection, string   search)
		{
			return dataConnection.QueryProc<SpxCsEwidSelectResult>("[dbo].[spxCsEwid_Select]",
				new DataParameter("@search", search, LinqToDB.DataType.VarChar));
		}

		public static int SpxItEwidInsert(this NowaDB dataConnection, int?      IdSource, int?      Level, int?      IdFrom, string   str, string   rank)
		{
			return dataConnection.ExecuteProc("[dbo].[spxItEwid_Insert]",
				new DataParameter("@IdSource", IdSource, LinqToDB.DataType.Int32),
				new DataParameter("@Level", Level, LinqToDB.DataType.Int32),
				new DataParameter("@IdFrom", IdFrom, LinqToDB.DataType.Int32),
				new DataParameter("@str", str, LinqToDB.DataType.VarChar),
				new DataParameter("@rank", rank, LinqToDB.DataType.VarChar));
		}

		public static IEnumerable<SpxItEwidSelectResult> SpxItEwidSelect(this NowaDB dataConnection, string   search)
		{
			return dataConnection.QueryProc<SpxItEwidSelectResult>("[dbo].[spxItEwid_Select]",
				new DataParameter("@search", search, LinqToDB.DataType.VarChar));
		}

		#endregion

		#region Stored Procedure Models

		/// <summary>
		/// Row shape for spxCsEwid_Select. Property names must equal the result column names for
		/// QueryProc to fill them, and Ranking is nullable, so a NULL rank maps to null.
		/// </summary>
		public class SpxCsEwidSelectResult
		{
			public int      Identyfikator { get; set; }
			public string   Nazwa         { get; set; }
			public string   Opis          { get; set; }
			public int?     Ranking       { get; set; }
		}

		/// <summary>
		/// Row shape for spxItEwid_Select. it_Desc keeps the column's own spelling so it maps by
		/// name without an attribute.
		/// </summary>
		public class SpxItEwidSelectResult
		{
			public int      Ident    { get; set; }
			public string   Name     { get; set; }
			public string   it_Desc  { get; set; }
			public string   Symbol   { get; set; }
			public int?     Rank     { get; set; }
		}

		#endregion
	}
}

/*
 * Maps dbo.vw_CustomerSimple with bare Column attributes, so the property names are the SQL column
 * names.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace Talrafen.Core.Database.Models
{
	[Table(Schema="dbo", Name="vw_CustomerSimple", IsView=true)]
	public class VwCustomerSimple
	{
		[NotNull ] [Column] public int     Ident          { get; set; }
		[NotNull ] [Column] public string  Name           { get; set; }
		[NotNull ] [Column] public string  Nick           { get; set; }
		[Nullable] [Column] public int?    Trusted        { get; set; }
		[NotNull ] [Column] public string  ExternalSymbol { get; set; }
		[Nullable] [Column] public int?    GroupId        { get; set; }
		[NotNull ] [Column] public int     Rank           { get; set; }
		/// <summary>
		/// This view's column is spelled Email, while vw_Customer and vw_CustomerLookup use EMail.
		/// Because the name comes from the property, the casing here is what the SQL asks for.
		/// </summary>
		[Nullable] [Column] public string  Email          { get; set; }
		[NotNull ] [Column] public bool    Activated        { get; set; }
		[NotNull ] [Column] public string  Company      { get; set; }
		[Nullable] [Column] public string  Service        { get; set; }
		[Nullable] [Column] public int?    Transactions   { get; set; }
		/// <summary>
		/// IsError is bool?, so it holds one of three states: true, false or null.
		/// </summary>
		[Nullable] [Column] public bool?   IsError        { get; set; }
	}
}
